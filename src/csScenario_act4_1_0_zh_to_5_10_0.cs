/*
 * Two scripted story scenes run as Unity coroutines on the partial csScenario class, each a fixed
 * sequence of background animation and dialogue. Every dialogue step is awaited through yield
 * return StartCoroutine, so a portrait is brought in with FunStandEx2, its lines are shown by
 * coTalk3, and it is taken out again before the next speaker starts. Backgrounds come from FunBG
 * and are stored in the shared node0, node1 and node2 fields; their Set, Move, Scale and Alpha
 * calls are chained on the returned node and are not awaited, so the code uses Wait calls to let a
 * timed animation finish where the next step depends on it. Each scene ends by fading its last
 * background and clearing isRun.
 */
using UnityEngine;
using System.Collections;

public partial class csScenario : MonoBehaviour {

    /// <summary>
    /// Plays one scene on the scenario_scene02 background, then fades it out and clears isRun as
    /// the final step.
    /// </summary>
    public IEnumerator co_act4_1_0_zh()
    {
        // Slot 0 is stored in node0 for the later move and fade. It is placed at depth -1000, half
        // scale, at (300, 800), and starts fully transparent before AlphaAni is applied.
        node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(300, 800).SetAlpha(0f).AlphaAni(0.2f, 1);
        // Not awaited: the move starts and keeps running behind the dialogue that follows, with
        // 150 as its last argument.
        node0.MovePos(-300, -800, 150);

        // Each speaker follows the same pattern: a "left" or "right" FunStandEx2 call shows the
        // portrait, coTalk3 at the same side shows the lines, and the matching "leftend" or
        // "rightend" call removes it. The two coTalk3 zeros and the "default" style stay the same
        // for every portrait line in this scene.
        yield return StartCoroutine( FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "乌尔西基是\u00A0一个胆小鬼。", "\u00A0一个胆小鬼！"));

