/*
 * Two scripted scene coroutines of the partial csScenario class, each playing its scene strictly
 * in order. Backgrounds are created with FunBG into the shared node0, node1 and node2 fields and
 * animated through chained Set, Move, Scale and Alpha calls. Dialogue alternates FunStandEx2 and
 * coTalk3 calls, each awaited with yield return StartCoroutine so a step starts only after the
 * previous one ends. Most Wait calls after an animation use that animation's duration, so the next
 * step begins once the motion finishes. Each coroutine fades its backgrounds out and sets the
 * shared isRun flag to false as its last step.
 */
using UnityEngine;
using System.Collections;

public partial class csScenario : MonoBehaviour
{
	/// <summary>
	/// Works only on node0, which it dims to 0.3 alpha before each "right" line and restores to 1
	/// before each "free" line, so the background fades behind that speaker.
	/// </summary>
	public IEnumerator co_act1_10_1_zh()
	{
		// Depth -1000, scale 0.55 and x -3300 are set before SetAni, so the cut-in animation
		// starts from this state.
		node0 = FunBG(0, "scenario_scene04").SetDepth(-1000).SetScale(0.55f, 0.55f).SetPos(-3300, 1350);
		node0.SetAni( csCutInNode.eAni.Right, 2000, 0.35f );
		// The wait equals the 0.35 passed to SetAni, so the long pan below starts only after the
		// cut-in.
		yield return StartCoroutine( Wait( 0.35f ) );
		// A duration of 60 against the short values elsewhere makes this a slow drift that keeps
		// running through the dialogue, since nothing waits on it.
		node0.MovePos(-1100, 1350, 60);

		yield return StartCoroutine( coTalk3 ( "free", "雅各 & 马修", 0, 0, "呜...见鬼！" ) );


		// The 0.3 alpha here pairs with AlphaAni(1f, 0.21f) before each "free" line, so the
		// background toggles 1 → 0.3 → 1 as the speakers alternate.
		node0.AlphaAni(0.3f, 0.3f);
		yield return StartCoroutine (FunStandEx2("right", "ulsiz00", -200));
		yield return StartCoroutine( coTalk3 ( "right", "default", 0, 0, "我不会杀你们的。", "", "整个世界正处于混乱中，", "但是我不会对你们卑躬屈膝的。" ) );

		node0.AlphaAni(1f, 0.21f);
		yield return StartCoroutine ( FunStandEx2("rightend", "ulsiz00", -200) );
		yield return StartCoroutine( coTalk3 ( "free", "雅各", 200, 200, "对我们卑躬屈膝？", "噗...\u00A0哈哈！" ) );

		node0.AlphaAni(0.3f, 0.21f);
		yield return StartCoroutine (FunStandEx2("right", "ulsiz00", -200));
		yield return StartCoroutine( coTalk3 ( "right", "default", 0, 0, "有什么这么好笑？" ) );

		node0.AlphaAni(1f, 0.21f);
		yield return StartCoroutine ( FunStandEx2("rightend", "ulsiz00", -200) );
		yield return StartCoroutine( coTalk3 ( "free", "雅各", 200, 200, "你不知道为什么一夜之间在恶魔岛的中央", "", "出现了这个巨大的研究中心 ", "或为什么我违背我的意愿来守卫它。" ) );

		node0.AlphaAni(0.3f, 0.21f);
		yield return StartCoroutine (FunStandEx2("right", "ulsiz00", -200));
		yield return StartCoroutine( coTalk3 ( "right", "default", 0, 0, "如果你知道,", "为什么不告诉我们？" ) );

		node0.AlphaAni(1f, 0.21f);
		yield return StartCoroutine ( FunStandEx2("rightend", "ulsiz00", -200) );
		yield return StartCoroutine( coTalk3 ( "free", "雅各", 200, 200, "哼，我凭什么要告诉你们？  ", "你们闯入了我的地盘。" ) );

		node0.AlphaAni(0.3f, 0.21f);
		yield return StartCoroutine (FunStandEx2("right", "ulsiz00", -200));
		yield return StartCoroutine( coTalk3 ( "right", "default", 0, 0, "如此势利，不是吗？" ) );

		// The end call comes before the alpha change here, unlike the earlier exchanges, so the
		// portrait is closed before the background comes back to full alpha and zooms.
		yield return StartCoroutine ( FunStandEx2("rightend", "ulsiz00", -200) );
		// All three animations share the 0.21 duration and run together; the Wait(0.21f) below
		// covers them.
		node0.AlphaAni(1f, 0.21f).MovePos(50, 0, 0.21f).ScaleAni(0.45f, 0.45f, 0.21f);
		yield return StartCoroutine (Wait (0.21f));
		// Started only after the 0.21 wait, so the slow shrink to 0.35 over 30 begins once the
		// quick scale to 0.45 has ended.
		node0.ScaleAni(0.35f, 0.35f, 30);


		yield return StartCoroutine( WaitInput( 1f ) );
		node0.AlphaAni(0.2f, 0.2f);
		yield return StartCoroutine (FunStandEx2("left", "rockcore", 200));
		// Lines from "rockcore" are wrapped in a bracketed tag closed by [-], which marks them
		// apart from the other speakers' plain text.
		yield return StartCoroutine( coTalk3 ( "left", "default", 0, 0, "[0c35ff]*嘟嘟*[-]" ) );

		// From here every "left" or "right" call is closed by its matching "leftend" or "rightend"
		// before the next speaker appears, so only one side is open at a time.
		yield return StartCoroutine ( FunStandEx2("leftend", "rockcore", 200) );
		yield return StartCoroutine (FunStandEx2("left", "roll00", 200));
		yield return StartCoroutine( coTalk3 ( "left", "default", 0, 0, "啊，原来你在这！\u00A0", "所有人，跟我的哥哥打招呼！" ) );

		yield return StartCoroutine ( FunStandEx2("leftend", "roll00", 200) );
		yield return StartCoroutine (FunStandEx2("left", "rockcore", 200));
		yield return StartCoroutine( coTalk3 ( "left", "default", 0, 0, "[0c35ff]....[-]", "" ) );



		yield return StartCoroutine ( FunStandEx2("leftend", "rockcore", 200) );

		yield return StartCoroutine (FunStandEx2("right", "ulsiz00", 200));
		yield return StartCoroutine( coTalk3 ( "right", "default", 0, 0, "...." ) );
		
		yield return StartCoroutine ( FunStandEx2("rightend", "ulsiz00", 200) );
		yield return StartCoroutine (FunStandEx2("left", "roll00", 200));
		yield return StartCoroutine( coTalk3 ( "left", "default", 0, 0, "啊，你不能理解他吗？", "", " 好吧，我会来做介绍。", "这是我兄弟的核心。!" ) );


		yield return StartCoroutine ( FunStandEx2("leftend", "roll00", 200) );

		yield return StartCoroutine (FunStandEx2("right", "ulsiz00", 200));
		yield return StartCoroutine( coTalk3 ( "right", "default", 0, 0, "呃...\u00A0我应该打招呼吗？" ) );

		yield return StartCoroutine ( FunStandEx2("rightend", "ulsiz00", 200) );

		yield return StartCoroutine (FunStandEx2("left", "rockcore", 200));
		yield return StartCoroutine( coTalk3 ( "left", "default", 0, 0, "[0c35ff]*劈啪*罗尔...[-]", "[0c35ff]伦敦...博士...[-]" ) );

		yield return StartCoroutine ( FunStandEx2("leftend", "rockcore", 200) );

		yield return StartCoroutine (FunStandEx2("left", "eunji00", 200));
		yield return StartCoroutine( coTalk3 ( "left", "default", 0, 0, "我认为你的哥哥正在试图告诉我们一些事情。" ) );

		yield return StartCoroutine ( FunStandEx2("leftend", "eunji00", 200) );

		yield return StartCoroutine (FunStandEx2("left", "roll00", 200));
		yield return StartCoroutine( coTalk3 ( "left", "default", 0, 0, "嗯？罗克，你想说什么？" ) );

		yield return StartCoroutine ( FunStandEx2("leftend", "roll00", 200) );

		yield return StartCoroutine (FunStandEx2("left", "rockcore", 200));
		yield return StartCoroutine( coTalk3 ( "left", "default", 0, 0, "[0c35ff]...伦敦...[-]", "[0c35ff]*劈啪*博士...人质...[-]" ) );

		
		yield return StartCoroutine ( FunStandEx2("leftend", "rockcore", 200) );
		yield return StartCoroutine (FunStandEx2("left", "roll00", 200));
		yield return StartCoroutine( coTalk3 ( "left", "default", 0, 0, "哼，听起来他想让我们去伦敦。" ) );

		yield return StartCoroutine ( FunStandEx2("leftend", "roll00", 200) );

		yield return StartCoroutine (FunStandEx2("right", "ulsiz00", 200));
		yield return StartCoroutine( coTalk3 ( "right", "default", 0, 0, "你的意思是什么，听起来像？", "意思是你也不了解他。" ) );

		yield return StartCoroutine ( FunStandEx2("rightend", "ulsiz00", 200) );
		yield return StartCoroutine (FunStandEx2("left", "roll00", 200));
		yield return StartCoroutine( coTalk3 ( "left", "default", 0, 0, "呵呵。 不管怎样，我们去伦敦！" ) );

		yield return StartCoroutine ( FunStandEx2("leftend", "roll00", 200) );
		yield return StartCoroutine (FunStandEx2("left", "eunji00", 200));
		yield return StartCoroutine( coTalk3 ( "left", "default", 0, 0, "我还从没去过英国！", "我的心在扑扑的跳！" ) );

		yield return StartCoroutine ( FunStandEx2("leftend", "eunji00", 200) );
		yield return StartCoroutine (FunStandEx2("right", "ulsiz00", 200));
		yield return StartCoroutine( coTalk3 ( "right", "default", 0, 0, "甚至恩知已经失去了它...？" ) );

		yield return StartCoroutine ( FunStandEx2("rightend", "ulsiz00", 200) );
		// The 1f wait equals the fade length, so isRun becomes false only once node0 has reached
		// alpha 0.
		node0.AlphaAni(0f, 1f);
		yield return StartCoroutine (Wait (1f));
		isRun = false;
		yield break;
	}

