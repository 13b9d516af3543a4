/*
 * Plays scripted cut-in scenes as coroutines on the partial csScenario MonoBehaviour, one
 * coroutine per scene and language. Each coroutine builds its image nodes with FunBG or FunLoad,
 * then alternates tweens on those nodes with dialogue. A character with a stand is bracketed by
 * FunStandEx2 calls, "right"/"rightend" or "left"/"leftend", around coTalk3, while a "free"
 * speaker passes a name and needs no stand call. Every step is awaited through yield return
 * StartCoroutine, so the script runs strictly in order, and most fixed Wait durations equal the
 * duration argument of the tween just started. node0 and node1 are reassigned at the start of each
 * scene, nodeLeft and nodeRight are only read, and each coroutine ends by fading an image out and
 * setting isRun to false.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class csScenario : MonoBehaviour
{
	// CO. 1-7-2
	public IEnumerator co_act1_7_2_th()
	{
		// Talking with Matthew. Matthew gets angry.
		node1 = FunBG(1, "scenario_scene03").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(460, -2716);
		// The background starts far below its final frame and gets SetAni Up; Wait(0.35f) matches
		// the 0.35 argument, so the slow leftward SetAni with 10.0 is only issued after that.
		node1.SetAni(csCutInNode.eAni.Up, 1500.0f, 0.35f);
		yield return StartCoroutine(Wait(0.35f));
		node1.SetAni(csCutInNode.eAni.Left, 50.0f, 10.0f);

		// WaitInput(2.0f) is the only pause in this scene not tied to a tween; the opening shot
		// holds on it before the first reframe.
		yield return StartCoroutine(WaitInput(2.0f));

		// A quick reframe to (0, -926) at scale 0.35 is awaited for 0.35 seconds, then a call with
		// 30.0 drifts to (14, -792) and scale 0.3 under the dialogue; this quick-then-slow pair
		// recurs through the scene.
		node1.MovePos(0, -926, 0.5f).ScaleAni(0.35f, 0.35f, 0.35f);
		yield return StartCoroutine(Wait(0.35f));
		node1.MovePos(14, -792, 30.0f).ScaleAni(0.3f, 0.3f, 30.0f);

		// Ulsiz speaks through a stand: the "right" call before coTalk3 and the "rightend" call
		// after it bracket each of his lines.
		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"อะไรนะ?!"));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));

		// The second reframe pulls back to (0, -626), then drifts to (100, -640) and zooms to 0.4
		// under Jacob's first line.
		node1.MovePos(0, -626, 0.5f).ScaleAni(0.35f, 0.35f, 0.35f);
		yield return StartCoroutine(Wait(0.35f));
		node1.MovePos(100, -640, 30.0f).ScaleAni(0.4f, 0.4f, 30.0f);

		// A "free" speaker passes the character name as the second argument and has no stand call;
		// the two numbers are offsets passed to coTalk3.
		yield return StartCoroutine(coTalk3("free", "เจคอบ", 0f, -200f,
			"พอได้แล้ว",
			"ฉันต้องขอโทษแทนตาแก่แมทธิวนี่ด้วย"));

		// Framing used before every Matthew line: scale 0.6 at (-981, -1030), followed by a 30.0
		// drift of 100 units in y to (-981, -930).
		node1.ScaleAni(0.6f, 0.6f, 0.21f).MovePos(-981, -1030, 0.21f);
		yield return StartCoroutine(Wait(0.21f));
		node1.MovePos(-981, -930, 30.0f);

		yield return StartCoroutine(coTalk3("free", "แมทธิว", -200, 200f,
			"แกเรียกใครว่าตาแก่นะ?!"));
		// Framing used before each Jacob line: scale 0.5 at (-1258, 289), then a slow drift down
		// to y 189.
		node1.ScaleAni(0.5f, 0.5f, 0.21f).MovePos(-1258, 289, 0.21f);
		yield return StartCoroutine(Wait(0.21f));
		node1.MovePos(-1258, 189, 30.0f);

		yield return StartCoroutine(coTalk3("free", "เจคอบ", 200f, 200f,
			"หุบปากเถอะ แมทธิว",
			"ฉันบอกแล้วว่าห้ามแกลักพาตัวใครมาอีก!"));

		node1.ScaleAni(0.6f, 0.6f, 0.21f).MovePos(-981, -1030, 0.21f);
		yield return StartCoroutine(Wait(0.21f));
		node1.MovePos(-981, -930, 30.0f);

		yield return StartCoroutine(coTalk3("free", "แมทธิว", -200, 200f,
			"แต่ผู้หญิงคนนี้มีเสียงที่ไพเราะ","กว่าทุกคนที่ฉันเคยได้ยินมา","ฮี่ฮี่ เธอเป็นของฉัน"));

		// The third framing, scale 0.4 at (175, 15), serves the exchange between Eunji and Ulsiz;
		// the 30.0 zoom below eases it back to 0.35.
		node1.ScaleAni(0.4f, 0.4f, 0.21f).MovePos(175, 15, 0.21f);
		yield return StartCoroutine(Wait(0.21f));

		node1.ScaleAni(0.35f, 0.35f, 30.0f);

		// Talking between Im Eunji and Ulsiz is proceed.
		yield return StartCoroutine(Wait(0.21f));
		yield return StartCoroutine(coTalk3("free", "อึนจี", 0f, 0f, "*สะดุ้ง*"));
		// The background is dimmed to 0.2 while Ulsiz's stand is up; the next Jacob framing chains
		// AlphaAni(1.0f, 0.21f) to bring it back.
		node1.AlphaAni(0.2f, 0.21f);
		yield return StartCoroutine(Wait(0.21f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"พอกันที!",
			"ฉันไม่ยอมปล่อยแกไปแน่!"));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));

		// Returns to the Jacob framing and, in the same chain, restores alpha 1.0 after the 0.2
		// dim.
		node1.ScaleAni(0.5f, 0.5f, 0.21f).MovePos(-1258, 289, 0.21f).AlphaAni(1.0f, 0.21f);
		yield return StartCoroutine(Wait(0.21f));
		// This drift runs sideways, 200 units in x, rather than the 100 in y used after the other
		// Jacob framing.
		node1.MovePos(-1058, 289, 30.0f);

		yield return StartCoroutine(coTalk3("free", "เจคอบ", 200f, 200f,
			"หยุดก่อน!\u00A0เขาอาจะแก่และทำตัวเก้งก้าง",
			"แต่ฉันจะไม่ยอมปล่อยให้เขาตายแน่",
			"ขอโทษทีนะ แต่ฉันต้องพาตัวเขาไปด้วย"));

		// No Wait follows this tween: the stand call is awaited instead, so the reframe and the
		// dim to 0.3 run while the stand comes in, and the slow zoom is only issued after it.
		node1.ScaleAni(0.4f, 0.4f, 0.21f).MovePos(175, 15, 0.21f).AlphaAni(0.3f, 0.21f);
		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100f));
		node1.ScaleAni(0.35f, 0.35f, 30.0f);

		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"อะไรนะ?\u00A0หยุดเลย พวกแกทั้งคู่!"));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));

		node1.ScaleAni(0.6f, 0.6f, 0.21f).MovePos(-981, -1030, 0.21f).AlphaAni(1.0f, 0.21f);
		yield return StartCoroutine(Wait(0.21f));
		// Only the scale drifts here, from 0.6 to 0.65 over 30.0, instead of the position.
		node1.ScaleAni(0.65f, 0.65f, 30.0f);

		yield return StartCoroutine(coTalk3("free", "แมทธิว", -200f, 200f,
			"เฮ้ย แกเรียกใครว่าตาแก่?!"));

		// The background fades over 1.0 with a matching wait before isRun is cleared.
		node1.AlphaAni(0.0f, 1.0f);
		yield return StartCoroutine(Wait(1.0f));

		// isRun is set false only here, as the coroutine's last step; each scene coroutine in this
		// file ends the same way.
		isRun = false;
		yield break;
	}

	// CO. 1-7-0
	public IEnumerator co_act1_7_0_zh()
	{
		// Talking with Roll. "...Why were you sitting alone?"
		node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(300, 800).SetAlpha(0).AlphaAni(0.2f, 1.0f);
		// The rock image is loaded with FunLoad at depth 0, above the background at -1000, and
		// placed at x -2161 until its SetAni calls later in the scene.
		node1 = FunLoad(1, "scenario_scene_rock").SetDepth(0).SetScale(0.3f, 0.3f).SetPos(-2161, 319);
		// The background is sent toward (-300, -800) with a 150.0 argument, far longer than any
		// wait in the scene, while the one-second wait matches the 1.0 of its chained AlphaAni.
		node0.MovePos(-300, -800, 150.0f);
		yield return StartCoroutine(Wait(1.0f));

		// Dialogue alternates Ulsiz on the right and Roll on the left; Ulsiz uses offset -100 on
		// entry and end, Roll 200 on entry and 0 on her "leftend" call.
		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"顺便问一下，你在这里干什么？",
			"像你这样的小孩不应该独自一人。"));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));

		yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"小孩？我不是小孩 ",
			"我只是像个小孩！"));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"噢，是吗？ 那你多大？"));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));

		yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"4岁，等等，可能是3岁。"));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"错了？你和刚学步的孩子一样小。"));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));

		yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
		// coTalk3 receives from one to thirteen lines per call in this file; this call passes
		// thirteen, two of them empty strings.
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"啊，不要再问我愚蠢的问题了！",
			"是的！",
			"你根本就不迷人，",
			"你知道吗？",
			"不管怎么说，",
			"我来这是为了寻找我的爸爸。",
			"他走丢的时候和我的哥哥在一起。",
			"",
			"我在别的地方拯救一栋起火的大楼里的生命，",
			"",
			"并且它让我如此心烦，",
			"罗尔什么也没看到！",
			"罗尔扑通一下就疯狂了！"));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"你的意思是“希望。”",
			"好吧，你的爸爸是谁？",
			"你指的是国际知名的机器人工程师，",
			"凯奇博士？"));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));

		yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"是的，那就是他。 ",
			"我那爱唠叨的爸爸失踪了...",
			"*悲伤*因此我的哥哥罗尔现在孤身一人。"));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0f));

		// SetAni Right here and Left below bracket Ulsiz's question about the brother; neither is
		// awaited, so the stand and dialogue proceed during the animation.
		node1.SetAni(csCutInNode.eAni.Right, 1500.0f, 0.35f);

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"你是指罗克",
			"",
			"那个比你先制造出的反恐怖主义机器人吗？"));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));

		node1.SetAni(csCutInNode.eAni.Left, 1500.0f, 0.35f);

		yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"是的，",
			"我正在这个恶魔岛检测他的遇险信号，",
			"不过信号很弱。"));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"在这个恶魔岛上？",
			" 但恶魔岛只是个古老的监狱。",
			"甚至是个流行的旅游景点。"));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));

		// Only node0 gets the closing fade in this coroutine; node1 has no AlphaAni here.
		node0.AlphaAni(0.0f, 1.0f);
		yield return StartCoroutine(Wait(1.0f));

		isRun = false;
		yield break;
	}

	// CO. 1-7-1
	public IEnumerator co_act1_7_1_zh()
	{
		// Talking with Roll.
		node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(-200, 500).SetAlpha(0).AlphaAni(0.2f, 1.0f);
		// node1 sits at depth -500, in front of the background, with the 0.6 scale and y -1030 of
		// the Matthew framing in the 1-7-2 scenes but at x -2981, 2000 units further left; the
		// later SetAni Right passes 2000.0, the same gap.
		node1 = FunBG(1, "scenario_scene03").SetDepth(-500).SetScale(0.6f, 0.6f).SetPos(-2981, -1030);
		node0.MovePos(200, 100, 60.0f);
		yield return StartCoroutine(Wait(1.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"我不明白你为什么在这里寻找",
			"罗克的信号，",
			"然而，我会帮你找到他的。",
			"我必须找到",
			"我在这个岛上醒来的原因。"));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));

		yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"噢？你终究也是个好人吗？"));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));

		// The scream box is loaded into slot 6 with RegRenderer("all") and starts at scale 0.1 and
		// alpha 0, invisible until the pop below.
		csCutInNode _screambox = FunLoad(6, "scenario_scene_talkbox_1").RegRenderer("all").SetScale(0.1f, 0.1f).SetAlpha(0.0f);

		// Pops to scale and alpha 1.0 over 0.1 while shaking; the shake's 1.5 equals the 0.1 and
		// 1.4 second waits that follow, the box's whole time before it is hidden.
		_screambox.ScaleAni(1.0f, 1.0f, 0.1f).AlphaAni(1.0f, 0.1f).Shake(1.5f, 15.0f, 40.0f);
		yield return StartCoroutine(Wait(0.1f));

		// Label speed becomes 5.0 for the scream text only and is set to 10.0 again before normal
		// dialogue resumes, so the two calls work as a pair.
		csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 5.0f, 100.0f);
		// The bracketed codes around the text are markup handed to the label along with it.
		csCutInManager.instance.SetLabelDirect("[c80e12]*尖叫*[-]", 0, 0, 100);
		yield return StartCoroutine(Wait(1.4f));
		// The label is hidden before the box shrinks and fades over 0.15, and the one-second wait
		// keeps the next stand back until after that.
		csCutInManager.instance.LabelHide();
		_screambox.AlphaAni(0.0f, 0.15f).ScaleAni(0.0f, 0.0f, 0.15f);
		yield return StartCoroutine(Wait(1f));

		csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 10.0f, 100.0f);

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"嗯？那是什么？",
			"罗尔，让我们去看个究竟！"));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));

		yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"你这样做是因为这是一个女人的声音,",
			"不是吗？"));
		// The background fade and node1's slide start before the "leftend" call and are not
		// awaited, so they run alongside it; Wait(0.6f) then gives the 0.35 slide time to finish.
		node0.AlphaAni(0.0f, 0.3f);
		node1.SetAni(csCutInNode.eAni.Right, 2000.0f, 0.35f);
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));
		yield return StartCoroutine(Wait(0.6f));

		yield return StartCoroutine(coTalk3("free", "马修", 0f, 0f,
			"*轻笑*",
			"你的余生只为我而唱。"));
		// Fun_1_7_1_MatthewShow is called with false after each Matthew line and with true after
		// each reply, before that speaker's end call.
		yield return StartCoroutine(Fun_1_7_1_MatthewShow(false));

		yield return StartCoroutine(FunStandEx2("left", "eunji01", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"*尖叫*救命！"));
		yield return StartCoroutine(Fun_1_7_1_MatthewShow(true));
		yield return StartCoroutine(FunStandEx2("leftend", "eunji01", -100));

		yield return StartCoroutine(coTalk3("free", "马修", 0f, 0f,
			"是的！ 声音大点！\u00A0声音大点！",
			"哈哈！"));

		yield return StartCoroutine(Fun_1_7_1_MatthewShow(false));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"像她这么一个漂亮的女人在这样一个荒凉的地方做什么？",
			"",
			"等等，那并不重要。喂，你这个蠢货！!"));
		yield return StartCoroutine(Fun_1_7_1_MatthewShow(true));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200));

		yield return StartCoroutine(coTalk3("free", "马修", 0f, 0f,
			"嗯？",
			"你是谁？"));
		yield return StartCoroutine(Fun_1_7_1_MatthewShow(false));

		// From here the last two speakers leave through SetAni Right on nodeRight and nodeLeft
		// instead of their end calls, each followed by a short wait.
		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"我们是“明天之英雄”！ ",
			"我们是来拯救她的！",
			"我不会忽略像这样的东西。",
			"罗尔，我们走吧！"));
		nodeRight.SetAni(csCutInNode.eAni.Right, 2000.0f, 0.35f);
		yield return StartCoroutine(Wait(0.5f));

		yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"...你像我想的一样蠢。"));

		nodeLeft.SetAni(csCutInNode.eAni.Right, 2000.0f, 0.35f);
		yield return StartCoroutine(Wait(0.7f));

		// The closing fade is on node1, the foreground image of this scene; node0 was already
		// faded during Roll's line.
		node1.AlphaAni(0.0f, 1.0f);
		yield return StartCoroutine(Wait(1.0f));

		isRun = false;
		yield break;
	}

	/// <summary>
	/// Stages the same scene as co_act1_7_2_th with Chinese text; every node call, wait and offset
	/// matches that version one for one, so a staging change in one leaves the two scenes different
	/// unless it is repeated in the other.
	/// </summary>
	public IEnumerator co_act1_7_2_zh()
	{
		// Talking with Matthew. Matthew gets angry.
		node1 = FunBG(1, "scenario_scene03").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(460, -2716);
		node1.SetAni(csCutInNode.eAni.Up, 1500.0f, 0.35f);
		yield return StartCoroutine(Wait(0.35f));
		node1.SetAni(csCutInNode.eAni.Left, 50.0f, 10.0f);

		yield return StartCoroutine(WaitInput(2.0f));

		node1.MovePos(0, -926, 0.5f).ScaleAni(0.35f, 0.35f, 0.35f);
		yield return StartCoroutine(Wait(0.35f));
		node1.MovePos(14, -792, 30.0f).ScaleAni(0.3f, 0.3f, 30.0f);

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"什么？！"));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));


		node1.MovePos(0, -626, 0.5f).ScaleAni(0.35f, 0.35f, 0.35f);
		yield return StartCoroutine(Wait(0.35f));
		node1.MovePos(100, -640, 30.0f).ScaleAni(0.4f, 0.4f, 30.0f);

		yield return StartCoroutine(coTalk3("free", "雅各", 0f, -200f,
			"够了。",
			"为这个老家伙，我向你道歉，马修。"));

		node1.ScaleAni(0.6f, 0.6f, 0.21f).MovePos(-981, -1030, 0.21f);
		yield return StartCoroutine(Wait(0.21f));
		node1.MovePos(-981, -930, 30.0f);

		yield return StartCoroutine(coTalk3("free", "马修", -200, 200f,
			"你管谁叫老家伙？！"));
		node1.ScaleAni(0.5f, 0.5f, 0.21f).MovePos(-1258, 289, 0.21f);
		yield return StartCoroutine(Wait(0.21f));
		node1.MovePos(-1258, 189, 30.0f);

		yield return StartCoroutine(coTalk3("free", "雅各", 200f, 200f,
			"马修，闭嘴。",
			"我告诉过你不要绑架任何人！"));

		node1.ScaleAni(0.6f, 0.6f, 0.21f).MovePos(-981, -1030, 0.21f);
		yield return StartCoroutine(Wait(0.21f));
		node1.MovePos(-981, -930, 30.0f);

		yield return StartCoroutine(coTalk3("free", "马修", -200, 200f,
			"但是这个女孩的声音不像我之间听到的。",
			"",
			"呵呵，她是我的。"));

		node1.ScaleAni(0.4f, 0.4f, 0.21f).MovePos(175, 15, 0.21f);
		yield return StartCoroutine(Wait(0.21f));

		node1.ScaleAni(0.35f, 0.35f, 30.0f);

		// Talking between Im Eunji and Ulsiz is proceed.
		yield return StartCoroutine(Wait(0.21f));
		// Eunji speaks as a free speaker inside the 0.4 framing set above; the dim to 0.2 starts
		// only after her line ends.
		yield return StartCoroutine(coTalk3("free", "恩知", 0f, 0f,
			"*喘气*"));
		node1.AlphaAni(0.2f, 0.21f);
		yield return StartCoroutine(Wait(0.21f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"这就行了！",
			"我不能让你成功的！"));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));

		node1.ScaleAni(0.5f, 0.5f, 0.21f).MovePos(-1258, 289, 0.21f).AlphaAni(1.0f, 0.21f);
		yield return StartCoroutine(Wait(0.21f));
		node1.MovePos(-1058, 289, 30.0f);

		yield return StartCoroutine(coTalk3("free", "雅各", 200f, 200f,
			"住手！\u00A0他可能又老又令人难堪，",
			"但是我不打算让他死。",
			"抱歉，他在我手上。"));

		node1.ScaleAni(0.4f, 0.4f, 0.21f).MovePos(175, 15, 0.21f).AlphaAni(0.3f, 0.21f);
		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100f));
		node1.ScaleAni(0.35f, 0.35f, 30.0f);

		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"什么？\u00A0站在那儿别动，你们两个！"));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));

		node1.ScaleAni(0.6f, 0.6f, 0.21f).MovePos(-981, -1030, 0.21f).AlphaAni(1.0f, 0.21f);
		yield return StartCoroutine(Wait(0.21f));
		node1.ScaleAni(0.65f, 0.65f, 30.0f);

		yield return StartCoroutine(coTalk3("free", "马修", -200f, 200f,
			"喂，你管谁叫老家伙？！"));

		node1.AlphaAni(0.0f, 1.0f);
		yield return StartCoroutine(Wait(1.0f));

		isRun = false;
		yield break;
	}

	// CO. 1-9-0
	public IEnumerator co_act1_9_0()
	{
		// Ulsiz talks about this situation.
		node0 = FunBG(0, "scenario_scene03").SetDepth(-1000).SetScale(0.35f, 0.35f).SetPos(0, 2100);
		// The background enters with SetAni Down; after the matching 0.21 wait it drifts from y
		// 2100 toward y 1000 with 60.0.
		node0.SetAni(csCutInNode.eAni.Down, 900.0f, 0.21f);
		yield return StartCoroutine(Wait(0.21f));
		node0.MovePos(0, 1000, 60.0f);

		// Every speaker in this scene, whoever it is, goes through the same "left" slot with
		// offset -200 on both the entry and the end call.
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"What is with all this equipment?",
			"",
			"Who knew there was a facility",
			"like this in the middle of Alcatraz?"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "eunji01", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"All these people...",
			"All of them are dead!"));
		yield return StartCoroutine(FunStandEx2("leftend", "eunji01", -200f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"and all of them were",
			"experimented on,",
			"before they died.",
			"This is terrible."));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "roll00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"Hm... Everyone, this way!"));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"Wait just a minute.",
			"There are some things that ",
			"don't add up. For instance, this",
			"strange facility, and the fact ",
			"that your brother is sending",
			"you a distress signal. It sounds like",
			" he needs help, but the last time",
			"I saw him on the news,",
			"he was wiping the floor with",
			"dozens of fully armed terrorists.",
			"If there's someone who's",
			"even stronger than him,",
			"then we're in big trouble."));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "roll00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"Hey, don't worry too much.",
			"",
			"If push comes to shove,",
			"I can always fly us out of here."));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", -200f));

		// Both eunji00 and eunji01 appear in this scene as stand names for Eunji's lines.
		yield return StartCoroutine(FunStandEx2("left", "eunji00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"And,",
			"even if it's frightfully dangerous,",
			"We can't leave Roll ",
			"to look for her brother by herself.",
			"She's just a little girl.",
			"I can't tell for sure, but this facility",
			"doesn't look like it was created with",
			"good intentions.",
			"Ulsiz, you were strong enough to ",
			"save me. I know you",
			"can save her brother. We'll be okay",
			"as long as we're careful."));
		yield return StartCoroutine(FunStandEx2("leftend", "eunji00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"Eunji, you don't know what",
			"you're talking about.",
			"This girl, Roll, is not",
			"what she looks like—"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "roll00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"Argh,can't you just shut up?",
			"You're more cowardly than this girl",
			"cowardly than this girl",
			"we've just met."));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"No, I mean—"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "roll00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"If you don't stop rambling",
			"I'm leaving you here! Hmpf!"));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "eunji00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"Ulsiz, come on!"));
		// The last two exits skip "leftend" and run SetAni Right on nodeLeft instead, each
		// followed by Wait(0.5f), longer than the 0.35 argument.
		nodeLeft.SetAni(csCutInNode.eAni.Right, 2000.0f, 0.35f);
		yield return StartCoroutine(Wait(0.5f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"Sigh... What have",
			"I gotten myself into?"));
		nodeLeft.SetAni(csCutInNode.eAni.Right, 2000.0f, 0.35f);
		yield return StartCoroutine(Wait(0.5f));

		// As in the other scenes, the background fades over 1.0 with a matching wait before isRun
		// is cleared.
		node0.AlphaAni(0.0f, 1.0f);
		yield return StartCoroutine(Wait(1.0f));

		isRun = false;
		yield break;
	}
}
