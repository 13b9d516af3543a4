/*
 * Plays csScenario for a given act, stage and part in several languages, and drives its non-public
 * coroutines one at a time. Load sets the prefab's fields before the first frame. With argPlay
 * false it disables the component, so only the coroutines a test starts by reflection run. Run
 * advances frames by game time and sends stdout and stderr to one writer, so error lines come back
 * with the labels. Tap sends a tap and one frame.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class ScenarioTests
{
    const string Name = "Scenario/TalkBox/Name";
    const string Line1 = "Scenario/TalkBox/Line1";
    const string Line2 = "Scenario/TalkBox/Line2";

    // Loads the Scenario scene as the Player does, with the prefab's act, stage and part set
    // before its first frame; argPlay false leaves the scene unplayed, for the helpers.
    static csScenario Load(string argLanguage, int argAct, int argStage, int argPart, bool argPlay = true)
    {
        // Scene objects and prefs from earlier tests are cleared before the load.
        Runtime.Clear();
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetString("language", argLanguage);
        Player.LoadScene("Scenario");
        csScenario scenario = UnityEngine.Object.FindObjectOfType<csScenario>();
        scenario.act = argAct;
        scenario.stage = argStage;
        scenario.part = argPart;
        scenario.enabled = argPlay;
        return scenario;
    }

    // Runs frames for argSeconds of game time, or until argDone holds after a frame; gives what
    // was printed, errors too.
    static string Run(float argSeconds, Func<bool> argDone = null)
    {
        TextWriter before = Console.Out, beforeError = Console.Error;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Console.SetError(output);
        try
        {
            // The do-while runs at least one frame even when argSeconds is 0 or argDone already
            // holds.
            float end = UnityEngine.Time.time + argSeconds;
            do Runtime.Frame();
            while (UnityEngine.Time.time < end && (argDone == null || !argDone()));
        }
        finally
        {
            Console.SetOut(before);
            Console.SetError(beforeError);
        }
        return output.ToString();
    }

    static void Tap()
    {
        Runtime.Tap();
        Runtime.Frame();
    }

    static void Start(csScenario argScenario, string argMethod, params object[] argArgs)
    {
        // The named method must be a non-public instance method returning IEnumerator, and argArgs
        // must match its parameters.
        MethodInfo m = typeof(csScenario).GetMethod(argMethod, BindingFlags.Instance | BindingFlags.NonPublic);
        argScenario.StartCoroutine((IEnumerator)m.Invoke(argScenario, argArgs));
    }

    static string Text(string argPath)
    {
        return GameObject.Find(argPath).GetComponent<UILabel>().text;
    }

    [Theory]
    [InlineData("English", "Ulsiz", "What the heck...?")]
    [InlineData("Korean", "율시즈", "이게 대체 무슨...?")]
    [InlineData("ChineseSimplified", "乌尔西基", "见鬼去吧...？")]
    public void ScenePlaysToItsEndInTheLanguage(string argLanguage, string argName, string argFirstLine)
    {
        csScenario scenario = Load(argLanguage, 1, 2, 0);
        // Up to 300 s of game time, stopping as soon as the scene stops running.
        string shown = Run(300f, () => !scenario.isRun);
        Assert.False(scenario.isRun);
        Assert.Contains("label " + Name + ": " + argName + "\n", shown);
        Assert.Contains("label " + Line1 + ": " + argFirstLine + "\n", shown);
    }

    [Fact]
    public void MissingSceneFallsBackToEnglishElseEnds()
    {
        // 1_5_0 has no Thai scene; 1_1_0 has no English one.
        Load("Thai", 1, 5, 0);
        // Thai 1_5_0 falls back to the English scene, whose line is printed.
        Assert.Contains(": Whew, fighting heroes is tough.\n", Run(10f));
        csScenario scenario = Load("English", 1, 1, 0);
        // With no scene in the language or in English, only this error is printed and the scenario
        // stops.
        Assert.Equal("error: scenario not found: co_act1_1_0\n", Run(1f));
        Assert.False(scenario.isRun);
    }

    [Fact]
    public void TalkShowsPagesOfTwoLinesATapCompletesThenAdvances()
    {
        csScenario scenario = Load("English", 1, 2, 0, false);
        Start(scenario, "FunStandEx2", "left", "eunji01", 0f, "");
        // Three lines make two pages: Line1 and Line2, then "Last page" with Line2 empty. After 1
        // s Line1 is still not complete, a tap completes the page, and the next tap advances.
        Start(scenario, "coTalk3", "left", "default", 0f, 0f, new[] { "Heroes are classified by role", "into four kinds.", "Last page" });
        Run(1f);
        Assert.Equal("Eunji", Text(Name));
        Assert.NotEqual("Heroes are classified by role", Text(Line1));
        Tap();
        Run(0.5f);
        Assert.Equal("into four kinds.", Text(Line2));
        Run(1f);
        Assert.Equal("Heroes are classified by role", Text(Line1));
        Tap();
        Run(1.5f);
        Assert.Equal("Last page", Text(Line1));
        Assert.Equal("", Text(Line2));
    }

    [Fact]
    public void StandExitIgnoresTheName()
    {
        csScenario scenario = Load("English", 1, 2, 0, false);
        // A speaker stands at "left"; the "leftend" call below, with a different name, still takes
        // eunji01 off.
        Start(scenario, "FunStandEx2", "left", "eunji01", -200f, "");
        Run(1f);
        Assert.True(GameObject.Find("Scenario/eunji01").activeSelf);
        Start(scenario, "FunStandEx2", "leftend", "ulsiz00", -200f, "");
        Run(1f);
        Assert.False(GameObject.Find("Scenario/eunji01").activeSelf);
    }

    [Fact]
    public void ActorPlaysIdleElseBattleIdle()
    {
        // The scene's actor adds its own Idle00 to the model's clips; a lone actor without one plays BattleIdle00.
        Load("English", 1, 2, 0);
        GameObject lone = new GameObject("Lone");
        // This actor's model has only BattleIdle00, so it plays that in place of Idle00.
        lone.AddComponent<Animation>().clips = new[] { "BattleIdle00" };
        lone.AddComponent<csActor>();
        lone.AddComponent<csActorScenario>();
        Run(0.5f);
        Assert.True(GameObject.Find("Scenario/Actor/Model").GetComponent<Animation>().IsPlaying("Idle00"));
        Assert.True(lone.GetComponent<Animation>().IsPlaying("BattleIdle00"));
    }
}