	/// <summary>
	/// Uses three nodes: node0 for the narration shots, node1 for the main dialogue background and
	/// node2 for an overlay added midway, all faded to 0 before isRun is cleared.
	/// </summary>
	public IEnumerator co_act1_1_0_kr()
	{
		yield return StartCoroutine (Wait (0.3f));

		node0 = FunBG (0, "scenario_scene00").SetDepth (-1000).SetScale (0.5f, 0.5f).SetPos (2000, -2800);
		// node1 is built now but at alpha 0 and stays hidden until its AlphaAni at the third
		// narration shot.
		node1 = FunBG(1, "scenario_scene01").SetDepth(-500).SetScale(2f, 2f).SetPos(0, -3400).SetAlpha(0);
		node0.MovePos (500, -1300, 0.35f);
		yield return StartCoroutine (Wait (0.35f));
		// After the 0.35 quick move, this 10-long drift overlaps the following 2f wait and the
		// 2-long fade to alpha 0.
		node0.MovePos (-1500, -900, 10);
		yield return StartCoroutine (Wait (2f));
		node0.AlphaAni (0, 2);
		yield return StartCoroutine (Wait (2f));

		// Set once before both narration labels; the dialogue section later changes it to 10f,
		// 100f.
		csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 5f, 15f);
		csCutInManager.instance.SetLabelDirect ("20년 전, 미확인 비행물체가 등장했다. \n그러나 인류의 기술로는 접근을 할 수 없었고,\n어떤 반응도 없이 그저 푸른 하늘 허공에 떠 있을 뿐이었다.",0, 0, 40);
		yield return StartCoroutine( WaitLabelShowInput(0, 3f));
		csCutInManager.instance.LabelHide ();
		// node0 is reused for the next shot: it is repositioned while still at alpha 0 from the
		// fade above, so the jump is not seen before AlphaAni(1, 1) brings it back.
		node0.SetPos (600, 70);
		node0.MovePos (-600, 70, 6f).AlphaAni (1, 1);
		// Waits 5 of the 6-long move, so the fade to 0 below overlaps its last part.
		yield return StartCoroutine (Wait (5));
		node0.AlphaAni (0, 1);

