/*
 * Plays five scripted story scenes as Unity coroutines on the shared csScenario MonoBehaviour.
 * Three of them have Thai or Chinese dialogue and two have English. Each scene stores the end of a
 * FunBG setter chain in the shared node0 field and then animates it. It brings in character poses
 * with FunStandEx2 and shows lines with coTalk3. Every step is a yield return StartCoroutine, so
 * each nested coroutine runs to its end before the next line runs. The animation calls on node0
 * are not awaited, so explicit Wait calls set the pace. Every scene ends the same way: a short
 * pause, a fade of node0 to alpha 0, a wait of the same length, then isRun set to false.
 */
using UnityEngine;
using System.Collections;

public partial class csScenario : MonoBehaviour
{
    /// <summary>
    /// Runs one scene with a single background node that switches between two framings. While the
    /// "free" speaker talks, the node is at alpha 1.0, scale 0.4 and x 200. While a standing
    /// character talks, it is dimmed to alpha 0.2, scale 0.3 and position (530, -485).
    /// co_act3_9_1_zh uses the same positions, scales and speaker order with Chinese text, so any
    /// staging change must be made in both methods.
    /// </summary>
    public IEnumerator co_act3_9_1_th()
    {
        // The scene opens with a half-second pause before the background is created. Nothing has
        // been assigned to node0 by this method yet, so any earlier node0 value is still in place
        // during this wait.
        yield return StartCoroutine(Wait(0.5f));

        //---------------------------------------------------------------------------------------
        node0 = FunBG(0, "scenario_scene09").SetDepth(-1000).SetScale(0.4f, 0.4f).SetPos(-2117, -274).SetAlpha(1.0f);

        //---------------------------------------------------------------------------------------
        node0.SetAni(csCutInNode.eAni.Right, 2000, 0.2f);
        // Waits the same 0.2 that is passed as the last SetAni argument, so the entrance plays out
        // before the slow MovePos starts.
        yield return StartCoroutine(Wait(0.2f));
        // This pan is started and not awaited, so it keeps running under the first coTalk3. The
        // dialogue therefore plays over a moving background.
        node0.MovePos(-219, -117, 20f);

        //---------------------------------------------------------------------------------------
        yield return StartCoroutine(coTalk3("free", "แลนดี้", 100, 200, new string[] { "โอ้ ขอบคุณนะ T.T" }));

        //---------------------------------------------------------------------------------------
        node0.AlphaAni(0.2f, 0.2f).MovePos(157, -485, 0.2f).ScaleAni(0.3f, 0.3f, 0.2f);
        // Waits 0.2 so the three chained transitions, each given 0.2, can play out before the
        // slower MovePos to x 530 is issued.
        yield return StartCoroutine(Wait(0.2f));
        // Starts a slow drift from x 157 to 530 at the same y while the standing characters speak.
        // It is not awaited, so it runs under the next exchange.
        node0.MovePos(530, -485, 30f);
        // Poses are paired around each talk: a "left" or "right" call before coTalk3 and the
        // matching "leftend" or "rightend" call after it. The same side string is passed to
        // coTalk3, so all three calls must be changed together.
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "ดูจากการเคลื่อนไหว เธอไม่ได้อ่อนแอ", "เลยนะ ทำไมถึงถูกตามล่าได้ล่ะ?" }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        // For roll00, 0 is passed on the "right" call and 200 on the "rightend" call, while
        // ulsiz00 gets 200 on both. Keep these pairs as they are when copying a block.
        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "ใช่! เธอคือระดับ S ที่ฉันตรวจเจอ" }));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        // eunji00 is passed on entry and eunji01 on "rightend", so this character's pair uses two
        // different keys, unlike the ulsiz00 and roll00 pairs.
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "เกิดอะไรขึ้นน่ะ? อย่างร้องไห้สิ", "บอกพวกเราได้นะ" }));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));
        
        //----------------------------------------------------------------------------------------
        node0.ScaleAni(0.4f, 0.4f, 0.2f).MovePos(-117, -274, 0.2f).AlphaAni(1.0f, 0.2f);
        // Reverses the dim framing. Scale goes back to 0.4, position to (-117, -274) and alpha to
        // 1.0, all with 0.2, before the "free" speaker returns.
        yield return StartCoroutine(Wait(0.2f));
        // Starts a drift from x -117 to 200 at y -274, not awaited, so it runs under the following
        // "free" dialogue.
        node0.MovePos(200, -274, 30f);
        // This "free" talk passes 200 as its first number where the other "free" talks in this
        // scene pass 100.
        yield return StartCoroutine(coTalk3("free", "แลนดี้", 200, 200, new string[] { "ฉันชื่อแลนดี้ บุตรีคนที่สามแห่งยอดคำราม",
        string.Empty, 
        "และมหากรงเล็บประจำเผ่า.", 
        "ฉันอยากเป็นเพื่อนกับมนุษย์…",
        "เพราะฉันเป็นแบบพวกเธอไง" }));

        // Dims again for the next standing-character exchange. This is the same triple as the
        // first dim, so the two framings alternate each time the speaker changes between "free"
        // and a side.
        node0.AlphaAni(0.2f, 0.2f).MovePos(157, -485, 0.2f).ScaleAni(0.3f, 0.3f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(530, -485, 30f);
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "เธอคือมหากรงเล็บของอะไรนะ?" }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        //-------------------------------------------------------------------------------------------
        node0.ScaleAni(0.4f, 0.4f, 0.2f).MovePos(-117, -274, 0.2f).AlphaAni(1.0f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(200, -274, 30f);
        // Each string in the array is passed to coTalk3 as its own line, so breaking a sentence
        // across elements changes the on-screen layout.
        yield return StartCoroutine(coTalk3("free", "แลนดี้", 100, 200, new string[] { "ก็อย่างที่เห็นแหละ...ฉันดูไม่เหมือน",
        "มนุษย์และหมาป่า",
        "แต่ฉันเชื่อว่าตัวเองเป็นมนุษย์นะ",
        "ฉันออกจากเผ่าในป่าที่เป็นเหมือนบ้าน",
        "เพื่อหาต้นกำเนิดของตัวเอง"}));

        node0.AlphaAni(0.2f, 0.2f).MovePos(157, -485, 0.2f).ScaleAni(0.3f, 0.3f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(530, -485, 30f);
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "ฉันเข้าใจแล้ว" }));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));

        //-------------------------------------------------------------------------------------------
        node0.ScaleAni(0.4f, 0.4f, 0.2f).MovePos(-117, -274, 0.2f).AlphaAni(1.0f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(200, -274, 30f);
        yield return StartCoroutine(coTalk3("free", "แลนดี้", 100, 200, new string[] { "พวกที่ไล่ล่าฉันคือคนที่ฉันเข้าไปทำ",
        "ความรู้จักเป็นพวกแรก",
        "แล้วฉันก็รู้ทันทีว่าคิดผิด พวกเขามี",
        "ดวงตาที่ประหลาด",
        "ฉันจะจัดการกับพวกเขาก็ได้",
        "แต่ไม่อยากทำให้ใครต้องบาดเจ็บ",
        "ฉันเอาแต่วิ่งหนีเพราะไม่รู้จะทำอะไรได้อีก"}));
        node0.AlphaAni(0.2f, 0.2f).MovePos(157, -485, 0.2f).ScaleAni(0.3f, 0.3f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(530, -485, 30f);
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "ฉันเข้าใจแล้ว\u00A0ขอโทษนะ ฉันไม่รู้จะ",
        string.Empty,
        "อธิบายยังไง แต่สรุปสั้นๆคือ โลกมนุษย์",
        "กำลังตกอยู่ในความวุ่นวายน่ะ"}));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        //-------------------------------------------------------------------------------------------
        node0.ScaleAni(0.4f, 0.4f, 0.2f).MovePos(-117, -274, 0.2f).AlphaAni(1.0f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(200, -274, 30f);
        yield return StartCoroutine(coTalk3("free", "แลนดี้", 100, 200, new string[] { "ฉันสัมผัสได้",
        string.Empty,
        "ฉันเฝ้ามองเมืองมนุษย์มาเป็นเวลานานแล้ว"}));
        
        //-------------------------------------------------------------------------------------------
        node0.AlphaAni(0.2f, 0.2f).MovePos(157, -485, 0.2f).ScaleAni(0.3f, 0.3f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(530, -485, 30f);
        // roll00 enters from the right while the background is dimmed, following the same bracket
        // pattern as its earlier appearance.
        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "อืม จากผลการสแกนของฉัน",
        "แลนดี้ก็ได้รับคลื่นพลังงานเอเลี่ยน",
        "และมีแต่สิ่งมีชีวิตที่มีระดับสติปัญญา",
        "สูงส่งเท่านั้นจึงจะได้รับพลังใหม่",
        "ผ่านการกระตุ้นของคลื่นนั้น",
        "นั่นหมายความว่าโครงสร้างพันธุกรรม",
        "ของแลนดี้มีความคล้ายคลึงมนุษย์มากกว่า",
        "หมาป่า"}));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));

        //-------------------------------------------------------------------------------------------
        node0.ScaleAni(0.4f, 0.4f, 0.2f).MovePos(-117, -274, 0.2f).AlphaAni(1.0f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        // This drift passes 20f where the other returns to the full framing pass 30f. This matches
        // the value used by the opening MovePos.
        node0.MovePos(200, -274, 20f);
        yield return StartCoroutine(coTalk3("free", "แลนดี้", 100, 200, new string[] { "ฉันงงแล้วล่ะ นั่นถือว่าดีหรือเปล่า?"}));

        //-------------------------------------------------------------------------------------------
        node0.AlphaAni(0.2f, 0.2f).MovePos(157, -485, 0.2f).ScaleAni(0.3f, 0.3f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(530, -485, 30f);
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "ฉันคิดว่างั้นนะ!" }));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));

        // Ending sequence: a 0.5 pause, a fade of node0 to alpha 0 passed 0.5, then a 0.5 wait so
        // the fade can play before the flag is cleared.
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0.0f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        // Clearing isRun is the last state change of the scene and happens only after the fade
        // wait. Moving it earlier would clear the flag while the background is still visible.
        isRun = false;
        // Ends the coroutine explicitly. Nothing after this runs, and the enclosing StartCoroutine
        // completes here.
        yield break;
    }
    /// <summary>
    /// Runs a shorter scene that dims and restores the background by alpha alone. Unlike the
    /// co_act3_9_1 scenes, it does not move or scale the node back and forth between speakers.
    /// </summary>
    public IEnumerator co_act3_9_0_zh()
    {
        // Same opening half-second pause as the other scenes, before node0 is replaced.
        yield return StartCoroutine(Wait(0.5f));

        // The node starts at scale 0.5 and position (134, 1816), with SetAni Down given 1000 just
        // below. The result is a vertical entrance instead of the sideways one used by the
        // co_act3_9_1 scenes.
        node0 = FunBG(0, "scenario_scene09").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(134, 1816).SetAlpha(1.0f);
        node0.SetAni(csCutInNode.eAni.Down, 1000, 0.2f);
        // Waits the 0.2 passed to SetAni so the entrance can finish before the long zoom and pan
        // start.
        yield return StartCoroutine(Wait(0.2f));

        // A zoom from 0.5 to 0.3 given 120 and a pan to (71, 597) given 60 are started together
        // and not awaited. Both keep running across the dialogue that follows, and they are given
        // different lengths.
        node0.ScaleAni(0.3f, 0.3f, 120f).MovePos(71, 597, 60f);
        // The "free" speaker here uses 0 and -400 as its two numbers, the same pair the scene uses
        // again after the background is restored.
        yield return StartCoroutine(coTalk3("free", "兰迪", 0, -400, new string[] { "哇哇！", string.Empty, "我只是想结交朋友。", "为什么这些人对我很重要？" }));
        // Dims only the alpha to 0.2. Scale and position are left to the long animations already
        // running, so the pan continues while the characters talk.
        node0.AlphaAni(0.2f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "等等，那是个人还是...？ ", "无论是什么，它正在被猎杀！" }));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "恩知，你在说什么？", " 到底是不是个人？" }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        // Restores full alpha for the returning "free" speaker and waits 0.2 so the fade finishes
        // before the line appears.
        node0.AlphaAni(1.0f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        yield return StartCoroutine(coTalk3("free", "兰迪", 0, -400, new string[] { "哇，是人类！T.T" }));
        node0.AlphaAni(0.2f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "是的，我们是人类。\u00A0", "你是什么？", " 呸，不管你是什么，", "你太可爱了而不能死" }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        // roll00 follows the right-side pair pattern with 0 on entry and 200 on "rightend", as in
        // the other scenes.
        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "我不是人类。" }));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "放个木塞进去！" }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        // Same closing pattern as the other scenes: pause, fade to 0 over the passed 0.5, wait
        // 0.5, clear isRun.
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0.0f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        isRun = false;
        yield break;
    }

    /// <summary>
    /// Chinese-text counterpart of co_act3_9_1_th, with every node0 call, Wait and pose call
    /// matching that method step for step. The dialogue arrays differ in line count and in where
    /// string.Empty entries sit.
    /// </summary>
    public IEnumerator co_act3_9_1_zh()
    {
        yield return StartCoroutine(Wait(0.5f));

        //---------------------------------------------------------------------------------------
        node0 = FunBG(0, "scenario_scene09").SetDepth(-1000).SetScale(0.4f, 0.4f).SetPos(-2117, -274).SetAlpha(1.0f);

        //---------------------------------------------------------------------------------------
        node0.SetAni(csCutInNode.eAni.Right, 2000, 0.2f);
        // Waits the 0.2 passed to SetAni Right, given 2000, before the slow 20f pan begins under
        // the first line.
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(-219, -117, 20f);

        //---------------------------------------------------------------------------------------
        yield return StartCoroutine(coTalk3("free", "兰迪", 100, 200, new string[] { "哎呀，谢谢。T.T" }));

        //---------------------------------------------------------------------------------------
        node0.AlphaAni(0.2f, 0.2f).MovePos(157, -485, 0.2f).ScaleAni(0.3f, 0.3f, 0.2f);
        // Lets the 0.2 dim triple (alpha 0.2, move to (157, -485), scale 0.3) play before the
        // drift to x 530 starts.
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(530, -485, 30f);
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "根据你移动的方式判断，", "你并不弱。", " 为什么你被猎杀？" }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "是的，为什么？", " 她是我检测到的S级排名者。" }));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "发生了什么？ 请不要哭。 ", "告诉我们。" }));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));

        //----------------------------------------------------------------------------------------
        node0.ScaleAni(0.4f, 0.4f, 0.2f).MovePos(-117, -274, 0.2f).AlphaAni(1.0f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(200, -274, 30f);
        // Uses 200 as the first number, matching the same step in the Thai scene, while the other
        // "free" talks here pass 100.
        yield return StartCoroutine(coTalk3("free", "兰迪", 200, 200, new string[] { "我是兰迪，",
        "是回荡咆哮的三女儿",
        "还是我部落里的“最大的爪”。",
        "我想和你们人类做朋友...",
        "因为我是你们人类的一员。" }));

        node0.AlphaAni(0.2f, 0.2f).MovePos(157, -485, 0.2f).ScaleAni(0.3f, 0.3f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(530, -485, 30f);
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "你是什么里面的“最大的爪”？" }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        //-------------------------------------------------------------------------------------------
        node0.ScaleAni(0.4f, 0.4f, 0.2f).MovePos(-117, -274, 0.2f).AlphaAni(1.0f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(200, -274, 30f);
        yield return StartCoroutine(coTalk3("free", "兰迪", 100, 200, new string[] { "你可以看到...",
        "我长得并不像人类或者狼。",
        "但是我相信我是人类。",
        "我离开了森林之家的部落，",
        "来寻找我的祖先。"}));

        node0.AlphaAni(0.2f, 0.2f).MovePos(157, -485, 0.2f).ScaleAni(0.3f, 0.3f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(530, -485, 30f);
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "我明白了。" }));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));

        //-------------------------------------------------------------------------------------------
        node0.ScaleAni(0.4f, 0.4f, 0.2f).MovePos(-117, -274, 0.2f).AlphaAni(1.0f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(200, -274, 30f);
        yield return StartCoroutine(coTalk3("free", "兰迪", 100, 200, new string[] { "那些跟着我的是我接近的第一批，",
        "然后我马上为我的选择感到后悔。",
        " 他们有奇怪的眼睛。",
        "如果愿意，我本可以征服他们的，",
        "但是我不想伤害他们。",
        "我跑开是因为我不知道还能做什么。"}));
        node0.AlphaAni(0.2f, 0.2f).MovePos(157, -485, 0.2f).ScaleAni(0.3f, 0.3f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(530, -485, 30f);
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "我明白了。\u00A0",
        "我很抱歉。",
        "我不知道如何解释，",
        "但是长话短说，",
        "人类世界处于混乱之中。"}));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        //-------------------------------------------------------------------------------------------
        node0.ScaleAni(0.4f, 0.4f, 0.2f).MovePos(-117, -274, 0.2f).AlphaAni(1.0f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(200, -274, 30f);
        yield return StartCoroutine(coTalk3("free", "兰迪", 100, 200, new string[] { "我已经感觉到它了。",
        "我已经观察人类的城市很久了。"}));

        //-------------------------------------------------------------------------------------------
        node0.AlphaAni(0.2f, 0.2f).MovePos(157, -485, 0.2f).ScaleAni(0.3f, 0.3f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(530, -485, 30f);
        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "嗯，根据我的扫描结果，",
        "兰迪受到了外星人能量波的影响，",
        "而且只有高智力水平的动物能够通",
        "过能量波的刺激获得新的能力。",
        "这意味着兰迪的基因组成更接近于人类",
        string.Empty,
        "而不是狼。"}));
        // roll00 leaves with 200 after entering with 0, the same asymmetric pair used throughout.
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));

        //-------------------------------------------------------------------------------------------
        node0.ScaleAni(0.4f, 0.4f, 0.2f).MovePos(-117, -274, 0.2f).AlphaAni(1.0f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        // Uses 20f for the drift, the one return in this scene that differs from 30f, mirroring
        // the Thai version.
        node0.MovePos(200, -274, 20f);
        yield return StartCoroutine(coTalk3("free", "兰迪", 100, 200, new string[] { "我迷糊了。 ", 
            string.Empty, 
            "那很好吗？"}));

        //-------------------------------------------------------------------------------------------
        node0.AlphaAni(0.2f, 0.2f).MovePos(157, -485, 0.2f).ScaleAni(0.3f, 0.3f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(530, -485, 30f);
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "我认为是的！" }));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));

        // Closing sequence, identical to co_act3_9_1_th. Keep the two in step if either is
        // changed.
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0.0f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        // Clears the shared isRun flag only after the fade-out wait has finished.
        isRun = false;
        yield break;
    }

    ///- N Seoul Tower
    public IEnumerator co_act4_1_0()
    {
        // This scene has no opening pause. The background is built at alpha 0 and chained straight
        // into AlphaAni, so it fades in while the first pose is set up. It starts at scale 0.5 and
        // (300, 800).
        node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(300, 800).SetAlpha(0.0f).AlphaAni(0.2f, 1.0f);
        // Pans to (-300, -800), the mirror of the start position, with 150 passed and not awaited.
        // The background keeps moving through the whole conversation, because nothing in this
        // scene dims or repositions it between speakers.
        node0.MovePos(-300, -800, 150);

        // From here the scene is only pose-talk-pose triples, each finishing before the next
        // begins. Speaker order is set purely by the order of these blocks.
        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "Ulsiz is a wuss. A wuss. A wuss!" }));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "Shut up!",
            string.Empty,
            "All this time you were planning to",
            "nab an airplane from the airport,",
            "and yet you pretended would were",
            "gonna fly me yourself. Why?"}));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "Heh heh,", "because I like messing with you." }));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "You little devil!" }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        // rockcore is used as a left-side speaker, with bracketed markup wrapped around each of
        // its lines. The same tags open and close every line, so each line carries its own markup.
        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "[0c35ff]Beep-! Beep-![-]",
            string.Empty,
            "[0c35ff]The highest radio tower.[-]",
            "[0c35ff]The highest radio tower.[-]" }));
        
        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));

        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "Do you think he wants us to go", "to the highest radio tower?" }));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));

        // saya00 is passed -200 on the left side, where ulsiz00 on the left is passed 200. Each
        // character's number is kept the same on its entry and end calls.
        yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "The highest radio tower in Seoul is",
            "the N Seoul Tower." }));
        yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "[0c35ff]Check the radio tower.[-]",
            "[0c35ff]Check the radio tower.[-]"}));
        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));

        yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "Old MT. Samgak...", 
            string.Empty, 
            "Could this be Hansung?!" }));
        yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));

        // eunji00 appears on the left here with 200, and its "leftend" call passes eunji00 again.
        // On the right side, other scenes pass -200 and switch to eunji01 at the end.
        yield return StartCoroutine(FunStandEx2("left", "eunji00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "Hansung?", 
            "Geez, where are you from?", 
            "It's not called Hansung anymore.", 
            "It's Seoul now." }));
        yield return StartCoroutine(FunStandEx2("leftend", "eunji00", 200));

        yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "Seoul?", 
            string.Empty,
            "Wh-when did that happen?",
            "How many years ago?" }));
        yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));

        yield return StartCoroutine(FunStandEx2("left", "eunji00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "At least a century ago...",
            string.Empty,
            "No, actually people stopped calling it",
            "Hangsung at least a few centuries",
            "ago, I think." }));
        yield return StartCoroutine(FunStandEx2("leftend", "eunji00", 200));

        yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "(Have I broken cyclic existence ", 
            "and traveled to the future?)",
            "(Then it's not surprising Lady Zin",
            "doesn't remember me.",
            "I've never been in her life. Not in this",
            "life, anyway.)" }));
        yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "Hey, what's with you?", "It look like you're",
            "doing some crazy thinking.", "Mr.Lee?" }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "Ah, nothing." }));
        yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));

        yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "Let's go to the N Seoul Tower.",
            string.Empty, 
            "Doctor Cage's message is the only",
            "clue",
            "we've got." }));
        yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

        // Same closing sequence as the earlier scenes. The fade is applied to the node whose long
        // pan may still be running.
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0.0f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        // isRun is cleared only after the fade wait, as in every other scene here.
        isRun = false;
        yield break;
    }

    ///- N Seoul Tower
    public IEnumerator co_act4_10_0()
    {
        // Opening half-second pause before node0 is replaced with the scene10 background.
        yield return StartCoroutine(Wait(0.5f));
        // Starts at scale 0.35 and (0, -1666) with full alpha, ready for the upward entrance.
        node0 = FunBG(0, "scenario_scene10").SetDepth(-1000).SetScale(0.35f, 0.35f).SetPos(0, -1666).SetAlpha(1.0f);
        // SetAni Up with 1000 gives a vertical entrance from below, paced by the 0.2 wait that
        // follows.
        node0.SetAni(csCutInNode.eAni.Up, 1000, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        // A pan to (-55, -1003) and a zoom from 0.35 to 0.5, both passed 40 and not awaited, run
        // under the opening conversation.
        node0.MovePos(-55, -1003, 40f).ScaleAni(0.5f, 0.5f, 40f);

        // rockcore's lines use the same bracketed markup pattern as in co_act4_1_0, with each line
        // wrapped separately.
        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "[0c35ff]*Beep* Signals detected.[-]", 
            "[0c35ff]Signals detected.[-]" }));
        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "I guess we've arrived", "at our destination." }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "Where are the tower staff?", "There's no one in here." }));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));

        yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "Let's split up and look around,", 
            string.Empty,
            "but I don't know what we should be",
            "looking for." }));
        yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "It's probably in the", 
            "form of a memory chip.",
            "Papa left a message to me or Rock." }));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "Can this be it? But it's just an",
            "ordinary-looking USB memory drive." }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[] { "Oh~ you can be",
            "useful sometimes."}));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[] { "I've always been useful!" }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        // Cuts the framing to scale 0.5 at (470, 368), both given 0.2. This interrupts the slow 40
        // pan, which is not guaranteed to have ended.
        node0.ScaleAni(0.5f, 0.5f, 0.2f).MovePos(470, 368, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        // Starts a slow drift of 5 toward (478, 697), giving the camera a small move while the
        // scene waits.
        node0.MovePos(478, 697, 5f);
        // A fixed 1.0 pause runs first, then WaitInput with 3.5 is started and awaited. The scene
        // does not continue until that coroutine returns.
        yield return StartCoroutine(Wait(1.0f));
        yield return StartCoroutine(WaitInput(3.5f));

        // Jumps to a tighter framing, scale 0.6 at (-1058, 1245), over 0.2, with a matching wait
        // before the long zoom-out starts.
        node0.ScaleAni(0.6f, 0.6f, 0.2f).MovePos(-1058, 1245, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        // Zooms out to 0.4 and pans to (-548, 759), both passed 60 and not awaited. This slow
        // movement plays under the long message that follows.
        node0.ScaleAni(0.4f, 0.4f, 60f).MovePos(-548, 759, 60f);
        // One coTalk3 call carries the whole message as a single array of lines, with two
        // string.Empty entries among them. Adding or removing elements changes how the message is
        // split on screen, and the scene does not move on until coTalk3 finishes with all of them.
        yield return StartCoroutine(coTalk3("free", "Doctor Cage", 0, -400, new string[] { "Rock and Roll, my proud children!",
            string.Empty,
            "I'm sorry I disappeared on you",
            "all of a sudden,",
            "but I'm safe.",
            "I'm just traveling.",
            "Well, a few men are",
            "following me around,",
            "but I'm not too worried about them.",
            "Hah hah hah! Remember.",
          string.Empty,
  "the key to understanding",
  "this alien invasion",
  "is held by Project X.",
  "It's likely that the members of the",
  "Project knew before D-Day",
  "what the aliens wanted,",
  "but they chose to keep",
  "their mouths shut whatever",
  "interests that they had.",
  "Thanks to their silence,",
  "a great many",
  "people on the Earth ",
  "have fallen victim",
  "to the alien waves.",
  "Find them.",
  "They have secret labs",
  "all over the world,",
  "with the nearest one in Japan.",
  "And their Japan branch",
  "is their Asian",
  "headquarters.",
  "You've got to find it.",
  "You might be able",
  "to find components",
  "to restore the rest of Rock.",
  "*Crackle* I'm including the",
  "coordinates of their Osaka branch",
  "in this memory chip.",
  "I hope they're useful.",
  "Now, Rock and Roll, keep rocking",
  "and rolling!",
  "Goodbye! *Toot-toot-toot*",
  "*Dead Signal*"
        }));

        // Closing sequence: pause 0.5, fade node0 to alpha 0 passed 0.5, then wait 0.5 before
        // clearing isRun.
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0.0f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        // Clears the shared isRun flag last, after the fade has had its wait, matching every other
        // scene in this class.
        isRun = false;
        yield break;
    }
}
