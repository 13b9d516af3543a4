/*
 * Plays scripted background-and-dialogue cutscenes as Unity coroutines on the shared csScenario
 * fields node0, node1, nodeLeft and isRun. Each sequence builds its background nodes with FunBG
 * and chained setters. It then starts timed moves, scales and fades on them, and paces everything
 * with yielded Wait and WaitInput calls. Between moves it shows portraits with FunStandEx2 and
 * text with coTalk3, and it clears isRun as its last step. The _kr, _th and _zh variants of a
 * sequence share the same camera choreography and differ only in their dialogue, while
 * co_act2_3_0_MoveBG loops forever, drifting one background to random points at constant speed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public partial class csScenario : MonoBehaviour {
    /// <summary>
    /// Pans a wide background (node0) across the screen three times, with a second background
    /// (node1) sliding past between passes. The third pass slows into a long drift under a short
    /// dialogue, and the scene ends by fading node0 out. Every step is yielded, so calls run
    /// strictly in the written order.
    /// </summary>
    public IEnumerator co_act2_2_1_kr()
    {
        // Both nodes get depth -1000 and full alpha, and node0 starts at (-2692, 194) at scale 0.6
        // before its first entry animation.
        node0 = FunBG(0, "scenario_scene06").SetDepth(-1000).SetScale(0.6f, 0.6f).SetPos(-2692f, 194f).SetAlpha(1f);
        // node1 sits at (1978, -1817) at scale 0.35 and does not move until its first pass further
        // down.
        node1 = FunBG(1, "scenario_scene07").SetDepth(-1000).SetScale(0.35f, 0.35f).SetAlpha(1f).SetPos(1978f, -1817f);

        yield return StartCoroutine(Wait(0.5f));

        // The 0.1-second Wait that follows matches the last argument given here, so the next move
        // starts once this entry step is over.
        node0.SetAni(csCutInNode.eAni.Right, 1000f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        // The move is given 4 seconds, but the coroutine waits only 0.4 before WaitInput(3.5f), so
        // the rest of the pan overlaps that call; 0.4 + 3.5 = 3.9.
        node0.MovePos(-1029f, 716f, 4);
        yield return StartCoroutine(Wait(0.4f));
        yield return StartCoroutine(WaitInput(3.5f));

        // Three chained legs: a 0.1-second hop up to y 1589, a 200-unit nudge right over 0.3
        // seconds, then a 4048-unit sweep from -845 to 3203 in 1 second.
        node0.MovePos(-1045f, 1589f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-845f, 1589f, 0.3f);
        yield return StartCoroutine(Wait(0.3f));
        node0.MovePos(3203f, 1589f, 1f);
        // The two 0.5-second waits add up to the 1 second given to the sweep above.
        yield return StartCoroutine(Wait(0.5f));
        yield return StartCoroutine(Wait(0.5f));

        // node1 makes a fast 0.2-second entry to (27, -705), drifts only 200 units over 2 seconds,
        // then leaves 1800 units to the left in 1 second; each Wait equals its move's duration.
        node1.MovePos(27f, -705f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node1.MovePos(-173f, -705f, 2f);
        yield return StartCoroutine(Wait(2f));
        node1.MovePos(-1973f, -705f, 1f);
        yield return StartCoroutine(Wait(1f));

        // Jumps node0 back to its start point so the next pass repeats the first. node1 is not
        // reset, so its next pass begins from wherever its last move left it.
        node0.SetPos(-2692f, 194f);
        yield return StartCoroutine(Wait(0.5f));
        // This pass enters with a 0.1-second move to (-1192, 194) instead of the SetAni entry used
        // the first time.
        node0.MovePos(-1192f, 194f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-1029f, 716f, 4);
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

        // The third pass matches the second until the sweep, which is split here into a short step
        // and a long drift.
        node0.SetPos(-2692f, 194f);
        yield return StartCoroutine(Wait(0.5f));
        node0.MovePos(-1192f, 194f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-1029f, 716f, 4);
        yield return StartCoroutine(Wait(0.4f));
        yield return StartCoroutine(WaitInput(3.5f));
        node0.MovePos(-1045f, 1589f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-845f, 1589f, 0.3f);
        yield return StartCoroutine(Wait(0.3f));
        // A 0.3-second step to x 203, after which the remaining 3000 units are spread over 30
        // seconds, or 100 units per second.
        node0.MovePos(203f, 1589f, 0.3f);
        yield return StartCoroutine(Wait(0.3f));
        // No wait follows the 30-second move, so node0 keeps drifting while the dialogue below
        // plays.
        node0.MovePos(3203f, 1589f, 30f);
        // Also started without a wait, so this alpha change runs alongside the drift and the first
        // portrait's entry.
        node0.AlphaAni(0.2f, 0.2f);
		// Each speaker is brought in with FunStandEx2, speaks through coTalk3, then is taken out
		// with the matching "leftend" or "rightend" call; each call is yielded, so one finishes
		// before the next starts.
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200.0f));
		// Each array element is passed as its own line; the string.Empty entry supplies an empty
		// one.
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"아니 또 이런 미녀가...?!",
			string.Empty,
			"롤! 일단 도와야겠어!"
		}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200.0f));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200.0f));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[]
		{
			"세상이 위기에 빠져도, 절대 잊지 않고",
			"여자를 챙기는 정의의 용사 율시즈!"
		}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200.0f));
		// The last speaker uses 0.0 instead of -200 as the third argument and has no "leftend"
		// call; the nodeLeft animation below follows instead.
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 0.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"시끄러워! 히야아압!"
		}));
		// Not yielded, so this slide of the left portrait overlaps the background moves that
		// follow.
		nodeLeft.SetAni(csCutInNode.eAni.Right, 2000, 0.35f);

        // Issues node0's move to the same target again with 1 second instead of the remaining
        // drift time, and the two 0.5-second waits cover that second.
        node0.AlphaAni(0.2f, 0.2f);
        node0.MovePos(3203f, 1589f, 1f);
        yield return StartCoroutine(Wait(0.5f));
        yield return StartCoroutine(Wait(0.5f));

        // A final node1 pass, identical to the earlier ones, before the scene closes.
        node1.MovePos(27f, -705f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node1.MovePos(-173f, -705f, 2f);
        yield return StartCoroutine(Wait(2f));
        node1.MovePos(-1973f, -705f, 1f);
        yield return StartCoroutine(Wait(1f));

        // A 0.7-second pause, then the fade; the 1-second Wait after AlphaAni equals its second
        // argument.
        yield return StartCoroutine(Wait(0.7f));
        node0.AlphaAni(0.0f, 1.0f);
        yield return StartCoroutine(Wait(1f));

        // Cleared only after the last wait, so the flag stays true until the whole sequence
        // including the fade has played.
        isRun = false;
    }
    /// <summary>
    /// Shows a single background rising into view, gives it a jolt, and leaves it zooming slowly
    /// under a long multi-speaker dialogue before fading out. The same choreography appears in
    /// co_act2_2_0_zh.
    /// </summary>
    public IEnumerator co_act2_2_0_th()
    {
        // Starts small (scale 0.3) and low at y -1600 so the rise below has room to travel.
        node0 = FunBG(0, "scenario_scene06").SetDepth(-1000).SetScale(0.3f, 0.3f).SetPos(0f, -1600f).SetAlpha(1f);
        node0.SetAni(csCutInNode.eAni.Up, 1000f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        // Rises 700 units while scaling from 0.3 to 0.5 over 5 seconds; the coroutine moves on
        // after Wait(1f) plus WaitInput(3.5f), which is 4.5 seconds, half a second less than the
        // move.
        node0.MovePos(0f, -900f, 5f).ScaleAni(0.5f, 0.5f, 5f);
        yield return StartCoroutine(Wait(1f));
        yield return StartCoroutine(WaitInput(3.5f));

        // A 0.1-second snap to (383, 283) that also shrinks the scale to 0.4, followed by a shake
        // and a half-second hold.
        node0.MovePos(383f, 283f, 0.1f).ScaleAni(0.4f, 0.4f, 0.1f);
        yield return StartCoroutine(Wait(0.1f)); 
        node0.Shake(1, 10, 40);
        yield return StartCoroutine(Wait(0.5f));
        // Sixty seconds covers the whole dialogue, so this slow pan and zoom to scale 0.6 keeps
        // moving under every line without needing another wait.
        node0.MovePos(546f, 365f, 60f).ScaleAni(0.6f, 0.6f, 60f);
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"หวา!"
		}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200.0f));
		// Each right-side speaker enters and exits through the same pair of calls as the left
		// side, one speaker at a time.
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200.0f));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[]
		{
			"กรี๊ด-!♡"
		}));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200.0f));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200.0f));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[]
		{
			"สนุกกับการบินมั้ยล่ะ?"
		}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200.0f));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"*แฮ่กแฮ่ก*",
			"ฉันไม่อยากเชื่อเลยว่าเธอพาเราบิน",
			"จากอเมริกาไปอังกฤษด้วยการจับมือ",
			"พวกเราไว้แบบนี้!",
			"ยัยหุ่นยนต์ไร้ความรู้สึก!"
		}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200.0f));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200.0f));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[]
		{
			"เจ้ามนุษย์หน้าโง่!",
			"ฉันไม่มีความรู้สึกก็เพราะฉันเป็นหุ่นยนต์",
			"อย่างที่เห็นไง!"
		}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200.0f));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200.0f));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[]
		{
			"เห็นพวกเธอสองคนแล้วเหมือน",
			"ดูละครหลังข่าวเลย!♡"
		}));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200.0f));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"อึนจี โปรดตั้งสติหน่อยสิ"
		}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200.0f));
		yield return StartCoroutine(FunStandEx2("right", "rockcore", -200.0f));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[]
		{
			"*บี๊บ*วัตถุลึกลับกำลังใกล้เข้ามา…",
			"ใกล้...\u00A0*ครึ่ก*...เข้าปะทะ..."
		}));
		yield return StartCoroutine(FunStandEx2("rightend", "rockcore", -200.0f));
		yield return StartCoroutine(FunStandEx2("left", "roll00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"เอ๋? ร๊อค ใครเข้ามาปะทะกันเหรอ?"
		}));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", -200.0f));
		yield return StartCoroutine(FunStandEx2("right", "rockcore", -200.0f));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[]
		{
			"*ครึ่ก*สิ่งมีชีวิตที่ถูกปลุก...กำลังต่อสู้...",
			"*บี๊บ*ระดับ S..."
		}));
		yield return StartCoroutine(FunStandEx2("rightend", "rockcore", -200.0f));
		yield return StartCoroutine(FunStandEx2("left", "roll00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"ระดับ S?\u00A0โว้ว!\u00A0มาเร็ว ไปดูพวกเขากัน!"
		}));
		// The 0.5-second wait after this slide gives the left portrait time to move before a new
		// left portrait is shown.
		nodeLeft.SetAni(csCutInNode.eAni.Right, 2000, 0.35f);
        yield return StartCoroutine(Wait(0.5f));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 0.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"*แฮ่กแฮ่ก*นี่พวกเราจะไปไหนกันอีกเนี่ย?"
		}));
		// A second slide for the final left speaker, then the closing pause and fade used by the
		// other sequences.
		nodeLeft.SetAni(csCutInNode.eAni.Right, 2000, 0.35f);

        yield return StartCoroutine(Wait(0.7f));
        node0.AlphaAni(0.0f, 1.0f);
        yield return StartCoroutine(Wait(1f));

        // As in the other sequences, isRun is cleared only at the very end.
        isRun = false;
    }
    /// <summary>
    /// Same background choreography, timings and coordinates as co_act2_2_1_kr; only the three
    /// dialogue blocks in the middle differ.
    /// </summary>
    public IEnumerator co_act2_2_1_th()
    {
        node0 = FunBG(0, "scenario_scene06").SetDepth(-1000).SetScale(0.6f, 0.6f).SetPos(-2692f, 194f).SetAlpha(1f);
        node1 = FunBG(1, "scenario_scene07").SetDepth(-1000).SetScale(0.35f, 0.35f).SetAlpha(1f).SetPos(1978f, -1817f);

        yield return StartCoroutine(Wait(0.5f));

        node0.SetAni(csCutInNode.eAni.Right, 1000f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-1029f, 716f, 4);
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

        node0.SetPos(-2692f, 194f);
        yield return StartCoroutine(Wait(0.5f));
        node0.MovePos(-1192f, 194f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-1029f, 716f, 4);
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

        // The third pass again splits the sweep into a 0.3-second step and a 30-second drift so
        // node0 moves under the dialogue.
        node0.SetPos(-2692f, 194f);
        yield return StartCoroutine(Wait(0.5f));
        node0.MovePos(-1192f, 194f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-1029f, 716f, 4);
        yield return StartCoroutine(Wait(0.4f));
        yield return StartCoroutine(WaitInput(3.5f));
        node0.MovePos(-1045f, 1589f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-845f, 1589f, 0.3f);
        yield return StartCoroutine(Wait(0.3f));
        node0.MovePos(203f, 1589f, 0.3f);
        yield return StartCoroutine(Wait(0.3f));
        node0.MovePos(3203f, 1589f, 30f);
        node0.AlphaAni(0.2f, 0.2f);
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"เดี๋ยวนะ? ผู้หญิงสวยอีกแล้วเหรอ!?",
			string.Empty,
			"โรลล์!\u00A0ไปช่วยเธอก่อนสิ!"
		}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200.0f));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200.0f));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[]
		{
			"โลกกำลังตกอยู่ในอันตราย และ",
			"สิ่งที่อูลซิสสนใจกลับมีแต่เรื่องผู้หญิง!"
		}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200.0f));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 0.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"เงียบเถอะน่า!\u00A0ไปกันเร็ว! ยี้ฮ่า!"
		}));
		// The final left speaker leaves through this unyielded slide while node0's closing moves
		// begin.
		nodeLeft.SetAni(csCutInNode.eAni.Right, 2000, 0.35f);

        node0.AlphaAni(0.2f, 0.2f);
        node0.MovePos(3203f, 1589f, 1f);
        yield return StartCoroutine(Wait(0.5f));
        yield return StartCoroutine(Wait(0.5f));

        node1.MovePos(27f, -705f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node1.MovePos(-173f, -705f, 2f);
        yield return StartCoroutine(Wait(2f));
        node1.MovePos(-1973f, -705f, 1f);
        yield return StartCoroutine(Wait(1f));

        yield return StartCoroutine(Wait(0.7f));
        node0.AlphaAni(0.0f, 1.0f);
        yield return StartCoroutine(Wait(1f));

        isRun = false;
    }
    public IEnumerator co_act2_2_0_zh()
    {
        node0 = FunBG(0, "scenario_scene06").SetDepth(-1000).SetScale(0.3f, 0.3f).SetPos(0f, -1600f).SetAlpha(1f);
        node0.SetAni(csCutInNode.eAni.Up, 1000f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(0f, -900f, 5f).ScaleAni(0.5f, 0.5f, 5f);
        yield return StartCoroutine(Wait(1f));
        yield return StartCoroutine(WaitInput(3.5f));

        node0.MovePos(383f, 283f, 0.1f).ScaleAni(0.4f, 0.4f, 0.1f);
        yield return StartCoroutine(Wait(0.1f)); 
        node0.Shake(1, 10, 40);
        yield return StartCoroutine(Wait(0.5f));
        // As in the other variant, the 60-second move and scale run under all of the dialogue
        // below.
        node0.MovePos(546f, 365f, 60f).ScaleAni(0.6f, 0.6f, 60f);
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"哇！"
		}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200.0f));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200.0f));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[]
		{
			"Kyaah-!\u00A0♡"
		}));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200.0f));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200.0f));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[]
		{
			"飞行旅途愉快吗？"
		}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200.0f));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"*喘气，喘气*",
			string.Empty,
			"我不敢相信你只是握着我们的手就让我们从美国飞到英国了！",
			string.Empty,
			"你这个冷漠的机器人！"
		}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200.0f));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200.0f));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[]
		{
			"你个蠢货！",
			string.Empty,
			"我冷漠，很显然，因为我是个机器人！"
		}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200.0f));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200.0f));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[]
		{
			"看你们两个就像是看一部肥皂剧！♡"
		}));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200.0f));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"恩知，请控制住你自己。"
		}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200.0f));
		yield return StartCoroutine(FunStandEx2("right", "rockcore", -200.0f));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[]
		{
			"*嘟嘟*...附近的不明物体",
			"在靠近...",
			"\u00A0*劈啪*...参与战斗..."
		}));
		yield return StartCoroutine(FunStandEx2("rightend", "rockcore", -200.0f));
		yield return StartCoroutine(FunStandEx2("left", "roll00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"嗯？罗克，",
			"谁参与了战斗？"
		}));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", -200.0f));
		yield return StartCoroutine(FunStandEx2("right", "rockcore", -200.0f));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[]
		{
			"*劈啪*觉醒的人...战斗中...",
			"*嘟嘟*S级..."
		}));
		yield return StartCoroutine(FunStandEx2("rightend", "rockcore", -200.0f));
		yield return StartCoroutine(FunStandEx2("left", "roll00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"S级？\u00A0哇！\u00A0",
			"加油，我们去见识一下他们吧！"
		}));
		// The left portrait slides out, and the half-second wait lets it move before the last left
		// speaker appears.
		nodeLeft.SetAni(csCutInNode.eAni.Right, 2000, 0.35f);
        yield return StartCoroutine(Wait(0.5f));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 0.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"*喘气，喘气*",
			"这次我们去哪个鬼地方了？"
		}));
		nodeLeft.SetAni(csCutInNode.eAni.Right, 2000, 0.35f);

        yield return StartCoroutine(Wait(0.7f));
        node0.AlphaAni(0.0f, 1.0f);
        yield return StartCoroutine(Wait(1f));

        isRun = false;
    }
    /// <summary>
    /// Same choreography as co_act2_2_1_kr and co_act2_2_1_th, with its own dialogue for the third
    /// pass.
    /// </summary>
    public IEnumerator co_act2_2_1_zh()
    {
        node0 = FunBG(0, "scenario_scene06").SetDepth(-1000).SetScale(0.6f, 0.6f).SetPos(-2692f, 194f).SetAlpha(1f);
        node1 = FunBG(1, "scenario_scene07").SetDepth(-1000).SetScale(0.35f, 0.35f).SetAlpha(1f).SetPos(1978f, -1817f);

        yield return StartCoroutine(Wait(0.5f));

        node0.SetAni(csCutInNode.eAni.Right, 1000f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-1029f, 716f, 4);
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

        node0.SetPos(-2692f, 194f);
        yield return StartCoroutine(Wait(0.5f));
        node0.MovePos(-1192f, 194f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-1029f, 716f, 4);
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

        node0.SetPos(-2692f, 194f);
        yield return StartCoroutine(Wait(0.5f));
        node0.MovePos(-1192f, 194f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-1029f, 716f, 4);
        yield return StartCoroutine(Wait(0.4f));
        yield return StartCoroutine(WaitInput(3.5f));
        node0.MovePos(-1045f, 1589f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node0.MovePos(-845f, 1589f, 0.3f);
        yield return StartCoroutine(Wait(0.3f));
        node0.MovePos(203f, 1589f, 0.3f);
        yield return StartCoroutine(Wait(0.3f));
        // Started without a wait so node0 drifts during the dialogue, just as in the other two
        // variants.
        node0.MovePos(3203f, 1589f, 30f);
        node0.AlphaAni(0.2f, 0.2f);
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"等等，什么？",
			" 另一位漂亮的女士！？",
			"罗尔！\u00A0我们至少得去帮助她！"
		}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200.0f));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200.0f));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[]
		{
			"世界正处于危险之中，而",
			"乌尔西基只关心女人！!"
		}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200.0f));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 0.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[]
		{
			"关闭它！\u00A0我们走。 唧唧！"
		}));
		nodeLeft.SetAni(csCutInNode.eAni.Right, 2000, 0.35f);

        node0.AlphaAni(0.2f, 0.2f);
        node0.MovePos(3203f, 1589f, 1f);
        yield return StartCoroutine(Wait(0.5f));
        yield return StartCoroutine(Wait(0.5f));

        node1.MovePos(27f, -705f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node1.MovePos(-173f, -705f, 2f);
        yield return StartCoroutine(Wait(2f));
        node1.MovePos(-1973f, -705f, 1f);
        yield return StartCoroutine(Wait(1f));

        yield return StartCoroutine(Wait(0.7f));
        node0.AlphaAni(0.0f, 1.0f);
        yield return StartCoroutine(Wait(1f));

        // As in every sequence here, isRun is cleared only after the final fade's wait.
        isRun = false;
    }
    /// <summary>
    /// Drifts a faint background between random points forever at a constant 50 units per second.
    /// The loop has no exit and never sets isRun, so it keeps running until the coroutine is
    /// stopped or its object is destroyed.
    /// </summary>
    IEnumerator co_act2_3_0_MoveBG()
    {
        // The starting point comes from the same ranges used for every later target, x in [-392,
        // 392] and y in [-1183, 1183]; UnityEngine.Random.Range with float arguments can return
        // either end.
        float _rx = UnityEngine.Random.Range(-392f, 392f);
        float _ry = UnityEngine.Random.Range(-1183f, 1183f);
        // Shown at alpha 0.2 and scale 0.5 from the first frame; unlike the scripted sequences, it
        // gets no entry animation.
        node0 = FunBG(0, "scenario_scene07").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(_rx, _ry).SetAlpha(0.2f);
        while (true)
        {
            // The previous target is kept so the next leg's length can be measured from it.
            float _oldx = _rx;
            float _oldy = _ry;

            _rx = UnityEngine.Random.Range(-392f, 392f);
            _ry = UnityEngine.Random.Range(-1183f, 1183f);

            // The offset from the old target to the new one gives the distance this leg covers.
            Vector2 _off = new Vector2(_rx - _oldx, _ry - _oldy);

            // Dividing distance by 50 keeps speed constant. For example, from (0, 0) to (300, 400)
            // the magnitude is 500, so the move takes 10 seconds; a leg whose points coincide gets
            // a time of 0.
            float _time = _off.magnitude / 50f;
            node0.MovePos(_rx, _ry, _time);
            // Waiting exactly the move time means each new target is chosen once the previous
            // leg's duration has passed, so the legs run back to back.
            yield return StartCoroutine(Wait(_time));            
        }
    }
}