		csCutInManager.instance.SetLabelDirect ("정체 모를 비행물체가 나타난 지 오랜 시간이 흘렀다.\n하지만, 언제부턴가 UFO의 존재는 특별하게 여겨지지 않았다.\n바로 오늘까지는...",0, 0, 40);
		yield return StartCoroutine( WaitLabelShowInput(0, 3f));
		csCutInManager.instance.LabelHide ();

		// Same reuse as before: scale and position are reset while node0 is at alpha 0 after the
		// fade that ends the previous shot.
		node0.SetScale (1, 1).SetPos (1400, 1900);
		node0.MovePos (0, 650f, 6f).ScaleAni (0.35f, 0.35f, 6).AlphaAni (1f, 1);
		yield return StartCoroutine (Wait (5));
		// node1 fades in over 2 while node0 is still fully visible, and node0 is cut to 0 at once
		// only after this 5 wait, leaving node1 as the sole background.
		node1.ScaleAni (0.5f, 0.5f, 6).MovePos (0, -700, 6).AlphaAni (1f, 2);
		yield return StartCoroutine (Wait (5));
		node0.SetAlpha(0);
		node1.ScaleAni (0.37f, 0.37f, 0.35f).MovePos (100f, 900f, 0.35f);
		yield return StartCoroutine (Wait (0.35f));
		node1.MovePos (-300f, 900f, 12);
		yield return StartCoroutine (FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine (Wait (0.35f));
		node1.AlphaAni (0.2f, 0.2f);

		// Raises the label speeds from the narration values of 5f and 15f to 10f and 100f for the
		// dialogue lines.
		csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 10f, 100f);
		yield return StartCoroutine (coTalk3 ("left", "default", 0, 0, "으음...", "무슨 일이 일어난 거지?"));
		yield return StartCoroutine (Wait (0.35f));