        // The third FunStandEx2 argument is not always the same for entry and exit. roll00 comes
        // in with 0 here and leaves with 200.
        yield return StartCoroutine( FunStandEx2("rightend", "roll00",200));
        yield return StartCoroutine( FunStandEx2("left", "ulsiz00",200));
        // coTalk3 takes a variable number of text arguments after the four fixed ones. Empty
        // strings such as the second one here are passed the same way as any other line.
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "闭嘴！ ", "", "一直以来，你在计划", "从机场抢夺一架飞机，", "然而，你假装你自己带我们飞。", " 为什么？"));

        yield return StartCoroutine( FunStandEx2("leftend", "ulsiz00",200));
        yield return StartCoroutine( FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "呵呵，因为我喜欢吓唬你一下。"));

        yield return StartCoroutine( FunStandEx2("rightend", "roll00",200));
        yield return StartCoroutine( FunStandEx2("left", "ulsiz00",200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "你这个小鬼！"));

        // rockcore 
        yield return StartCoroutine( FunStandEx2("leftend", "ulsiz00",200));
        // The left slot is reused by a different portrait key once the previous left speaker has
        // been ended, so a "leftend" must come before the next "left".
        yield return StartCoroutine( FunStandEx2("left", "rockcore",200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "嘟嘟！", " 嘟嘟！", "最高的无线电塔。", "最高的无线电塔。"));

        yield return StartCoroutine( FunStandEx2("leftend", "rockcore",200));
        yield return StartCoroutine( FunStandEx2("right", "eunji00",-200));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "你认为他想要我们去到最高的无线电塔？"));

        // The exit call passes eunji01 while the entry used eunji00, so the end call does not have
        // to repeat the entry key.
        yield return StartCoroutine( FunStandEx2("rightend", "eunji01",-200));
        yield return StartCoroutine( FunStandEx2("left", "saya00",-200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "首尔最高的无线电塔是南山首尔塔。"));

        yield return StartCoroutine( FunStandEx2("leftend", "saya00",-200));
        yield return StartCoroutine( FunStandEx2("left", "rockcore",200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "检查无线电塔。 检查无线电塔。"));

        yield return StartCoroutine( FunStandEx2("leftend", "rockcore",200));
        yield return StartCoroutine( FunStandEx2("right", "leemong00",200));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "古老的三角山... ", "", "这可能是汉城吗？"));

        yield return StartCoroutine( FunStandEx2("rightend", "leemong00",200));
        yield return StartCoroutine( FunStandEx2("left", "eunji00",200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "汉城？ 天啊，你来自哪里？", "", "这里已经不再叫做汉城了", " 现在叫做首尔。"));

        yield return StartCoroutine( FunStandEx2("leftend", "eunji00",200));
        yield return StartCoroutine( FunStandEx2("right", "leemong00",200));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "首尔？", "", "什么时候改的？", "多少年前？"));

        yield return StartCoroutine( FunStandEx2("rightend", "leemong00",200));
        yield return StartCoroutine( FunStandEx2("left", "eunji00",200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "至少一个世纪以前...", "不，我认为，", "至少几个世纪前人们已不再称它为汉城了。"));

        yield return StartCoroutine( FunStandEx2("leftend", "eunji00",200));
        yield return StartCoroutine( FunStandEx2("right", "leemong00",200));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "(（难道我打破了轮回，", "漫游到了未来世界？）", "（难怪辛女士不记得我。", "我从没出现在她的人生中。", "总之，不是这个人生。）"));

        yield return StartCoroutine( FunStandEx2("rightend", "leemong00",200));
        yield return StartCoroutine( FunStandEx2("left", "ulsiz00",200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "嘿，你怎么了？ ", "", "看起来你正在进行一些疯狂的思考，李先生。"));

        yield return StartCoroutine( FunStandEx2("leftend", "ulsiz00",200));
        yield return StartCoroutine( FunStandEx2("right", "leemong00",200));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "啊，没什么。"));

        yield return StartCoroutine( FunStandEx2("rightend", "leemong00",200));
        yield return StartCoroutine( FunStandEx2("left", "saya00",-200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "我们去南山首尔塔。", "凯奇博士的信息是我们获得的唯一线索。"));

        // The last speaker is ended before the fade, so no portrait stays on screen while the
        // background disappears.
        yield return StartCoroutine( FunStandEx2("leftend", "saya00",-200));

        yield return StartCoroutine(Wait(0.5f));
        // The fade passes 0.5 and is followed by a 0.5 second Wait. isRun is therefore cleared
        // only after the fade has had time to play out.
        node0.AlphaAni(0f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        isRun = false;
        yield break;
    }

    /// <summary>
    /// Plays the second scene over three backgrounds (slots 0, 1 and 2) in turn. Each background is
    /// slid or faded out before the next one takes over. The method ends by running off the end of
    /// the iterator, which finishes the coroutine just as the yield break does in the first scene.
    /// </summary>
    public IEnumerator co_act5_10_0()
    {
        // A half-second pause comes before the first background is created, so nothing is drawn
        // during that time.
        yield return StartCoroutine(Wait(0.5f));

        // Unlike the first scene, this background is fully opaque at once, and its entrance comes
        // from the SetAni slide instead of a fade.
        node0 = FunBG(0, "scenario_scene11").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(-1416, 515).SetAlpha(1.0f);
        // The slide is given 1000 and 0.2. The 0.2 second Wait after it keeps the zoom and
        // dialogue from starting mid-slide.
        node0.SetAni(csCutInNode.eAni.Right, 1000, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        // The zoom to 0.3 and the move both take 60 as their last argument and are not awaited, so
        // they run on under the dialogue.
        node0.ScaleAni(0.3f, 0.3f, 60).MovePos(-243, 214, 60);
        yield return StartCoroutine( FunStandEx2("left", "ulsiz00",200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0,"So amazing!", "", "It was, as expected,", "Miss Eunji."));

        yield return StartCoroutine( FunStandEx2("leftend", "ulsiz00",200));
        yield return StartCoroutine( FunStandEx2("right", "eunji00",-200));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0,"I don't know", "if that's a praise or a joke…","This Project X seems to a bit","more rag-tag than I thought."));

        yield return StartCoroutine( FunStandEx2("rightend", "eunji00",-200));
        yield return StartCoroutine( FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "Hmm, not necessarily!","Everyone guessed that","it was hidden behind the wall","because we have","the coordinates,","but no one else could","find it with their bare eyes.","Besides, we've found","the hidden device","is now found!","Thanks to my scanning skill!","Roll's skills are the best!!!"));

        yield return StartCoroutine( FunStandEx2("rightend", "roll00",200));
        yield return StartCoroutine( FunStandEx2("left", "ulsiz00",200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "Well, I really don't ","want to admit it","but it's true","If Roll did not use","her scanner","we would not even","know how to open","this wall.","They were able to build","this facitily","in the middle of","tourist attraction ","I admire their boldness… ","and they must be rich…","This is organization","is certainly not a pushover."));
        
        yield return StartCoroutine( FunStandEx2("leftend", "ulsiz00",200));
        yield return StartCoroutine( FunStandEx2("left", "saya00",-200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "Let's go down."));

        yield return StartCoroutine( FunStandEx2("leftend", "saya00",-200));

        // The background slides out to the left. Alpha is set to 0 only after the 0.2 second wait,
        // so the slide is visible before node0 is hidden. node0 itself is kept, not replaced.
        node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.SetAlpha(0f);

        // The second background uses slot 1 and node1, at 0.35 scale, starting at y 2100. Its
        // SetAni Down entrance then runs for the same 0.2 seconds as the wait that follows.
        node1 = FunBG(1, "scenario_scene03").SetDepth(-1000).SetScale(0.35f, 0.35f).SetPos(0, 2100);
        node1.SetAni(csCutInNode.eAni.Down, 1000, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        
        // A slow pan from y 2100 toward y 1000 runs while the following lines are shown.
        node1.MovePos(0, 1000, 60);
        yield return StartCoroutine( FunStandEx2("right", "eunji01",-200));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "This place is similar","to the one in Alcatraz….","I'm sure a lot of horrific","experiments went on here."));


        yield return StartCoroutine( FunStandEx2("rightend", "eunji01",-200));
        yield return StartCoroutine( FunStandEx2("left", "ulsiz00",200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "Those jerks…!"));


        yield return StartCoroutine( FunStandEx2("leftend", "ulsiz00",200));
        yield return StartCoroutine( FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "Hmmm. ","This place is quite big","I'm sure we can collect","materials that we need!!","Let's see~~"));


        yield return StartCoroutine( FunStandEx2("rightend", "roll00",200));
        yield return StartCoroutine( FunStandEx2("right", "leemong00",200));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "Are you in need of help?"));


        yield return StartCoroutine( FunStandEx2("rightend", "leemong00",200));
        yield return StartCoroutine( FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "Oh~ Mong!", "Cut this pipe for me, please."));


        yield return StartCoroutine( FunStandEx2("rightend", "roll00",200));
        yield return StartCoroutine( FunStandEx2("right", "leemong00",200));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "That's it?" , "Very well then,","humpphh! !"));


        yield return StartCoroutine( FunStandEx2("rightend", "leemong00",200));
        yield return StartCoroutine( FunStandEx2("left", "ulsiz00",200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "You cut the iron pipe","using a sword?!","You are monster!"));

        
        yield return StartCoroutine( FunStandEx2("leftend", "ulsiz00",200));
        yield return StartCoroutine( FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "Saya!", "Please cut here too~"));


        yield return StartCoroutine( FunStandEx2("rightend", "roll00",200));
        yield return StartCoroutine( FunStandEx2("left", "saya00",-200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "...like this?"));


        yield return StartCoroutine( FunStandEx2("leftend", "saya00",-200));
        yield return StartCoroutine( FunStandEx2("left", "ulsiz00",200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, ".....can I survive","","among these monsters?"));

        yield return StartCoroutine( FunStandEx2("leftend", "ulsiz00",200));
        yield return StartCoroutine( FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "Alright!", "Now we have enough materials!", "Let's do this!", "Please work….!!"));


        yield return StartCoroutine( FunStandEx2("rightend", "roll00",200));
        yield return StartCoroutine( FunStandEx2("left", "rockcore",200));
        // The text holds a bracketed markup tag that is passed on to coTalk3 unchanged. The
        // rockcore portrait is ended straight after it, with no other speaker in between.
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "[0c35ff]*Crackle*[-]"));
        yield return StartCoroutine( FunStandEx2("leftend", "rockcore",200));
       
        // The same slide-out-then-hide order as for node0: Up for 0.2 seconds, a matching wait,
        // then alpha 0.
        node1.SetAni(csCutInNode.eAni.Up, 1000, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node1.SetAlpha(0f);

        // The third background in slot 2 is set opaque at full scale. Its start point is then
        // moved by (-1000, +1000) in 0.2 seconds, from (2618, -3732) to (1618, -2732), and the
        // move is awaited by the matching Wait.
        node2 = FunBG(2, "scenario_scene12").SetDepth(-1000).SetScale(1f, 1f).SetPos(2618, -3732).SetAlpha(1.0f);
        node2.MovePos(1618, -2732, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        // The move and the zoom to 0.6 both take 5 and are left running while the "free" line
        // plays.
        node2.MovePos(637, -1512, 5).ScaleAni(0.6f, 0.6f, 5);
        // This line uses the "free" position, the "Rock" style and an offset of 0, -400 in place
        // of the two zeros. No FunStandEx2 call comes before or after it, so no portrait is shown
        // for it.
        yield return StartCoroutine( coTalk3("free", "Rock", 0, -400, "Beep beep - Operation","ADRX-NO.01,","Left-hand","joint injury 22%,","Lower-body armor","repair 71%..."));
        
        // The scene waits in WaitInput before the camera moves again.
        yield return StartCoroutine( WaitInput(2));

        // A quick 0.2 second reframe to 0.7 scale is awaited. After it comes a slower move that is
        // not awaited and is covered by the 3 second Wait below.
        node2.MovePos(-822, -1685, 0.2f).ScaleAni(0.7f, 0.7f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node2.MovePos(-1087, -1884, 5);
        

        yield return StartCoroutine( Wait(3) );
        // The 2 second fade to 0 is awaited in full before node2 is moved. The jump in position
        // and scale after it therefore happens while the background cannot be seen.
        node2.AlphaAni(0, 2);
        yield return StartCoroutine( Wait(2) );

        // node2 is reset to (-13, 1180) at half scale while hidden. It then fades back in over 2
        // and pans down to y 411 with 10 as the move's last argument. Only 5 seconds are awaited,
        // so the pan is still going when the next line starts.
        node2.SetPos(-13, 1180).SetScale(0.5f, 0.5f);
        node2.AlphaAni(1, 2).MovePos(-13, 411, 10);
        yield return StartCoroutine( Wait(5) );

        yield return StartCoroutine( coTalk3("free", "Rock", 0, -400, "Normal operation.","Need additional reparation.","Beep - operation start."));


        // Portrait dialogue resumes with the same enter, talk and end pattern as before.
        yield return StartCoroutine( FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "Rock!", "","Finally you got","your arm and legs!"));

        yield return StartCoroutine( FunStandEx2("rightend", "roll00",200));
        yield return StartCoroutine( FunStandEx2("left", "ulsiz00",200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "So this is what ","Rock really look like?","But Roll,","","you sure that he's been","fixed properly?"));

        yield return StartCoroutine( FunStandEx2("leftend", "ulsiz00", 200));


        // Each of the three chained animations is given 0.2, matching the Wait that follows, and
        // they reframe to 0.4 scale. A long sideways pan to x -1000 then starts after the wait and
        // runs through the rest of the dialogue.
        node2.MovePos(-26, 306, 0.2f).ScaleAni(0.4f, 0.4f, 0.2f).AlphaAni(0.2f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node2.MovePos(-1000, 306, 60);

        // From here the rock00 portrait key is used where rockcore was used earlier.
        yield return StartCoroutine( FunStandEx2("left", "rock00",200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "Don't you dare talk","to my sister recklessly."));
        
        yield return StartCoroutine( FunStandEx2("leftend", "rock00",200));
        // ulsiz00 appears on the right here with -200, where its left-side entries pass 200.
        yield return StartCoroutine( FunStandEx2("right", "ulsiz00",-200));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "Whoa.","So scary!"));

        yield return StartCoroutine( FunStandEx2("rightend", "ulsiz00",-200));
        yield return StartCoroutine( FunStandEx2("left", "rock00",200));
        // The line list ends with an empty string, which coTalk3 receives as one more argument
        // like any other.
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "Hmmm…!","It's not complete yet….","By the way,","ROLL!!","What in the world are","you doing","in this dangerous place!",""));

        yield return StartCoroutine( FunStandEx2("leftend", "rock00",200));
        yield return StartCoroutine( FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "Sigh~","Here comes the nagging~ ","If it weren't for me,","","you would still","be a useless chunk!"));

        yield return StartCoroutine( FunStandEx2("rightend", "roll00",200));
        yield return StartCoroutine( FunStandEx2("left", "rock00",200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "Ugh, Th.. That's…"));

        yield return StartCoroutine( FunStandEx2("leftend", "rock00",200));
        yield return StartCoroutine( FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "Just tell me", "what happens!", "Before I turn", "you back into scrap metal! !", "Dummy!!"));

        yield return StartCoroutine( FunStandEx2("rightend", "roll00",200));
        yield return StartCoroutine( FunStandEx2("left", "rock00",200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "So mean..."));

        yield return StartCoroutine( FunStandEx2("leftend", "rock00",200));
        yield return StartCoroutine( FunStandEx2("right", "ulsiz00",-200));
        yield return StartCoroutine( coTalk3("right", "default", 0, 0, "Why do I feel sympathy", "for you so sudden…?"));

        yield return StartCoroutine( FunStandEx2("rightend", "ulsiz00",-200));
        yield return StartCoroutine( FunStandEx2("left", "rock00",200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "I haven't recovered","all my memory circuits yet.", "I can't fully recover","until I have more parts.", "I don't remember", "what happened exactly", "because my memory", "is damaged….","Anyway, let's enter","Dr. Cage's laboratory.","We might be able","to fix me there."));

        // The last speaker is ended before the closing fade, matching the order in the first
        // scene.
        yield return StartCoroutine( FunStandEx2("leftend", "rock00",200));
        
        yield return StartCoroutine(Wait(0.5f));
        // The closing 0.5 fade on node2 is followed by a matching 0.5 second Wait. isRun is
        // cleared only after that, just as at the end of the first scene.
        node2.AlphaAni(0f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        isRun = false;

    }
}
