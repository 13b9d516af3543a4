/*
 * Drives csUIScenario in the lobby without a server. OpenLobby loads Title, then Lobby, under a
 * language pref, runs one frame and returns the tutorial component. Tests press buttons by sending
 * OnClick, and tap the screen with Runtime.Tap followed by a frame. Dispose clears the runtime
 * after each test.
 */
using System;
using UnityEngine;
using Xunit;

// 튜토리얼 (csUIScenario): 다시 보기 버튼과 화면 터치, 건너뛴 뒤의 다시 보기, 로비 확인 점프. 서버 없이 로비를 읽는다.
public class TutorialTests : IDisposable
{
    const string Speech = "label Lobby/UIScenario/TextF1/TextSprite/TextLabel: ";

    public void Dispose()
    {
        Runtime.Clear();
    }

    static csUIScenario OpenLobby(string argLanguage = "English")
    {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetString("language", argLanguage);
        // Scene changes the game asks for go through Player.LoadScene.
        Runtime.sceneLoader = Player.LoadScene;
        Player.LoadScene("Title");
        Player.LoadScene("Lobby");
        Runtime.Frame();
        return UnityEngine.Object.FindObjectOfType<csUIScenario>();
    }

    static GameObject TextF1()
    {
        return GameObject.Find("Lobby/UIScenario/TextF1");
    }

    [Fact]
    public void ReplayShowsTheFirstStepAndATapOnASpeechStepTheNext()
    {
        // Of three taps, the first moves from the greeting to the next speech, and the rest fall
        // on step 2.
        string shown = Play.Scene("Title", "scene Lobby\nclick Lobby/Menu/TutorialReplayBtn\ntap\ntap\ntap\n", "language=English");
        int first = shown.IndexOf(Speech + "Hi~! I'm Roll,\nyour guide to this game!");
        int second = shown.IndexOf(Speech + "Then shall we set off on\n");
        Assert.True(first >= 0 && second > first, shown);
        // 2 단계는 손가락이 가리키는 단계: 화면 터치로는 넘어가지 않는다.
        Assert.Contains("label Lobby/UIScenario/TextF2/Sprite/TextLabel: Shall we set off on <World Adventure>?", shown);
        Assert.DoesNotContain("Tap the stage where our car is parked.", shown);
    }

    [Fact]
    public void ASkippedChapterLetsAReplayStartAgain()
    {
        OpenLobby();
        GameObject replay = GameObject.Find("Lobby/Menu/TutorialReplayBtn");
        // Replay, one tap and a skip hide TextF1; a second replay must show the first step again.
        replay.SendMessage("OnClick");
        Runtime.Tap();
        Runtime.Frame();
        GameObject.Find("Lobby/UIScenario/TutorialSkipBtn").SendMessage("OnClick");
        Runtime.Frame();
        Assert.False(TextF1().activeSelf);

        replay.SendMessage("OnClick");
        Assert.True(TextF1().activeSelf);
        Assert.Equal("Hi~! I'm Roll,\nyour guide to this game!", TextF1().transform.Find("TextSprite/TextLabel").GetComponent<UILabel>().text);
    }

    [Theory]
    [InlineData("English")]
    [InlineData("Korean")]
    [InlineData("Chinese")]
    [InlineData("Thai")]
    public void Chapter10InTheLobbyJumpsToStep1AndStep4FlipsTheFinger(string argLanguage)
    {
        csUIScenario tutorial = OpenLobby(argLanguage);
        // Adds hero "7"; chapter 10 selects it and opens the hero info window.
        csSystemData.instance.gameData.heros["7"] = new HeroData { keyName = "130005" };
        tutorial.SetScenarioChapter(10);

        Assert.Equal("7", csMyHeros.instance.SelectHeroKey);
        Assert.Equal(SCENE_STATE.STATE_HERO_INFO, ((csLobbyMain)csUIMainManager.instance.MainUILink).LobbyWindowState);
        Assert.True(TextF1().activeSelf);

        // 말 세 마디 뒤 4 단계: 손가락(+135°)은 뒤집혀 오른쪽 위를 가리킨다.
        for (int i = 0; i < 3; i++)
        {
            Runtime.Tap();
            Runtime.Frame();
        }
        Assert.True(GameObject.Find("Lobby/UIScenario/TextF2").activeSelf);
        Assert.Equal(UIBasicSprite.Flip.Horizontally, GameObject.Find("Lobby/UIScenario/Finger/Sprite").GetComponent<UISprite>().flip);
    }
}