		// The 0.2 alpha from before the line is undone below, and node1 zooms to 0.6 and back to
		// 0.5, shifting the view toward x 500.
		yield return StartCoroutine (FunStandEx2("leftend", ""));
		node1.AlphaAni (1f, 0.2f);
		node1.ScaleAni (0.6f, 0.6f, 0.5f).MovePos (550f, -120f, 0.35f);
		yield return StartCoroutine (Wait (0.35f));
		node1.ScaleAni (0.5f, 0.5f, 6f).MovePos (500, -100, 6);
		yield return StartCoroutine (Wait (1f));

		yield return StartCoroutine (FunStandEx2("right", "ulsiz00", -200));
		node1.AlphaAni (0.2f, 0.2f);
		yield return StartCoroutine (coTalk3 ("right", "default", 0, 0, "저 빛이 이 사태의 원인인가?"));

		yield return StartCoroutine( FunStandEx2("left", "jack00", 200) );
		yield return StartCoroutine (coTalk3 ("left", "default", 0, 0, "자네, 정신이 드는가?"));

		yield return StartCoroutine (coTalk3 ("right","default", 0, 0, "누, 누구세요?"));
		yield return StartCoroutine (coTalk3 ("left", "default", 0, 0, "나는 소방대원 잭. 자네가 정신을", "차리길 기다렸네."));
		yield return StartCoroutine (coTalk3 ("right", "default", 0, 0, "내가 정신을...? 근데 여긴 어디지?"));

