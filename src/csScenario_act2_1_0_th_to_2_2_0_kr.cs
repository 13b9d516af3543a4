/*
 * Plays five cutscenes as coroutines on the shared csScenario component: a Thai and a Chinese
 * version of one narrated scene, an English and a Korean version of one dialogue scene, and a
 * camera-pan scene that closes with a short exchange. Each coroutine builds its background layers
 * with FunBG and drives them with chained position, scale and alpha calls. Yielded Wait, WaitInput
 * and WaitLabelShowInput coroutines set the pacing. Text goes either through
 * csCutInManager.instance label slots 0 to 2, or through coTalk3 wrapped between two FunStandEx2
 * calls. The coroutines share the fields node0, node1 and nodeLeft, and each one sets isRun to
 * false as its last step before yield break.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class csScenario : MonoBehaviour
{
    /// <summary>
    /// Narrated scene with Thai text. node0 sweeps across scenario_scene05 in three legs and fades,
    /// and narration then runs in label slots 0 to 2. node1, a half-scale layer of the same image,
    /// slides in from the right. node0 is then replayed from its first start point, zoomed in
    /// twice, and handed to a one-line exchange through coTalk3. The Chinese coroutine below uses
    /// the same staging numbers.
    /// </summary>
    public IEnumerator co_act2_1_0_th()
    {
        // node0 and node1 both load scenario_scene05 but get different depths (-1000 against
        // -2000), so the two layers of one image can be staged apart. node0 is placed at its first
        // start point before its alpha animation begins.
        node0 = FunBG(0, "scenario_scene05").SetDepth(-1000f).SetScale(1.0f, 1.0f).SetPos(-2062f, -3100f).AlphaAni(1, 0.05f);
        // node1 is created at alpha 0. It stays invisible until the SetAlpha(1f) call in the
        // second part, so its position can be set later without it showing.
        node1 = FunBG(1, "scenario_scene05").SetDepth(-2000f).SetScale(1.0f, 1.0f).SetAlpha(0);

        // Each of the first two legs is paired with a Wait of the same length, 0.5 s. For example,
        // from (-2062, -3100) to (-1801, -1583) the move gets 0.5 s and the coroutine waits 0.5 s
        // before it sends the next target.
        node0.MovePos(-1801f, -1583f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        node0.MovePos(-2005f, 432f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        // This leg is given 30 s, but only 0.5 s is waited, so the slow drift of 759 units along x
        // is still under way when AlphaAni toward 0 starts on the next step.
        node0.MovePos(-1246f, 432f, 30f);
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0f, 1f);


        yield return StartCoroutine(Wait(0.5f));

        // All three label slots get the same ByChar mode and the numbers 5 and 15 before any text
        // is set. The narration below uses only slots 0, 1 and 2, so each slot it touches has been
        // set up here.
        csCutInManager.instance.SetLabelControlAndSpeed(0, csLabelControl.eControlType.ByChar, 5f, 15f);
        csCutInManager.instance.SetLabelControlAndSpeed(1, csLabelControl.eControlType.ByChar, 5f, 15f);
        csCutInManager.instance.SetLabelControlAndSpeed(2, csLabelControl.eControlType.ByChar, 5f, 15f);

        // Two-line pairs sit at y +30 and -30, which puts them 60 units apart. Three-line groups
        // further down use +60, 0 and -60, which keeps the same 60-unit step between neighbours.
        csCutInManager.instance.SetLabelDirect(0, "ท่านพ่อได้รับการยกย่องในความปรีชา และการปกครองที่เมตตาของพระองค์"
                                                    , 0, 30, 40);
        // Yielding on WaitLabelShowInput for slot 0 means slot 1 is not filled until that
        // coroutine returns, so the lines appear in order rather than together.
        yield return StartCoroutine(WaitLabelShowInput(0, 1f));
        csCutInManager.instance.SetLabelDirect(1, "ก่อนที่ท่านจะเกิดอาการคลุ้มคลั่ง และกลายเป็นทรราชย์ไป"
                                                    , 0, -30, 40);
        yield return StartCoroutine(WaitLabelShowInput(1, 1f));
        // Both slots are hidden together only after the second line has been waited on. The 1 s
        // pause that follows separates the text from the next image change.
        csCutInManager.instance.LabelHide(0);
        csCutInManager.instance.LabelHide(1);

        yield return StartCoroutine(Wait(1f));

        // node1 is reset at x 3623, at half scale and full alpha. It then covers 3000 units in 0.1
        // s with a matching wait, and finally drifts 481 units over 30 s with no matching wait, so
        // the drift keeps going behind the narration that follows.
        node1.SetPos(3623f, -1232f).SetScale(0.5f, 0.5f).SetAlpha(1f);
        node1.MovePos(623f, -1232f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node1.MovePos(142f, -1232f, 30f);

        yield return StartCoroutine(Wait(0.5f));
        // A three-line group on slots 0, 1 and 2, each waited on in turn. All three slots are
        // hidden at once after the third line.
        csCutInManager.instance.SetLabelDirect(0, "ท่านแม่...ท่านพี่...และแม้กระทั่ง อาจารย์ของข้าต่างจบชีวิตเพราะ"
                                                    , 0, 60, 40);
        yield return StartCoroutine(WaitLabelShowInput(0, 1f));
        csCutInManager.instance.SetLabelDirect(1, "ความคลุ้มคลั่งของพระองค์"
                                                    , 0, 0, 40);
        yield return StartCoroutine(WaitLabelShowInput(1, 1f));

        csCutInManager.instance.SetLabelDirect(2, "และยังพรากเอาความรักเพียงหนึ่งเดียว ที่ข้ามีให้กับซินไป..."
                                                    , 0, -60, 40);
        yield return StartCoroutine(WaitLabelShowInput(2, 1f));
        csCutInManager.instance.LabelHide(0);
        csCutInManager.instance.LabelHide(1);
        csCutInManager.instance.LabelHide(2);
        yield return StartCoroutine(Wait(1f));



        csCutInManager.instance.SetLabelDirect(0, "", 0, 60, 40);
        yield return StartCoroutine(WaitLabelShowInput(0, 1f));
        csCutInManager.instance.SetLabelDirect(1, "จนข้าทนไม่ได้อีกต่อไป"
                                                    , 0, 0, 40);
        yield return StartCoroutine(WaitLabelShowInput(1, 1f));

        csCutInManager.instance.SetLabelDirect(2, "ข้าขอสาปแช่งตัวเองที่อ่อนแอ ", 0, -60, 40);
        yield return StartCoroutine(WaitLabelShowInput(2, 1f));
        csCutInManager.instance.LabelHide(0);
        csCutInManager.instance.LabelHide(1);
        csCutInManager.instance.LabelHide(2);


        yield return StartCoroutine(Wait(1f));

        // node1 is hidden, and node0 is sent back to (-2062, -3100) and replays its first two 0.5
        // s legs, so the second visit opens the same way as the first.
        node1.SetAlpha(0f);
        node0.SetPos(-2062f, -3100f).AlphaAni(1f, 0.05f);
        node0.MovePos(-1801f, -1583f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        node0.MovePos(-2005f, 432f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));

        // The jump to scale 0.6 and a new start point happens in one call. The 60 s move of 995
        // units (from -233 to 762) runs underneath the next two narration pairs, because only 0.5
        // s is waited here.
        node0.SetScale(0.6f, 0.6f).SetPos(-233f, -245f);
        node0.MovePos(762f, -245f, 60f);
        yield return StartCoroutine(Wait(0.5f));

        csCutInManager.instance.SetLabelDirect(0, "ข้าเศร้าโศกในชะตากรรมที่บังคับให้ข้า"
                                                    , 0, 30, 40);
        yield return StartCoroutine(WaitLabelShowInput(0, 1f));
        csCutInManager.instance.SetLabelDirect(1, "ต้องทอดทิ้งหน้าที่ของลูกที่ดีไป"
                                                    , 0, -30, 40);
        yield return StartCoroutine(WaitLabelShowInput(1, 1f));
        csCutInManager.instance.LabelHide(0);
        csCutInManager.instance.LabelHide(1);

        yield return StartCoroutine(Wait(1f));

        csCutInManager.instance.SetLabelDirect(0, "พระเจ้า ข้าทำอะไรลงไปถึงได้"
                                                    , 0, 30, 40);
        yield return StartCoroutine(WaitLabelShowInput(0, 1f));
        csCutInManager.instance.SetLabelDirect(1, "เจอเรื่องแบบนี้?"
                                                    , 0, -30, 40);
        yield return StartCoroutine(WaitLabelShowInput(1, 1f));
        csCutInManager.instance.LabelHide(0);
        csCutInManager.instance.LabelHide(1);

        yield return StartCoroutine(Wait(1f));


        // node0 is faded and given a full 1 s before it is reset, so the reset below is not seen
        // mid-fade.
        node0.AlphaAni(0f, 1f);

        yield return StartCoroutine(Wait(1f));
        // One chained statement resets scale and position, raises alpha, and starts a 30 s zoom to
        // 0.7 together with a 30 s move. The WaitInput that follows decides how long this slow
        // move is shown before the snap.
        node0.SetScale(1f, 1f).SetPos(1488f, 1305f).AlphaAni(1f, 0.05f).ScaleAni(0.7f, 0.7f, 30f).MovePos(1040f, 963f, 30f);

        yield return StartCoroutine(WaitInput(1f));

        // The snap moves and scales node0 over 0.1 s with a matching wait. It then starts a 30.1 s
        // drift of 200 units, which continues while the characters talk.
        node0.MovePos(45f, 784f, 0.1f).ScaleAni(0.4f, 0.4f, 0.1f);

        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-155f, 784f, 30.1f);

        // The dialogue pattern is: FunStandEx2 with "left", the image key and -200, then coTalk3
        // on "left", then FunStandEx2 with "leftend" and the same key. Each speaker in this
        // document is wrapped this way unless noted.
        yield return StartCoroutine(FunStandEx2("left", "leemong00", -200f));

        // This overload has no slot index and switches the numbers to 10 and 100, up from the 5
        // and 15 used for the narration slots, before coTalk3 runs.
        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 10f, 100f);
        yield return StartCoroutine(coTalk3("left"
                            , "default", 0f, 0f, new[] { "...?อะไรกันเนี่ย?!" }));

        yield return StartCoroutine(FunStandEx2("leftend", "leemong00", -200f));

        yield return StartCoroutine(Wait(0.3f));

        // node0 gets AlphaAni toward 0 over 0.5 s, and isRun is cleared right away without waiting
        // for that animation. node1 is still at alpha 0 from the earlier SetAlpha(0f).
        node0.AlphaAni(0f, 0.5f);
        isRun = false;
        yield break;
    }


    /// <summary>
    /// Chinese-text version of the scene above. Every position, scale, alpha, depth and wait value
    /// matches the Thai coroutine. Only the label strings, how the sentences are split across
    /// slots, and the coTalk3 line differ.
    /// </summary>
    public IEnumerator co_act2_1_0_zh()
    {
        node0 = FunBG(0, "scenario_scene05").SetDepth(-1000f).SetScale(1.0f, 1.0f).SetPos(-2062f, -3100f).AlphaAni(1, 0.05f);
        node1 = FunBG(1, "scenario_scene05").SetDepth(-2000f).SetScale(1.0f, 1.0f).SetAlpha(0);

        node0.MovePos(-1801f, -1583f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        node0.MovePos(-2005f, 432f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        node0.MovePos(-1246f, 432f, 30f);
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0f, 1f);


        yield return StartCoroutine(Wait(0.5f));

        // Same per-slot setup as the Thai version: ByChar with 5 and 15 on slots 0, 1 and 2.
        csCutInManager.instance.SetLabelControlAndSpeed(0, csLabelControl.eControlType.ByChar, 5f, 15f);
        csCutInManager.instance.SetLabelControlAndSpeed(1, csLabelControl.eControlType.ByChar, 5f, 15f);
        csCutInManager.instance.SetLabelControlAndSpeed(2, csLabelControl.eControlType.ByChar, 5f, 15f);

        csCutInManager.instance.SetLabelDirect(0, "在他屈服于疯狂，堕落成一个暴君之前"
                                                    , 0, 30, 40);
        yield return StartCoroutine(WaitLabelShowInput(0, 1f));
        csCutInManager.instance.SetLabelDirect(1, "父亲因其聪明和仁政而倍受称赞。"
                                                    , 0, -30, 40);
        yield return StartCoroutine(WaitLabelShowInput(1, 1f));
        csCutInManager.instance.LabelHide(0);
        csCutInManager.instance.LabelHide(1);

        yield return StartCoroutine(Wait(1f));

        node1.SetPos(3623f, -1232f).SetScale(0.5f, 0.5f).SetAlpha(1f);
        node1.MovePos(623f, -1232f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node1.MovePos(142f, -1232f, 30f);

        yield return StartCoroutine(Wait(0.5f));
        csCutInManager.instance.SetLabelDirect(0, "母亲...我的母亲..."
                                                    , 0, 60, 40);
        yield return StartCoroutine(WaitLabelShowInput(0, 1f));
        csCutInManager.instance.SetLabelDirect(1, "甚至我的老师也因陛下的疯狂"
                                                    , 0, 0, 40);
        yield return StartCoroutine(WaitLabelShowInput(1, 1f));

        csCutInManager.instance.SetLabelDirect(2, "失去了性命。"
                                                    , 0, -60, 40);
        yield return StartCoroutine(WaitLabelShowInput(2, 1f));
        csCutInManager.instance.LabelHide(0);
        csCutInManager.instance.LabelHide(1);
        csCutInManager.instance.LabelHide(2);
        yield return StartCoroutine(Wait(1f));



        // The three-slot group keeps the +60, 0 and -60 layout and waits on each slot in turn,
        // whatever text it carries.
        csCutInManager.instance.SetLabelDirect(0, "这甚至牺牲了我的爱情...我再也无法忍受了。"
                                                    , 0, 60, 40);
        yield return StartCoroutine(WaitLabelShowInput(0, 1f));
        csCutInManager.instance.SetLabelDirect(1, ""
                                                    , 0, 0, 40);
        yield return StartCoroutine(WaitLabelShowInput(1, 1f));

        csCutInManager.instance.SetLabelDirect(2, "", 0, -60, 40);
        yield return StartCoroutine(WaitLabelShowInput(2, 1f));
        csCutInManager.instance.LabelHide(0);
        csCutInManager.instance.LabelHide(1);
        csCutInManager.instance.LabelHide(2);


        yield return StartCoroutine(Wait(1f));

        // Same replay of node0's opening legs as in the Thai version, after node1 is hidden.
        node1.SetAlpha(0f);
        node0.SetPos(-2062f, -3100f).AlphaAni(1f, 0.05f);
        node0.MovePos(-1801f, -1583f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        node0.MovePos(-2005f, 432f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));

        node0.SetScale(0.6f, 0.6f).SetPos(-233f, -245f);
        node0.MovePos(762f, -245f, 60f);
        yield return StartCoroutine(Wait(0.5f));

        csCutInManager.instance.SetLabelDirect(0, "我为自己的软弱和优柔寡断而自责。"
                                                    , 0, 30, 40);
        yield return StartCoroutine(WaitLabelShowInput(0, 1f));
        csCutInManager.instance.SetLabelDirect(1, "我哀叹我的命运迫使我放弃孝道。"
                                                    , 0, -30, 40);
        yield return StartCoroutine(WaitLabelShowInput(1, 1f));
        csCutInManager.instance.LabelHide(0);
        csCutInManager.instance.LabelHide(1);

        yield return StartCoroutine(Wait(1f));

        csCutInManager.instance.SetLabelDirect(0, "上帝啊，"
                                                    , 0, 30, 40);
        yield return StartCoroutine(WaitLabelShowInput(0, 1f));
        csCutInManager.instance.SetLabelDirect(1, "我到底因为什么需要受到这样的惩罚？"
                                                    , 0, -30, 40);
        yield return StartCoroutine(WaitLabelShowInput(1, 1f));
        csCutInManager.instance.LabelHide(0);
        csCutInManager.instance.LabelHide(1);

        yield return StartCoroutine(Wait(1f));


        node0.AlphaAni(0f, 1f);

        yield return StartCoroutine(Wait(1f));
        // Same chained reset and 30 s zoom and move as the Thai version, followed by WaitInput(1f)
        // before the snap.
        node0.SetScale(1f, 1f).SetPos(1488f, 1305f).AlphaAni(1f, 0.05f).ScaleAni(0.7f, 0.7f, 30f).MovePos(1040f, 963f, 30f);

        yield return StartCoroutine(WaitInput(1f));

        node0.MovePos(45f, 784f, 0.1f).ScaleAni(0.4f, 0.4f, 0.1f);

        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-155f, 784f, 30.1f);

        yield return StartCoroutine(FunStandEx2("left", "leemong00", -200f));

        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 10f, 100f);
        yield return StartCoroutine(coTalk3("left"
                            , "default", 0f, 0f, new[] { "...？什么？！" }));

        yield return StartCoroutine(FunStandEx2("leftend", "leemong00", -200f));

        yield return StartCoroutine(Wait(0.3f));

        node0.AlphaAni(0f, 0.5f);
        // As in the Thai coroutine, isRun is cleared straight after node0's 0.5 s alpha animation
        // starts.
        isRun = false;
        yield break;
    }

    /// <summary>
    /// English dialogue scene on scenario_scene06. The image rises into view, snaps and shakes,
    /// then pans slowly for 60 s while speakers alternate on left and right. The last two speakers
    /// leave through nodeLeft.SetAni instead of a closing FunStandEx2 call. node1 is not used here.
    /// </summary>
    public IEnumerator co_act2_2_0()
    {
        // node0 starts small (0.3) and low (y -1600) at full alpha. SetAni Up with 1000 and 0.2 is
        // then paired with a 0.2 s wait.
        node0 = FunBG(0, "scenario_scene06").SetDepth(-1000f).SetScale(0.3f, 0.3f).SetPos(0, -1600f).SetAlpha(1f);
        node0.SetAni(csCutInNode.eAni.Up, 1000f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        // The rise to y -900 and zoom to 0.5 take 5 s, but only 1 s is waited plus
        // WaitInput(3.5f), which comes to 4.5 s at most if WaitInput runs its full time. The snap
        // below can therefore cut into the end of this move.
        node0.MovePos(0, -900f, 5f).ScaleAni(0.5f, 0.5f, 5f);
        yield return StartCoroutine(Wait(1f));

        yield return StartCoroutine(WaitInput(3.5f));

        // The snap to (383, 283) at scale 0.4 takes 0.1 s with a matching wait. Shake then gets
        // 0.5 s, and after that a 60 s pan and zoom to 0.6 runs underneath the whole conversation.
        node0.MovePos(383f, 283f, 0.1f).ScaleAni(0.4f, 0.4f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.Shake(1d, 10d, 40d);
        yield return StartCoroutine(Wait(0.5f));
        node0.MovePos(546f, 365f, 60f).ScaleAni(0.6f, 0.6f, 60f);
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("left"
                            , "default", 0f, 0f, new[] { "Waaah!" }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200f));

        // This speaker enters with key eunji00 but the closing "rightend" call passes eunji01, so
        // the exit call uses a different key from the entry call. The same pairing appears each
        // time this speaker talks here and in the Korean version.
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200f));
        yield return StartCoroutine(coTalk3("right"
                            , "default", 0f, 0f, new[] { "Kyaah-! ♡" }));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200f));

        yield return StartCoroutine(FunStandEx2("right", "roll00", -200f));
        yield return StartCoroutine(coTalk3("right"
                            , "default", 0f, 0f, new[] { "Did you enjoy your flight?" }));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200f));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200f));
        // coTalk3 receives several strings in one array, so one speaker's turn can span multiple
        // lines. Its signature is the same as in the single-line calls.
        yield return StartCoroutine(coTalk3("left"
                            , "default", 0f, 0f, new[] { "*Pant Pant*",
                                                         "",
                                                         "I can't believe you flew us",
                                                         "from the U.S. to the UK,",
                                                         "just by holding our hands!",
                                                         "You insensitive robot!" }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200f));

        yield return StartCoroutine(FunStandEx2("right", "roll00", -200f));
        yield return StartCoroutine(coTalk3("right"
                            , "default", 0f, 0f, new[] { "You stupid human!",
                                                         "I'm insensitive because,",
                                                         "obviously, I'm a robot!" }));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200f));

        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200f));
        yield return StartCoroutine(coTalk3("right"
                            , "default", 0f, 0f, new[] { "Watching you two is like",
                                                         "watching a soap opera! ♡" }));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200f));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("left"
                            , "default", 0f, 0f, new[] { "Eunji, please get",
                                                         "a hold of yourself." }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200f));

        // The rockcore key is used for both the entry and the closing call, on the right side,
        // like the other right-side speakers.
        yield return StartCoroutine(FunStandEx2("right", "rockcore", -200f));
        yield return StartCoroutine(coTalk3("right"
                            , "default", 0f, 0f, new[] { "*Beep* Unidentified",
                                                         "objects near...",
                                                         "Near... *Crackle* ...",
                                                         "engaged in combat...", }));
        yield return StartCoroutine(FunStandEx2("rightend", "rockcore", -200f));

        yield return StartCoroutine(FunStandEx2("left", "roll00", -200f));
        yield return StartCoroutine(coTalk3("left"
                           , "default", 0f, 0f, new[] { "Um? Rock, who's engaged",
                                                        "in combat?"}));
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", -200f));

        yield return StartCoroutine(FunStandEx2("right", "rockcore", -200f));
        yield return StartCoroutine(coTalk3("right"
                           , "default", 0f, 0f, new[] { "*Crackle* Awakened Beings...",
                                                        "Fighting...",
                                                        "*Beep* S Rank..."}));
        yield return StartCoroutine(FunStandEx2("rightend", "rockcore", -200f));

        yield return StartCoroutine(FunStandEx2("left", "roll00", -200f));
        yield return StartCoroutine(coTalk3("left"
                           , "default", 0f, 0f, new[] { "S Rank? Whoa! Come on,",
                                                        "let's go check them out!"}));
        // Rather than a "leftend" FunStandEx2 call, nodeLeft gets SetAni Right with 2000 and 0.35,
        // followed by a 0.5 s wait. No closing FunStandEx2 runs for this speaker.
        nodeLeft.SetAni(csCutInNode.eAni.Right, 2000f, 0.35f);

        yield return StartCoroutine(Wait(0.5f));

        // This entry passes 0f where every other FunStandEx2 call in this coroutine passes -200f.
        // It also leaves through nodeLeft.SetAni, not a "leftend" call.
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 0f));
        yield return StartCoroutine(coTalk3("left"
                           , "default", 0f, 0f, new[] { "*Pant Pant* Where the heck",
                                                        "are we going this time?"}));
        nodeLeft.SetAni(csCutInNode.eAni.Right, 2000f, 0.35f);

        // The wait after the last exit is 0.7 s, longer than the 0.5 s after the first one, before
        // node0 gets AlphaAni toward 0 and its 1 s wait.
        yield return StartCoroutine(Wait(0.7f));
        node0.AlphaAni(0f, 1f);

        yield return StartCoroutine(Wait(1f));
        isRun = false;
        yield break;
    }

    /// <summary>
    /// Pan scene with no narration. node0 (scenario_scene06) enters, drifts, and leaves to the
    /// right, and node1 (scenario_scene07) then sweeps right to left. This cycle runs three times.
    /// The third cycle stops node0 partway and dims it while a three-speaker exchange plays, and a
    /// final node1 sweep follows before the fade.
    /// </summary>
    public IEnumerator co_act2_2_1()
    {
        node0 = FunBG(0, "scenario_scene06").SetDepth(-1000f).SetScale(0.6f, 0.6f).SetPos(-2692f, 194f).SetAlpha(1f);
        // Both layers use depth -1000 here. node1 starts off to the lower right at (1978, -1817)
        // and 0.35 scale, where it stays until its first sweep.
        node1 = FunBG(1, "scenario_scene07").SetDepth(-1000f).SetScale(0.35f, 0.35f).SetAlpha(1f).SetPos(1978f, -1817f);

        yield return StartCoroutine(Wait(0.5f));

        // The first entry uses SetAni Right with a matching 0.1 s wait. The later cycles enter
        // with SetPos and a 0.1 s MovePos instead.
        node0.SetAni(csCutInNode.eAni.Right, 1000f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        // The 4 s drift is followed by 0.4 s plus WaitInput(3.5f), which totals 3.9 s at most,
        // just under the move's duration.
        node0.MovePos(-1029f, 716f, 4f);

        yield return StartCoroutine(Wait(0.4f));

        yield return StartCoroutine(WaitInput(3.5f));

        // The exit runs in three legs: up to y 1589 in 0.1 s, a 200-unit nudge right in 0.3 s,
        // then a 4048-unit sweep to x 3203 in 1 s. The two 0.5 s waits after it add up to that 1
        // s.
        node0.MovePos(-1045f, 1589f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-845f, 1589f, 0.3f);
        yield return StartCoroutine(Wait(0.3f));
        node0.MovePos(3203f, 1589f, 1f);

        yield return StartCoroutine(Wait(0.5f));

        yield return StartCoroutine(Wait(0.5f));
        // node1 moves to (27, -705) in 0.2 s, drifts 200 units in 2 s, then covers 1800 units to
        // -1973 in 1 s. Each leg is matched by a wait of the same length, so node1 finishes its
        // pass before node0 is reset.
        node1.MovePos(27f, -705f, 0.2f);

        yield return StartCoroutine(Wait(0.2f));
        node1.MovePos(-173f, -705f, 2f);
        yield return StartCoroutine(Wait(2f));
        node1.MovePos(-1973f, -705f, 1f);
        yield return StartCoroutine(Wait(1f));

        // node0 is sent back to (-2692, 194) and re-enters 1500 units to x -1192 in 0.1 s. It then
        // repeats the same drift, exit and node1 sweep as the first cycle.
        node0.SetPos(-2692f, 194f);
        yield return StartCoroutine(Wait(0.5f));
        node0.MovePos(-1192f, 194f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));

        node0.MovePos(-1029f, 716f, 4f);

        yield return StartCoroutine(Wait(0.4f));

        yield return StartCoroutine(WaitInput(3.5f));

        node0.MovePos(-1045f, 1589f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-845f, 1589f, 0.3f);
        yield return StartCoroutine(Wait(0.3f));
        node0.MovePos(3203f, 1589f, 1f);

        yield return StartCoroutine(Wait(0.5f));

        yield return StartCoroutine(Wait(0.5f));
        node1.MovePos(27f, -705f, 0.2f);

        yield return StartCoroutine(Wait(0.2f));
        node1.MovePos(-173f, -705f, 2f);
        yield return StartCoroutine(Wait(2f));
        node1.MovePos(-1973f, -705f, 1f);
        yield return StartCoroutine(Wait(1f));

        // Third cycle. The entry is the same as the second, but the exit below differs.
        node0.SetPos(-2692f, 194f);
        yield return StartCoroutine(Wait(0.5f));
        node0.MovePos(-1192f, 194f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));

        node0.MovePos(-1029f, 716f, 4f);

        yield return StartCoroutine(Wait(0.4f));

        yield return StartCoroutine(WaitInput(3.5f));

        node0.MovePos(-1045f, 1589f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));

        node0.MovePos(-845f, 1589f, 0.3f);
        yield return StartCoroutine(Wait(0.3f));
        // In this cycle node0 stops at x 203 after a 0.3 s leg. It then drifts the remaining 3000
        // units over 30 s and is dimmed with AlphaAni(0.2f, 0.2f) while the conversation plays
        // over it.
        node0.MovePos(203f, 1589f, 0.3f);
        yield return StartCoroutine(Wait(0.3f));
        node0.MovePos(3203f, 1589f, 30f);
        node0.AlphaAni(0.2f, 0.2f);

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("left"
                           , "default", 0f, 0f, new[] { "Wait, what?", "Another beautiful lady!?", "Roll! Let's at least help her!"}));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200f));

        yield return StartCoroutine(FunStandEx2("right", "roll00", -200f));
        yield return StartCoroutine(coTalk3("right"
                           , "default", 0f, 0f, new[] { "The world is in peril, and", "all Ulsiz cares about is women!"}));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200f));

        // As in the dialogue scene, this last speaker enters with 0f and leaves through
        // nodeLeft.SetAni, with no "leftend" call.
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 0f));
        yield return StartCoroutine(coTalk3("left"
                           , "default", 0f, 0f, new[] { "Shut it! Let's go! Yee Haw!"}));
        nodeLeft.SetAni(csCutInNode.eAni.Right, 2000f, 0.35f);
        node0.AlphaAni(0.2f, 0.2f);
        // The same target (3203, 1589) is sent again with 1 s instead of 30 s, so node0 finishes
        // its exit quickly. The two 0.5 s waits cover that second.
        node0.MovePos(3203f, 1589f, 1f);

        yield return StartCoroutine(Wait(0.5f));

        yield return StartCoroutine(Wait(0.5f));
        // node1 makes its third and last sweep with the same three legs and matched waits as
        // before.
        node1.MovePos(27f, -705f, 0.2f);

        yield return StartCoroutine(Wait(0.2f));
        node1.MovePos(-173f, -705f, 2f);
        yield return StartCoroutine(Wait(2f));
        node1.MovePos(-1973f, -705f, 1f);
        yield return StartCoroutine(Wait(1f));

        // The 0.7 s pause comes before node0's AlphaAni toward 0 and the 1 s wait that ends the
        // scene.
        yield return StartCoroutine(Wait(0.7f));
        node0.AlphaAni(0f, 1f);

        yield return StartCoroutine(Wait(1f));
        isRun = false;
        yield break;
    }

    /// <summary>
    /// Korean-text version of co_act2_2_0. The staging numbers, speaker order, image keys, sides
    /// and exit calls match it step for step. Only the strings and how many lines each turn has
    /// differ.
    /// </summary>
    public IEnumerator co_act2_2_0_kr()
    {
        // Same small, low start and SetAni Up entry as the English version, followed by the 5 s
        // rise that is only partly waited on.
        node0 = FunBG(0, "scenario_scene06").SetDepth(-1000f).SetScale(0.3f, 0.3f).SetPos(0, -1600f).SetAlpha(1f);
        node0.SetAni(csCutInNode.eAni.Up, 1000f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(0, -900f, 5f).ScaleAni(0.5f, 0.5f, 5f);
        yield return StartCoroutine(Wait(1f));

        yield return StartCoroutine(WaitInput(3.5f));

        node0.MovePos(383f, 283f, 0.1f).ScaleAni(0.4f, 0.4f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.Shake(1d, 10d, 40d);
        yield return StartCoroutine(Wait(0.5f));
        node0.MovePos(546f, 365f, 60f).ScaleAni(0.6f, 0.6f, 60f);
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("left"
                            , "default", 0f, 0f, new[] { "으아아아악!?" }));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200f));

        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200f));
        yield return StartCoroutine(coTalk3("right"
                            , "default", 0f, 0f, new[] { "꺄악~♡" }));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200f));

        yield return StartCoroutine(FunStandEx2("right", "roll00", -200f));
        yield return StartCoroutine(coTalk3("right"
                            , "default", 0f, 0f, new[] { "다들 그렇게나 즐거웠니?" }));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200f));

        // A multi-line turn passed as one array to coTalk3, as in the English version, though with
        // a different line count.
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("left"
                            , "default", 0f, 0f, new[] { "헉... 헉....", "",
                                                         "미국에서 영국까지 손잡고 날아오다니..",
                                                         "이 정신 나간 로봇아!"}));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200f));

        yield return StartCoroutine(FunStandEx2("right", "roll00", -200f));
        yield return StartCoroutine(coTalk3("right"
                            , "default", 0f, 0f, new[] { "바보 율시즈!",
                                                         "로봇은 정신이 없단다?"}));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200f));

        // Entry with eunji00 and exit with eunji01, the same key pairing as in the English
        // version.
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200f));
        yield return StartCoroutine(coTalk3("right"
                            , "default", 0f, 0f, new[] { "넘나 재밌는 것...♡",}));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200f));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("left"
                            , "default", 0f, 0f, new[] { "제발 정신 차려요 은지양...",}));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200f));

        yield return StartCoroutine(FunStandEx2("right", "rockcore", -200f));
        yield return StartCoroutine(coTalk3("right"
                            , "default", 0f, 0f, new[] { "삐비비빅! 미-확인 물체- 근처에서...",
                                                         "근... 치지지직...전투중.. 치직.."}));
        yield return StartCoroutine(FunStandEx2("rightend", "rockcore", -200f));

        yield return StartCoroutine(FunStandEx2("left", "roll00", -200f));
        yield return StartCoroutine(coTalk3("left"
                           , "default", 0f, 0f, new[] { "음? 누군가 싸우고 있니, 오빠?"}));
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", -200f));

        yield return StartCoroutine(FunStandEx2("right", "rockcore", -200f));
        yield return StartCoroutine(coTalk3("right"
                           , "default", 0f, 0f, new[] { "치지직... 능력자의 전투...",
                                                        "삐비-빅... S랭크..."}));
        yield return StartCoroutine(FunStandEx2("rightend", "rockcore", -200f));

        yield return StartCoroutine(FunStandEx2("left", "roll00", -200f));
        yield return StartCoroutine(coTalk3("left"
                           , "default", 0f, 0f, new[] { "우와! S랭크, 가보자 언니 오빠!"}));
        // Same exit through nodeLeft.SetAni Right with 2000 and 0.35, then a 0.5 s wait, before
        // the last speaker enters with 0f.
        nodeLeft.SetAni(csCutInNode.eAni.Right, 2000f, 0.35f);

        yield return StartCoroutine(Wait(0.5f));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 0f));
        yield return StartCoroutine(coTalk3("left"
                           , "default", 0f, 0f, new[] { "헉.. 헉.. 또 어딜 가는 거야!"}));
        nodeLeft.SetAni(csCutInNode.eAni.Right, 2000f, 0.35f);

        yield return StartCoroutine(Wait(0.7f));
        node0.AlphaAni(0f, 1f);

        yield return StartCoroutine(Wait(1f));
        // isRun is cleared only after node0's fade has had its full 1 s wait, the same as in the
        // English version.
        isRun = false;
        yield break;
    }
}
