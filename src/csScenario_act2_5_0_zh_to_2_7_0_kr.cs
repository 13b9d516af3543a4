/*
 * Scripts five cut-in scenes as Unity coroutines on the shared csScenario partial class: three
 * Chinese-text scenes (act 2.5.0 to 2.5.2), one English scene (act 2.7.0) and a Korean copy of it.
 * Each coroutine builds a background node with FunBG and chained setters, then alternates
 * camera-like moves of that node with dialogue blocks. Every blocking step uses yield return
 * StartCoroutine, so the scene waits for each nested coroutine before going on. Calls such as
 * MovePos, ScaleAni and AlphaAni are not yielded, so the script runs on at once and relies on the
 * Wait that follows for pacing. Each scene ends by fading the node out and setting the shared
 * isRun flag to false.
 */
using UnityEngine;
using System.Collections;

using System.Collections.Generic;



public partial class csScenario : MonoBehaviour
{
	/// <summary>
	/// Opening scene of act 2.5 in Chinese. It starts from an invisible background, flashes a short
	/// label, fades the background in with a long slow move, and then runs an exchange between the
	/// left-standing character and a "free" speaker. The background framing changes before each
	/// speaker's turn.
	/// </summary>
	public IEnumerator co_act2_5_0_zh()
    {
        // Slot 0 is reused by every scene here, so node0 is overwritten rather than added to.
        // Alpha starts at 0 so the later AlphaAni(1, 2) can fade it in from nothing. The chained
        // setters each return the node, which lets the whole setup sit in one expression.
        node0 = FunBG(0, "scenario_scene07").SetDepth(-1000).SetScale(0.6f, 0.6f).SetPos(-2192, 194).SetAlpha(0);
		// The background colour is set to white over 0.2, and the extra Wait(0.2f) adds a pause
		// after it before the label appears.
		yield return StartCoroutine(csCutInManager.instance.coBGColor(new Color(1, 1, 1), 0.2f));
		yield return StartCoroutine(Wait(0.2f));

        // The label mode is switched to ByAlpha only for the single short label below. It is
        // switched back to ByChar before any coTalk3 runs, so the dialogue keeps its per-character
        // mode. Swapping these two calls would leave the dialogue in the alpha mode.
        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByAlpha, 2,15);
		csCutInManager.instance.SetLabelDirect("(!!!!!)", 0, 0, 80);
        // WaitLabelShowInput is yielded, so the label stays up until that coroutine returns. It is
        // hidden only after that.
        yield return StartCoroutine(WaitLabelShowInput(0, 0.5f));
        csCutInManager.instance.LabelHide();
        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 10, 100);
        
		// Every dialogue block for the left character is wrapped the same way: FunStandEx2 with
		// "left" before coTalk3, and FunStandEx2 with "leftend" after it, using the same portrait
		// key. Dropping the closing call would leave the standing portrait in its shown state for
		// the next step.
		yield return StartCoroutine( FunStandEx2("left", "leemong00", -200));
		yield return StartCoroutine( coTalk3("left", "default", 0, 0, "世界怎么样了？", "", "我已因为伤害了自己的父母", "而引起了上帝的愤怒？", "一个所有东西可以无边无际延伸的世界", "", "也许我在通往地狱之路的混乱中。", "..."));
        
		yield return StartCoroutine( FunStandEx2("leftend", "leemong00", -200));
		// The fade-in, move and scale are all started together with long durations (2, 30 and 30).
		// None of them is yielded, so only Wait(3) and then WaitInput(2) hold the scene while the
		// motion is still running.
		node0.AlphaAni(1, 2).SetPos(-81, 1746).MovePos(-146, 1232, 30).SetScale(0.7f, 0.7f).ScaleAni(0.5f, 0.5f, 30);
        yield return StartCoroutine(Wait(3));

        yield return StartCoroutine(WaitInput(2));

        // The background colour changes to black with a duration of 0, which makes the switch at
        // once rather than faded.
        yield return StartCoroutine(csCutInManager.instance.coBGColor(new Color(0, 0, 0), 0));

        yield return StartCoroutine(FunStandEx2("left", "leemong00", -200));
		yield return StartCoroutine( coTalk3("left", "default", 0, 0, "噢，我的天！", "我从未见过这么高的建筑！", "我已经在地狱了。", "", "那个形状奇特的宫殿", "一定就是地狱之王居住的地方。"));
		// This closing call passes 100 as the offset where the opening call passed -200. The other
		// wrappers in this scene use -200 on both sides.
		yield return StartCoroutine( FunStandEx2("leftend", "leemong00", 100));

        // A recurring two-step framing starts here. First comes a quick move and scale (0.2)
        // followed by a matching Wait(0.2f), so the jump finishes before anything else happens.
        // Then a slow drift (30) is started without waiting, and the "free" dialogue plays while
        // the drift is still underway.
        node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-1214, 441, 30);
        // "free" dialogue passes a display-name string instead of "default", and 0, 0 for the two
        // numeric arguments.
        yield return StartCoroutine( coTalk3("free", "莱尼", 0, 0, "嗯？", "你这身打扮是因为万圣节还是什么？"));

        // This is the return framing for the left character: a quick move to y 1183, then a slower
        // drift with duration 20 that overlaps the following portrait and dialogue.
        node0.MovePos(-545, 1183, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-104, 1183, 20);
		yield return StartCoroutine(FunStandEx2("left", "leemong00", -200));
		yield return StartCoroutine( coTalk3("left", "default", 0, 0, "啊，", "你一定是个死神！", "你的皮肤一定是", "因为地狱的高温而变黑了。"));
		yield return StartCoroutine( FunStandEx2("leftend", "leemong00", -200));

        node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-1214, 441, 30);
        yield return StartCoroutine(coTalk3("free", "莱尼", 0, 0, "你在叽里咕噜什么？", "喂，是你！"));

        node0.MovePos(-545, 1183, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-104, 1183, 20);
        yield return StartCoroutine(FunStandEx2("left", "leemong00", -200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "我可能在地狱中", "但是我也应该获得一些尊重。", "", "你好大的胆子啊？！"));

        yield return StartCoroutine(FunStandEx2("leftend", "leemong00", -200));

        node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-1214, 441, 30);
        yield return StartCoroutine(coTalk3("free", "莱尼", 0, 0, "交出你所有的东西，", "否则我会伤害你的。"));

        node0.MovePos(-545, 1183, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-104, 1183, 20);
        yield return StartCoroutine(FunStandEx2("left", "leemong00", -200));
		yield return StartCoroutine( coTalk3("left", "default", 0, 0, "很高兴我们能够交流，", "但是我没有东西能给你。", "我禽兽不如，", "因为我杀死了我自己的父亲。", "我已经抛弃了一切。"));
		yield return StartCoroutine( FunStandEx2("leftend", "leemong00", -200));

        node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-1214, 441, 30);
        yield return StartCoroutine(coTalk3("free", "莱尼", 0, 0, "你在叽里咕噜什么地狱？", "", "杀死了你自己的父亲？", "听起来像是你丢失了几个弹球。", "无论什么。", "把你口袋翻出来！"));

        node0.MovePos(-545, 1183, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-104, 1183, 20);
        yield return StartCoroutine(FunStandEx2("left", "leemong00", -200));
        yield return StartCoroutine( coTalk3("left", "default", 0, 0, "哈哈！", "我可能没有权利说这个，", "但是确实需要有人教你一些礼仪。"));
		yield return StartCoroutine( FunStandEx2("leftend", "leemong00", -200));

        node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-1214, 441, 30);
        yield return StartCoroutine(coTalk3("free", "莱尼", 0, 0, "闭嘴！\u00A0去死！"));

        // The ending pattern is the same in every scene here. There is a short pause, then a fade
        // to alpha 0 over 0.5, then a Wait of the same 0.5, so the fade has had its full time
        // before isRun is cleared.
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0, 0.5f);
        yield return StartCoroutine(Wait(0.5f));

        // isRun is cleared only as the last step, after the fade's wait. Any code reading it sees
        // false only once the scene's steps are done.
        isRun = false;
		yield break;
	}

	/// <summary>
	/// Continues act 2.5 in Chinese. node0 starts already visible at scale 0.5 and y 441, the same
	/// scale and height used for the "free" framing in the previous scene, and enters through
	/// SetAni Right before the dialogue.
	/// </summary>
	public IEnumerator co_act2_5_1_zh()
    {
        node0 = FunBG(0, "scenario_scene07").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(-1684, 441).SetAlpha(1);
        node0.SetAni(csCutInNode.eAni.Right, 1000, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-1214, 441, 30);
		yield return StartCoroutine( coTalk3("free", "莱尼", 0, 0, "我要杀了你！"));

		node0.MovePos(-545, 1183, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-104, 1183, 20);
		yield return StartCoroutine( FunStandEx2("left", "leemong00", 100));
		yield return StartCoroutine( coTalk3("left", "default", 0, 0, "你不应该像那样说", "，女士。", "作为一个遵从孔子三纲五常的人，", "我不能忽视你粗鲁的说话方式。", "我希望这可以给你一个教训。"));
		yield return StartCoroutine( FunStandEx2("leftend", "leemong00", 100));

        // node0 and the new node1 both get SetAni Up with the same 1000 and 0.2 arguments, so the
        // two backgrounds change together.
        node0.SetAni(csCutInNode.eAni.Up, 1000, 0.2f);

		// node1 uses slot 1 and depth -500, while node0 uses slot 0 and depth -1000. The two nodes
		// exist side by side here instead of one replacing the other.
		node1 = FunBG(1, "scenario_scene08").SetDepth(-500).SetScale(0.7f, 0.7f).SetPos(-15, -2371).SetAlpha(1);
		node1.SetAni(csCutInNode.eAni.Up, 1000, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		// node0 is hidden only after the shared 0.2 wait, so it stays visible through the joint
		// transition and is then cleared, leaving node1 alone.
		node0.SetAlpha(0);

        // The zoom and move run for 5, but the scene waits only 1 before starting a new quick 0.2
        // zoom and move on node1.
        node1.ScaleAni(0.75f, 0.75f, 5).MovePos(-55, -1454, 5);
        yield return StartCoroutine(Wait(1));

        node1.ScaleAni(0.4f, 0.4f, 0.2f).MovePos(-12, -787, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node1.ScaleAni(0.45f, 0.45f, 10).MovePos(-9, -873, 10);
        yield return StartCoroutine(Wait(1));

        // The two back-to-back waits give one second of hold after the last zoom is started, and
        // the final fade uses the same 0.5 pattern as before. Here it is applied to node1 rather
        // than node0.
        yield return StartCoroutine(Wait(0.5f));
        node1.AlphaAni(0, 0.5f);
        yield return StartCoroutine(Wait(0.5f));

        isRun = false;
		yield break;
	}

	/// <summary>
	/// Third part of act 2.5 in Chinese. It opens the same way as co_act2_5_1_zh: scale 0.5,
	/// position -1684, 441, SetAni Right. It then alternates the same two framings between the
	/// "free" speaker and the left character.
	/// </summary>
	public IEnumerator co_act2_5_2_zh()
	{
        node0 = FunBG(0, "scenario_scene07").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(-1684, 441).SetAlpha(1);
        node0.SetAni(csCutInNode.eAni.Right, 1000, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-1214, 441, 30);
		yield return StartCoroutine( coTalk3("free", "莱尼", 0, 0, "呜...", "", "我不应该低估你的，", "甚至你的穿着也是愚蠢的！", "见鬼！"));

		node0.MovePos(-545, 1183, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-104, 1183, 20);
		// In this scene both the opening and closing wrappers pass 100 as the offset.
		yield return StartCoroutine( FunStandEx2("left", "leemong00", 100));
		yield return StartCoroutine( coTalk3("left", "default", 0, 0, "啧啧，啧啧。", "很明显，你受到的"));
		yield return StartCoroutine( FunStandEx2("leftend", "leemong00", 100));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-1214, 441, 30);
		yield return StartCoroutine(coTalk3("free", "莱尼", 0, 0, "闭嘴，你这个怪人！", "还没结束！"));

		node0.MovePos(-545, 1183, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-104, 1183, 20);
		yield return StartCoroutine(FunStandEx2("left", "leemong00", 100));
		yield return StartCoroutine( coTalk3("left", "default", 0, 0, "怪人？", "谁，我吗？", "如果长辈听到了，", "他们会震惊的。"));
		yield return StartCoroutine( FunStandEx2("leftend", "leemong00", 100));
		
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0, 0.5f);
		yield return StartCoroutine(Wait(0.5f));

		isRun = false;
		yield break;
	}

	/// <summary>
	/// English version of act 2.7.0. It waits 0.2 before building node0, then uses three framings
	/// of the same background: one for the left character, and one each for two different "free"
	/// speakers.
	/// </summary>
	public IEnumerator co_act2_7_0()
    {
        yield return StartCoroutine(Wait(0.2f));

        // Scale 0.45 and x 1362 place the node far to one side before SetAni Left brings it in
        // over 0.2. Then MovePos drifts it to x -146 while the first dialogue plays.
        node0 = FunBG(0, "scenario_scene07").SetDepth(-1000).SetScale(0.45f, 0.45f).SetPos(1362, -977).SetAlpha(1);
        node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-146, -977, 20);
        yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "They look like good people,", "but I don't want to burden them.", "The people from the facility", "were after Mom and Dad.", "They could be looking for me."));
        yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

        node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-1214, 441, 30);
        yield return StartCoroutine(coTalk3("free", "Lenny", 0, 0, "*Pant Pant* Thank God,", "that was close!"));
        
        // The left character's framing in this scene zooms in, with a quick step to 0.6 and then a
        // slow 20-length scale to 0.8 that overlaps the dialogue. This is unlike act 2.5, where
        // only the position changed.
        node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);
        yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "...Who are you?"));
        yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

        node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-1214, 441, 30);
        yield return StartCoroutine(coTalk3("free", "Lenny", 0, 0, "Whew.", "Mm? Who the hell are you?", "Why do I keep seeing people in", "such strange clothing?"));

        node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);
        yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "What's wrong with", "my school uniform?"));
        yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

        node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-1214, 441, 30);
        yield return StartCoroutine(coTalk3("free", "Lenny", 0, 0, "He has to be somewhere", "around here.", "Joshua!", "Joshua, where are you?"));

        // A third framing at y -244, used only for the second "free" speaker. It follows the same
        // quick-jump-then-drift pattern with a 30-length drift.
        node0.MovePos(-1969, -244, 0.2f).ScaleAni(0.8f, 0.8f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-1358, -244, 30);
        yield return StartCoroutine(coTalk3("free", "Joshua", 0, 0, "Welcome back, Lenny!"));
        
        node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-1214, 441, 30);
        yield return StartCoroutine(coTalk3("free", "Lenny", 0, 0, "I met some weirdo", "on my way back,", "and he almost killed me.", "You said there was", "almost no strong guys", "left around here!"));

        node0.MovePos(-1969, -244, 0.2f).ScaleAni(0.8f, 0.8f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-1358, -244, 30);
        yield return StartCoroutine(coTalk3("free", "Joshua", 0, 0, "I did. This is strange.", "", "I thought I'd cleared this area.", "", "But I saw some big hole", "form in the sky a while ago.", "What if he dropped out of there?"));

        node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-1214, 441, 30);
        yield return StartCoroutine(coTalk3("free", "Lenny", 0, 0, "We're not small-time", "pickpockets anymore.", "Our business is thriving", "because the world has", "fallen into chaos!", "We have to make", "the most of it while we can!"));

        node0.MovePos(-1969, -244, 0.2f).ScaleAni(0.8f, 0.8f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-1358, -244, 30);
		yield return StartCoroutine(coTalk3("free", "Joshua", 0, 0, "I know, I know.", "By the way, who's this?"));

		node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		// No dialogue follows this framing. Wait(1) alone holds it as a silent beat before the
		// next speaker.
		node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);

        yield return StartCoroutine(Wait(1));

        node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-1214, 441, 30);
        yield return StartCoroutine(coTalk3("free", "Lenny", 0, 0, "Oh, right. Hey, you!", "Don't make me angrier than", "I already am.", "Just give me everything", "you've got!"));

        node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
        yield return StartCoroutine(Wait(0.2f));

        node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0, 0, "*Mumble* Nothing's wrong", "with my school uniform..."));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0, 0.5f);
        yield return StartCoroutine(Wait(0.5f));

        isRun = false;
		yield break;
	}

	/// <summary>
	/// Korean version of act 2.7.0. It has the same sequence of framings, waits and fade as
	/// co_act2_7_0, but the dialogue lines are split differently, for example two lines for one
	/// speaker where the English has four.
	/// </summary>
	public IEnumerator co_act2_7_0_kr()
	{
        yield return StartCoroutine(Wait(0.2f));

		node0 = FunBG(0, "scenario_scene07").SetDepth(-1000).SetScale(0.45f, 0.45f).SetPos(1362, -977).SetAlpha(1);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-146, -977, 20);
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "분명 좋은 사람들 같아 보였지만", "폐를 끼칠 수는 없어.", "시설의 사람들에게 쫓기고 있었던", "엄마, 아빠를 생각하면", "나도 안전하지 않으니까..."));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-1214, 441, 30);
        // For this speaker, every coTalk3 call in the Korean scene passes 100, 250 as the two
        // numeric arguments. The other speaker's "free" lines here, and the same speaker's lines
        // in the English scene, pass 0, 0.
        yield return StartCoroutine(coTalk3("free", "레니", 100, 250, "헉헉! 아이고 죽다 살아났네."));
        
		node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0, 0, "...? 누구지?"));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-1214, 441, 30);
		yield return StartCoroutine(coTalk3("free", "레니", 100, 250, "휴우.", "응? 너는 또 뭐야?", "오늘따라 이상한 옷을 입은", "놈들이 왜 이렇게 많은 거야?"));

		node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0, 0, "내 교복이 어때서..."));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-1214, 441, 30);
        yield return StartCoroutine(coTalk3("free", "레니", 100, 250, "이 근처에 있을텐데?", "조슈아!", "조슈아, 어딨어!"));

		node0.MovePos(-1969, -244, 0.2f).ScaleAni(0.8f, 0.8f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-1358, -244, 30);
		yield return StartCoroutine(coTalk3("free", "조슈아", 0, 0, "웰컴웰컴! 돌아왔니 레니?"));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-1214, 441, 30);
		yield return StartCoroutine(coTalk3("free", "레니", 100, 250, "중간에 이상한 놈팽이를", "만나서 죽을 뻔했다고!", "네가 이 근처에 강한 놈은", "이제 거의 없다고 했잖아!"));

		node0.MovePos(-1969, -244, 0.2f).ScaleAni(0.8f, 0.8f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-1358, -244, 30);
		yield return StartCoroutine(coTalk3("free", "조슈아", 0, 0, "그래그래? 그것참 이상하군.", "이 주변은 분명 정리해 뒀는데 말이야.", "조금 전 하늘에 뭔가 커다란 구멍 같은 게", "생겼었는데 혹시 거기서 나온 손님일까?"));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-1214, 441, 30);
		yield return StartCoroutine(coTalk3("free", "레니", 100, 250, "촌뜨기 도적단에 불과한 우리가 활개를", "칠 수 있는 건 전부 이 난리 덕분이라구!", "영역을 넓히고 싶으면", "너도 더 부지런히 움직이란 말야!"));

		node0.MovePos(-1969, -244, 0.2f).ScaleAni(0.8f, 0.8f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-1358, -244, 30);
		yield return StartCoroutine(coTalk3("free", "조슈아", 0, 0, "알아알아.", "근데 이 손님은 누구시지?"));

		node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);

		yield return StartCoroutine(Wait(1));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-1214, 441, 30);
		yield return StartCoroutine(coTalk3("free", "레니", 100, 250, "아 그렇지. 이봐 너!", "열 받는데 너라도 털어야겠다!"));

		node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0, 0, "(중얼중얼) 내 교복이 어때서..."));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0, 0.5f);
		yield return StartCoroutine(Wait(0.5f));

		// As in the other scenes, isRun is cleared after the final fade's wait, and then yield
		// break ends the coroutine.
		isRun = false;
		yield break;
	}


}