		yield return StartCoroutine (FunStandEx2("rightend"));
		yield return StartCoroutine (FunStandEx2("leftend"));

		yield return StartCoroutine( FunStandEx2("right", "jessica00") );
		yield return StartCoroutine (coTalk3 ("right", "default", 0, 0, "정신을 차렸군요.", "여긴, 알카트라즈.", "우리도 UFO의 빛 때문에", "정신을 잃고 방금 깨어났어요"));

		yield return StartCoroutine (FunStandEx2("rightend"));
		yield return StartCoroutine (FunStandEx2("right", "ulsiz00", -200));
		yield return StartCoroutine (coTalk3 ("right", "default", 0, 0, "다들 왜 알카트라즈로", "오게 된 거죠?"));
		yield return StartCoroutine (FunStandEx2("rightend"));

		yield return StartCoroutine (FunStandEx2("left", "jack00", 200));
		yield return StartCoroutine (coTalk3 ("left", "default", 0, 0, "그건 우리도 모르겠어.", "저 UFO 빛이 비친 이후", "사람들에게 무슨 일이","일어난 것 같군.", "나랑 여기 제시카는", "특수한 능력을 얻었지."));
		yield return StartCoroutine (FunStandEx2("leftend"));

		yield return StartCoroutine (FunStandEx2("right", "jessica00"));
		yield return StartCoroutine (coTalk3 ("right", "default", 0, 0, "반대로 최악의 경우엔,", "저 사람들처럼 이성을","잃은 경우도 있어요."));
		// Not awaited, so "rightend" runs alongside the awaited "leftend" and both sides close
		// together.
		StartCoroutine (FunStandEx2("rightend"));
		yield return StartCoroutine (FunStandEx2("leftend"));

		node1.ScaleAni (0.4f, 0.4f, 0.2f).MovePos (-74, 512, 0.2f);
		yield return StartCoroutine (Wait (0.2f));
		// node2 is created with its own 0.2-long MovePos chained on, matching node1's 0.2
		// zoom-out, and then both drift slowly with durations of 60.
		node2 = FunBG(2, "scenario_scene_zombie00").SetDepth(-200).SetScale(0.8f, 0.8f).SetPos(-1324f, -1103f).MovePos(-374f, -153f, 0.2f).SetAlpha(1f);
		node1.MovePos(187, 941, 60);
		yield return StartCoroutine (Wait (0.2f));
		node2.MovePos (-324, -103, 60);

		yield return StartCoroutine (Wait (1f));
		node1.AlphaAni (0.2f, 0.2f);
		yield return StartCoroutine (FunStandEx2("right", "ulsiz00"));
		yield return StartCoroutine (coTalk3 ("right", "default", 0, 0, "윽! 저 사람들인가.", "도대체 무슨 일이 있었던 거지?"));

		yield return StartCoroutine (FunStandEx2("rightend"));
		yield return StartCoroutine (FunStandEx2("left", "roll00"));
		yield return StartCoroutine (coTalk3 ("left", "default", 0, 0, "그건 내가 설명해줄게!"));
		yield return StartCoroutine (FunStandEx2("leftend"));
		yield return StartCoroutine (FunStandEx2("right", "ulsiz00", 0));
		yield return StartCoroutine (coTalk3 ("right", "default", 0, 0, "너는 또 누구야!"));

		yield return StartCoroutine (FunStandEx2("rightend"));
		yield return StartCoroutine (FunStandEx2("left", "roll00"));
		yield return StartCoroutine (coTalk3 ("left", "default", 0, 0, "나는 인명구조를 위해 만들어진", "안드로이드 롤이야."));
		yield return StartCoroutine (FunStandEx2("leftend"));

		yield return StartCoroutine (FunStandEx2("left", "roll00"));
		yield return StartCoroutine (coTalk3 ("left", "default", 0, 0, "지금 여기 알카트라즈는 저렇게", "이성을 잃은 사람들로 가득해.", "그리고 원인은 UFO에 뿜어내는", "빛 때문이야."));
		yield return StartCoroutine (FunStandEx2("leftend"));
		
		yield return StartCoroutine (FunStandEx2("right", "ulsiz00", 0));
		yield return StartCoroutine (coTalk3 ("right", "default", 0, 0, "빛 때문에 사람들이 미쳐버렸다고?"));

		yield return StartCoroutine (FunStandEx2("rightend"));
		yield return StartCoroutine (FunStandEx2("left", "roll00", 0));
		yield return StartCoroutine (coTalk3 ("left", "default", 0, 0, "응. 저 빛은 인간의 뇌에 영향을 미치는", "강력한 파장을 담고 있어.", "그 영향으로 저렇게 미쳐버린", "사람들과 언니 오빠들처럼", "능력을 얻은 사람들이 있지."));
		yield return StartCoroutine (FunStandEx2("leftend"));

		yield return StartCoroutine (FunStandEx2("right", "ulsiz00", 0));
		yield return StartCoroutine (coTalk3 ("right", "default", 0, 0, "능력? 무슨 능력을 말하는 거지?"));

		yield return StartCoroutine (FunStandEx2("rightend"));

		// node1 returns to alpha 1 and zooms to 0.6 while node2 grows to 1.2; the waits of 0.2 and
		// 0.5 match these two durations.
		node1.AlphaAni (1f, 0.2f).ScaleAni (0.6f, 0.6f, 0.2f).MovePos (-446, 854, 0.2f);
		node2.ScaleAni (1.2f, 1.2f, 0.5f).MovePos (-104, 41, 0.5f);
		yield return StartCoroutine (Wait (0.2f));
		node1.MovePos (-668, 735, 30);
		// The shake begins once node1's 0.2 zoom has ended, ahead of the "free" shout with an
		// empty name and a y offset of -100.
		node2.Shake (5.0, 10.0, 40.0);
		yield return StartCoroutine (Wait (0.5f));

		yield return StartCoroutine (coTalk3 ("free", "", 0, -100, "우오오오오오오!!!!"));

		// Restores the framing set before the shout: node2 to 0.8 at (-374, -153) and node1 to 0.4
		// at (-74, 512), the same values used when node2 first appeared.
		node2.MovePos (-374, -153, 0.2f).ScaleAni (0.8f, 0.8f, 0.2f);
		node1.ScaleAni (0.4f, 0.4f, 0.2f).MovePos (-74, 512, 0.2f);
		node1.AlphaAni (0.2f, 0.2f);
		yield return StartCoroutine (Wait (0.2f));
		node1.MovePos (187, 941, 60);
		node2.MovePos (-324, -103, 30);

		yield return StartCoroutine( FunStandEx2("left", "jack00", 200) );
		yield return StartCoroutine (coTalk3 ("left", "default", 0, 0, "온다...!"));

		yield return StartCoroutine (FunStandEx2("leftend"));

		yield return StartCoroutine (Wait (0.35f));
		// Both remaining nodes fade to 0 over 1 together; node0 is already at alpha 0 from its
		// SetAlpha(0) after the narration.
		node1.AlphaAni (0, 1);
		node2.AlphaAni (0, 1);
		yield return StartCoroutine (Wait (1));
		// Set after the 1-long wait covering both fades; unlike the first coroutine there is no
		// yield break, and the method simply ends here.
		isRun = false;
	}
}
