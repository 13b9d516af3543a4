/*
 * Scripted story scenes run as coroutines on a partial MonoBehaviour, each staging a background,
 * character portraits and dialogue in a fixed order. Every step is awaited with yield return
 * StartCoroutine, so portraits, talk boxes and waits happen strictly one after another, while the
 * tween calls on node0 and the cut-in nodes run alongside them. The three act 1_2_0 methods repeat
 * the same staging with Korean, Thai and Chinese dialogue. The act 1_5_0 method adds cut-in icons
 * and a talk box whose text grows with each icon. Every method ends by fading node0 out and then
 * clearing isRun.
 */
using UnityEngine;
using System.Collections;

public partial class csScenario : MonoBehaviour {
	#region act‚P_‚Q
	/// <summary>
	/// Korean variant of the act 1_2_0 scene; the Thai and Chinese methods below repeat its staging
	/// call for call, so timing or position edits here need the same edits in both.
	/// </summary>
	public IEnumerator co_act1_2_0_kr(){
		// Stores the background in the shared node0 field, which the rest of the method and the
		// final fade-out act on. Depth -1000 keeps it behind the other nodes, and it starts at
		// alpha 0 before AlphaAni(1f,1f) brings it in.
		node0 = FunBG(0,"scenario_scene02")
		.SetDepth(-1000)
		.SetScale(0.6f,0.6f)
		.SetPos(-683f,-1682f)
		.SetAlpha(0f)
		.AlphaAni(1f,1f);
		// Starts a slow 50-unit horizontal drift (x -683 to -633, y unchanged) that runs while the
		// fade-in plays.
		node0.MovePos(-633f,-1682f,3f);

		yield return StartCoroutine ( Wait(1f) );
		
		// The camera jump below waits for this input step, so the opening shot holds until the
		// player responds.
		yield return StartCoroutine ( WaitInput(2f) );
		// Moves the background to (-148,-1081) while shrinking it from 0.6 to 0.4, both with the
		// same 0.21 argument so position and scale change together.
		node0.MovePos(-148f,-1081f,0.21f).ScaleAni(0.4f,0.4f,0.21f);
		
		// Waits 0.28, slightly more than the 0.21 used above, before starting the next move from
		// the new spot.
		yield return StartCoroutine ( Wait(0.28f) );
		// A long slow pan of 200 units right at the same height, given 30 as its third argument,
		// so it keeps running under the whole dialogue that follows.
		node0.MovePos(52f,-1081f,30f);
		node0.AlphaAni(0.2f,0.2f);
		
		#region ÝÀÝÆî
		// Each speaker block shows a portrait, awaits coTalk3 for the lines, then calls
		// FunStandEx2 with "leftend" on the same side before the next speaker appears.
		yield return StartCoroutine ( FunStandEx2("left","ulsiz00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"이게 대체 무슨...?",
			"내 활이 이렇게 강했다니?"
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","ulsiz00",200f) );
		#endregion
		#region §íÚìÕ
		yield return StartCoroutine ( FunStandEx2("left","roll00",-200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"그게 바로 내가 말한능력의 결과야.",
			"오빤 바람의 기운을 활용할 수 있어!"
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","roll00",-200f) );
		#endregion
		#region ÝÀÝÆî
		yield return StartCoroutine ( FunStandEx2("left","ulsiz00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"이게 내 능력이라고?",
			"나 말고 이런 사람들이 더 있어?"
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","ulsiz00",200f) );
		#endregion
		#region §íÚìÕ
		yield return StartCoroutine ( FunStandEx2("left","roll00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"물론이지. 오빠는 앞으로 발전",
			"가능성이 무궁무진해!",
			"하지만, 세상엔 오빠보다",
			"훨씬 강력한 사람들이 많아!"
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","roll00",200f) );
		#endregion
		
		// Second camera move: to (0,-100) and scale 0.35, again with matching 0.21 arguments on
		// the move and the scale.
		node0.MovePos(0,-100f,0.21f).ScaleAni(0.35f,0.35f,0.21f);
		yield return StartCoroutine ( Wait(0.21f) );
		// After waiting the same 0.21, position and scale are set directly to the tween targets,
		// so the long move below always starts from (0,-100) at scale 0.35 wherever the tween
		// stopped.
		node0.SetPos(0,-100f).SetScale(0.35f,0.35f);
		// Slow rise to (0,500) with 60 as its third argument, while alpha eases toward 0.3 so the
		// dialogue stands out.
		node0.MovePos(0f,500f,60f).AlphaAni(0.3f,1.5f);
		
		yield return StartCoroutine ( Wait(0.21f) );
		#region ÝÀÝÆî
		yield return StartCoroutine ( FunStandEx2("right","ulsiz00",-200f) );
		
		yield return StartCoroutine ( coTalk3("right","default",0,0,new string[]{
			"뭔가 묘하게 긴장 되는걸."
		}));
		
		yield return StartCoroutine ( FunStandEx2("left","roll00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"이제부터 수많은 능력자들을",
			"상대하게 될거야.",
			"현재 지구는 외계파장 때문에",
			"시공간이 왜곡되어 있어.",
			"그래서 수많은 각성자들이",
			"모여들고 있지.",
			"이들은 마치 \"영웅\" 같은 능력을",
			"지니고 있어.",
			"오빠도 조심해야 할거야."
		}));
		
		yield return StartCoroutine ( FunStandEx2("right","ulsiz00",-200f) );
		
		yield return StartCoroutine ( coTalk3("right","default",0,0,new string[]{
			"잠깐, 그럼 나도 \"영웅\"이",
			"된 셈이잖아??"
		}));
		
		yield return StartCoroutine ( FunStandEx2("left","roll00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"글쎄? 그건 오빠 하기에 달렸지."
		}));
		
		// Both sides are dismissed with an empty portrait name before the background fades.
		yield return StartCoroutine ( FunStandEx2("rightend","",-200f) );
		yield return StartCoroutine ( FunStandEx2("leftend","",-200f) );
		#endregion
		// Ù»Â˜
		node0.AlphaAni(0f,1f);
		// This 1-second wait matches the AlphaAni(0f,1f) fade-out just above, so isRun is cleared
		// only after the fade.
		yield return StartCoroutine ( Wait(1f) );
		// Clearing isRun is the last step; it stays set for the whole scene, fade included.
		isRun = false;
	}
	
	/// <summary>
	/// Thai variant: the same background moves, waits and portrait calls as co_act1_2_0_kr, with
	/// only the dialogue strings changed.
	/// </summary>
	public IEnumerator co_act1_2_0_th(){
		node0 = FunBG(0,"scenario_scene02")
		.SetDepth(-1000)
		.SetScale(0.6f,0.6f)
		.SetPos(-683f,-1682f)
		.SetAlpha(0f)
		.AlphaAni(1f,1f);
		node0.MovePos(-633f,-1682f,3f);

		yield return StartCoroutine ( Wait(1f) );
		
		yield return StartCoroutine ( WaitInput(2f) );
		node0.MovePos(-148f,-1081f,0.21f).ScaleAni(0.4f,0.4f,0.21f);
		
		yield return StartCoroutine ( Wait(0.28f) );
		node0.MovePos(52f,-1081f,30f);
		node0.AlphaAni(0.2f,0.2f);
		
		#region ÝÀÝÆî
		yield return StartCoroutine ( FunStandEx2("left","ulsiz00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"อะไรกันเนี่ย...?",
			"ธนูของฉันไม่เคยทรงพลังขนาดนี้มาก่อน"
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","ulsiz00",200f) );
		#endregion
		#region §íÚìÕ
		yield return StartCoroutine ( FunStandEx2("left","roll00",-200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"บอกแล้วว่ามันเป็นความสามารถใหม่",
			"ตอนนี้นายสามารถใช้พลังลมได้แล้ว",
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","roll00",-200f) );
		#endregion
		#region ÝÀÝÆî
		yield return StartCoroutine ( FunStandEx2("left","ulsiz00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"นี่คือความสามารถใหม่ของฉันเหรอ?",
			"ธอจะบอกว่ามีคนที่เป็นแบบอีกฉันอีกเหรอ?"
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","ulsiz00",200f) );
		#endregion
		#region §íÚìÕ
		yield return StartCoroutine ( FunStandEx2("left","roll00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"ใช่แล้ว นายมีศักยภาพที่ไร้ขีดจำกัด",
			"และสิ่งที่นายเพิ่งเห็นไป",
			"เป็นเพียงแค่ส่วนเล็กน้อยเท่านั้น",
			"ยังมีผู้คนที่แข็งแกร่งกว่านายอีก"
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","roll00",200f) );
		#endregion
		
		node0.MovePos(0,-100f,0.21f).ScaleAni(0.35f,0.35f,0.21f);
		yield return StartCoroutine ( Wait(0.21f) );
		// Snaps to the targets of the 0.21 tweens, just as in the Korean variant.
		node0.SetPos(0,-100f).SetScale(0.35f,0.35f);
		node0.MovePos(0f,500f,60f).AlphaAni(0.3f,1.5f);
		
		yield return StartCoroutine ( Wait(0.21f) );
		#region ÝÀÝÆî
		yield return StartCoroutine ( FunStandEx2("right","ulsiz00",-200f) );
		
		yield return StartCoroutine ( coTalk3("right","default",0,0,new string[]{
			"เธอทำให้ฉันกังวลนะ"
		}));
		
		yield return StartCoroutine ( FunStandEx2("left","roll00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"นายจะได้พบ",
			"สิ่งมีชีวิตที่ถูกปลุกขึ้นมามากมาย",
			"สภาวะมิติของโลกได้ถูกบิดเบือน",
			"เพราะคลื่นพลังงานของพวกเอเลี่ยน",
			"และสิ่งมีชีวิตอันยิ่งใหญ่ได้ถูกปลุกขึ้น",
			"และถูกส่งมา ณ โลกปัจจุบัน",
			"จากจุดต่างๆ ของมิติ",
			"พวกเขามีความสามารถอันทรงพลัง",
			"นายต้องระวังตัวให้ดีนะ"
		}));
		
		yield return StartCoroutine ( FunStandEx2("right","ulsiz00",-200f) );
		
		yield return StartCoroutine ( coTalk3("right","default",0,0,new string[]{
			"แต่เธอบอกว่าฉันก็เป็นหนึ่งในนั้น",
			"ฉันเป็นฮีโร่แล้วเหรอเนี่ย?"
		}));
		
		yield return StartCoroutine ( FunStandEx2("left","roll00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"ก็ขึ้นอยู่ที่ตัวนายเอง"
		}));
		
		yield return StartCoroutine ( FunStandEx2("rightend","",-200f) );
		yield return StartCoroutine ( FunStandEx2("leftend","",-200f) );
		#endregion
		// Ù»Â˜
		node0.AlphaAni(0f,1f);
		yield return StartCoroutine ( Wait(1f) );
		// Cleared only after the final fade wait, as in the other variants.
		isRun = false;
	}
	
	/// <summary>
	/// Chinese variant: same staging as co_act1_2_0_kr. Some dialogue arrays hold a different
	/// number of lines than the Korean ones, but each is still passed whole to one coTalk3 call.
	/// </summary>
	public IEnumerator co_act1_2_0_zh(){
		node0 = FunBG(0,"scenario_scene02")
		.SetDepth(-1000)
		.SetScale(0.6f,0.6f)
		.SetPos(-683f,-1682f)
		.SetAlpha(0f)
		.AlphaAni(1f,1f);
		node0.MovePos(-633f,-1682f,3f);

		yield return StartCoroutine ( Wait(1f) );
		
		yield return StartCoroutine ( WaitInput(2f) );
		node0.MovePos(-148f,-1081f,0.21f).ScaleAni(0.4f,0.4f,0.21f);
		
		yield return StartCoroutine ( Wait(0.28f) );
		node0.MovePos(52f,-1081f,30f);
		node0.AlphaAni(0.2f,0.2f);
		
		#region ÝÀÝÆî
		yield return StartCoroutine ( FunStandEx2("left","ulsiz00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"见鬼去吧...？",
			"我的弓从来没有这么强大过。"
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","ulsiz00",200f) );
		#endregion
		#region §íÚìÕ
		yield return StartCoroutine ( FunStandEx2("left","roll00",-200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"我告诉过你，",
			"那是你新能力的一部分。",
			"现在你可以使用风的能量。",
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","roll00",-200f) );
		#endregion
		#region ÝÀÝÆî
		yield return StartCoroutine ( FunStandEx2("left","ulsiz00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"这就是我的新能力？",
			"你是说还有更多的人像我这样？"
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","ulsiz00",200f) );
		#endregion
		#region §íÚìÕ
		yield return StartCoroutine ( FunStandEx2("left","roll00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"是的，你拥有无限的潜能，",
			"并且，你刚刚目睹过的东西\u00A0",
			"只是冰川一角。",
			"还有比你更强大的人们。"
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","roll00",200f) );
		#endregion
		
		node0.MovePos(0,-100f,0.21f).ScaleAni(0.35f,0.35f,0.21f);
		yield return StartCoroutine ( Wait(0.21f) );
		// Snaps position and scale to the 0.21 tween targets before the long rise starts.
		node0.SetPos(0,-100f).SetScale(0.35f,0.35f);
		node0.MovePos(0f,500f,60f).AlphaAni(0.3f,1.5f);
		
		yield return StartCoroutine ( Wait(0.21f) );
		#region ÝÀÝÆî
		yield return StartCoroutine ( FunStandEx2("right","ulsiz00",-200f) );
		
		yield return StartCoroutine ( coTalk3("right","default",0,0,new string[]{
			"你让我很紧张。"
		}));
		
		yield return StartCoroutine ( FunStandEx2("left","roll00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"你将在旅途上 遇到无数觉醒的人。",
			"由于外星能量波，",
			"地球的时空连续体已经被扭曲，",
			"并且来自不同时空的",
			"大量觉醒的人们 ",
			"聚集到现在的地球上。",
			"他们拥有神奇的能力。",
			"你最好小心点。"
		}));
		
		yield return StartCoroutine ( FunStandEx2("right","ulsiz00",-200f) );
		
		yield return StartCoroutine ( coTalk3("right","default",0,0,new string[]{
			"但是你说过，",
			"我是他们中的其中一个。",
			"我现在是个英雄吗？"
		}));
		
		yield return StartCoroutine ( FunStandEx2("left","roll00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"好吧，那取决于你自己。"
		}));
		
		yield return StartCoroutine ( FunStandEx2("rightend","",-200f) );
		yield return StartCoroutine ( FunStandEx2("leftend","",-200f) );
		#endregion
		// Ù»Â˜
		node0.AlphaAni(0f,1f);
		yield return StartCoroutine ( Wait(1f) );
		// Cleared only after the background has faded out.
		isRun = false;
	}
	#endregion
	#region Act1_5
	/// <summary>
	/// English-only scene explaining hero types. Six cut-in nodes are loaded hidden up front, then
	/// faded in and moved as the dialogue refers to them.
	/// </summary>
	public IEnumerator co_act1_5_0(){
		#region box
		// Six cut-in nodes, each loaded at alpha 0 and only shown later by AlphaAni calls further
		// down.
		csCutInNode _exnode_1_5_0_0 = null,_exnode_1_5_0_1 = null,_exnode_1_5_0_2=null,_exnode_1_5_0_3=null,_exnode_1_5_0_4=null,_exnode_1_5_0_5=null;
		// Three positions reused later to regroup the icons: node 2 and node 4 go to _vB, node 3
		// to _vM, nodes 1 and 5 to _vF.
		Vector2 _vB = new Vector2(-103f,299f);
		Vector2 _vM = new Vector2(41f,216f);
		Vector2 _vF = new Vector2(213f,134f);
		// ¼§÷½
		_exnode_1_5_0_0 = FunLoad(10,"scenario_scene_set010")
			.SetDepth(0)
			.RegRenderer("all")
			.SetScale(0.6f,0.6f)
			.SetPos(0,50f)
			.SetAlpha(0f);
		
		// Four icons sit in a row at y=70 with x at -360, -120, 120 and 360, 240 apart, at depth
		// 100 so they draw above the depth-0 panel.
		_exnode_1_5_0_1 = FunLoad(11,"scenario_scene_set011")
			.SetDepth(100)
			.RegRenderer("all")
			.SetScale(0.4f,0.4f)
			.SetPos(-360f,70f)
			.SetAlpha(0f);
		
		_exnode_1_5_0_2 = FunLoad(12,"scenario_scene_set012")
			.SetDepth(100)
			.RegRenderer("all")
			.SetScale(0.4f,0.4f)
			.SetPos(-120f,70f)
			.SetAlpha(0f);
		
		_exnode_1_5_0_3 = FunLoad(13,"scenario_scene_set013")
			.SetDepth(100)
			.RegRenderer("all")
			.SetScale(0.4f,0.4f)
			.SetPos(120f,70f)
			.SetAlpha(0f);
		
		_exnode_1_5_0_4 = FunLoad(14,"scenario_scene_set014")
			.SetDepth(100)
			.RegRenderer("all")
			.SetScale(0.4f,0.4f)
			.SetPos(360f,70f)
			.SetAlpha(0f);
		
		_exnode_1_5_0_5 = FunLoad(15,"scenario_scene_set012")
			.SetDepth(100)
			.RegRenderer("all")
			.SetScale(0.4f,0.4f)
			.SetPos(-120f,70f)
			.SetAlpha(0f);
		#endregion
		//θ˜, ÌÀﬂÆßÚÀ
		node0=FunBG(0,"scenario_scene02")
			.SetDepth(-1000)
			.SetScale(0.35f,0.35f)
			.SetPos(0f,700f).SetAlpha(0f).AlphaAni(0.2f,1f);
		//÷ÚÌˆ¯Ñ ÷ÎÚÈ Ìü∂÷
		node3 = FunLoad(3,"scenario_scene_set000")
			.SetDepth(0)
			.RegRenderer("all")
			.SetScale(0.6f,0.6f)
			.SetPos(0,100f)
			.SetAlpha(0f);
			
		// Starts the background at y=700 and moves it down to y=-700 with 150 as its third
		// argument, a pan that outlasts most of the scene.
		node0.MovePos(0f,-700f,150f);
		// œÒì˙Ìö, àˆ¥™üìôëÌè°é óû÷‗ºîÝÀù§óÏå±Ç
		yield return StartCoroutine ( Wait(1f) );
		#region ÝÀÝÆî
		yield return StartCoroutine ( FunStandEx2("left","ulsiz00",200f) );
		
		yield return StartCoroutine (coTalk3("left","default",0,0,new string[]{"Whew, fighting heroes is tough."}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","ulsiz00",-200f) );
		#endregion
		#region §íÚìÕ
		// Rather than coTalk3, this block drives a talk box directly so that its text can change
		// in step with each icon as it appears.
		yield return StartCoroutine ( FunStandEx2("right","roll00",0) );
		
		float _boxx = 300f;
		float _boxy = -200f;
		// Uses the talk box at index 0, placed at (300,-200) through _boxx and _boxy for every
		// Show and DirectShow below.
		csTalkBox _box = csTalkBox.GetTalkBox(0);
		_box.Show(_boxx,_boxy,FunGetTalkName("roll00"),"Of course. Heroes are classified",string.Empty);
		// The panel node fades in under the first sentence so the icons have a backdrop.
		_exnode_1_5_0_0.AlphaAni(1f,0.3f);
		
		yield return StartCoroutine ( Wait(1f) );
		
		yield return StartCoroutine ( WaitInput(3f) );
		// _exnode_1_5_0_1
		_exnode_1_5_0_1.AlphaAni(1f,0.3f).SetScale(0.7f,0.7f).ScaleAni(0.4f,0.4f,0.3f);
		// Every DirectShow string repeats the previous text and adds one category, so the box
		// reads as a list growing from one entry to four.
		_box.DirectShow(_boxx,_boxy,FunGetTalkName("roll00"),"<Defense>,",string.Empty);
		
		yield return StartCoroutine ( Wait(0.3f) );
		
		yield return StartCoroutine ( WaitInput(2f) );
		// _exnode_1_5_0_2
		_exnode_1_5_0_2.AlphaAni(1f,0.3f).SetScale(0.7f,0.7f).ScaleAni(0.4f,0.4f,0.3f);
		_box.DirectShow(_boxx,_boxy,FunGetTalkName("roll00"),"<Defense>, <Attack>",string.Empty);
		
		yield return StartCoroutine ( Wait(0.3f) );
		
		yield return StartCoroutine ( WaitInput(2f) );
		// _exnode_1_5_0_3
		_exnode_1_5_0_3.AlphaAni(1f,0.3f).SetScale(0.7f,0.7f).ScaleAni(0.4f,0.4f,0.3f);
		_box.DirectShow(_boxx,_boxy,FunGetTalkName("roll00"),"<Defense>, <Attack>, <Control>,",string.Empty);
		
		yield return StartCoroutine ( Wait(0.3f) );
		
		yield return StartCoroutine ( WaitInput(2f) );
		// _exnode_1_5_0_4
		_exnode_1_5_0_4.AlphaAni(1f,0.3f).SetScale(0.7f,0.7f).ScaleAni(0.4f,0.4f,0.3f);
		_box.DirectShow(_boxx,_boxy,FunGetTalkName("roll00"),"<Defense>, <Attack>, <Control>, <Healing>",string.Empty);
		
		yield return StartCoroutine ( Wait(0.3f) );
		
		yield return StartCoroutine ( WaitInput(2f) );
		// ReTalkEx appends the sentence's ending once all four icons are shown.
		_box.ReTalkEx("into 4 different.",true);
		
		yield return StartCoroutine ( Wait(0.3f) );
		
		yield return StartCoroutine ( WaitInput(2f) );
		// Resets anyInput before the loop so earlier input does not end it.
		csCutInManager.instance.anyInput = false;
		// Each frame: any input calls DirectShow() with no arguments and exits, and _box.showNext
		// set also exits; otherwise the loop yields one frame.
		while(true){
			if(csCutInManager.instance.anyInput){
				_box.DirectShow();
				break;
			}
			if(_box.showNext)
				break;
			yield return null;
		}
		
		// Clears anyInput again so the press that ended the loop is not left set on
		// csCutInManager.instance.
		csCutInManager.instance.anyInput = false;
		yield return StartCoroutine ( WaitInput(8f) );
		
		_box.Hide();
		
		yield return StartCoroutine ( Wait(0.2f) );
		// The four icons fade out first, and the panel follows 0.1 later.
		_exnode_1_5_0_1.AlphaAni(0f,0.3f);
		_exnode_1_5_0_2.AlphaAni(0f,0.3f);
		_exnode_1_5_0_3.AlphaAni(0f,0.3f);
		_exnode_1_5_0_4.AlphaAni(0f,0.3f);
		
		yield return StartCoroutine ( Wait(0.1f) );
		
		_exnode_1_5_0_0.AlphaAni(0f,0.3f);
		
		yield return StartCoroutine ( FunStandEx2("rightend","roll00",0) );
		#endregion
		#region ÝÀÝÆî
		yield return StartCoroutine ( FunStandEx2("left","ulsiz00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"Then what type am I?"
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","",0) );
		// node3 fades in as the next portrait appears and is faded out again after each
		// explanation block.
		node3.AlphaAni(1f,0.3f);
		#endregion
		#region §íÚìÕ
		yield return StartCoroutine ( FunStandEx2("right","roll00",0) );
		// Node 2 moves from its row position to _vB, and its scale is reset and animated as in the
		// row reveal.
		_exnode_1_5_0_2.AlphaAni(1f,0.3f).SetPos(_vB.x,_vB.y).SetScale(0.7f,0.7f).ScaleAni(0.4f,0.4f,0.3f);
		
		// These calls pass 0 and -300 where the other coTalk3 calls pass 0 and 0.
		yield return StartCoroutine ( coTalk3("right","default",0,-300f,new string[]{
			"You're Rear Line <Attack>.","",
		}));
		_exnode_1_5_0_5.AlphaAni(1f,0.3f).SetPos(_vF.x,_vF.y).SetScale(0.7f,0.7f).ScaleAni(0.4f,0.4f,0.3f);
		
		yield return StartCoroutine ( coTalk3("right","default",0,-300f,new string[]{
			"The Attack Type is divided into",
			"<Front> and <Rear> Lines.",
			"depending on the location."
		}));
		// Both copies of the icon fade out, then node3 follows after 0.1.
		_exnode_1_5_0_2.AlphaAni(0f,0.3f);
		_exnode_1_5_0_5.AlphaAni(0f,0.3f);
		
		yield return StartCoroutine ( Wait(0.1f) );
		node3.AlphaAni(0f,0.3f);
		yield return StartCoroutine ( FunStandEx2("rightend","roll00",0) );
		#endregion
		#region ÝÀÝÆî
		yield return StartCoroutine ( FunStandEx2("left","ulsiz00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"Since I use a bow,  ",
			"I'm a Rear Line <Attack> type.",
			"Then where are ",
			"the other types located?"
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","",0f) );
		node3.AlphaAni(1f,0.3f);
		#endregion
		#region §íÚìÕ
		yield return StartCoroutine ( FunStandEx2("right","roll00",0) );
		// Three icons are regrouped one per spoken line: node 1 to _vF, node 3 to _vM, node 4 to
		// _vB.
		_exnode_1_5_0_1.AlphaAni(1f,0.3f).SetPos(_vF.x,_vF.y).SetScale(0.7f,0.7f).ScaleAni(0.4f,0.4f,0.3f);
		
		yield return StartCoroutine ( coTalk3("right","default",0,-300f,new string[]{
			"<Defense>is located on",
			"the front line."
		}));
		_exnode_1_5_0_3.AlphaAni(1f,0.3f).SetPos(_vM.x,_vM.y).SetScale(0.7f,0.7f).ScaleAni(0.4f,0.4f,0.3f);
		
		yield return StartCoroutine ( coTalk3("right","default",0,-300f,new string[]{
			"<Control >in the middle,"
		}));
		_exnode_1_5_0_4.AlphaAni(1f,0.3f).SetPos(_vB.x,_vB.y).SetScale(0.7f,0.7f).ScaleAni(0.4f,0.4f,0.3f);
		
		yield return StartCoroutine ( coTalk3("right","default",0,-300f,new string[]{
			"and <Healing> in the rear.",
			"",
			"<Defense> types take",
			"the punishment from enemies",
			"fighting on the front line,",
			"<Control> types cause",
			"Abnormal Status",
			"effects and continuous damage,",
			"<Healing> types heal heroes and",
			"remove Abnormal Status effects",
			"cast on them,",
			"and <Attack> types inflict damage."
		}));
		// Fades out exactly the three icons shown in this block, before node3.
		_exnode_1_5_0_1.AlphaAni(0f,0.3f);
		_exnode_1_5_0_3.AlphaAni(0f,0.3f);
		_exnode_1_5_0_4.AlphaAni(0f,0.3f);
		
		yield return StartCoroutine ( Wait(0.1f) );
		node3.AlphaAni(0f,0.3f);
		yield return StartCoroutine ( FunStandEx2("rightend","",0) );
		#endregion
		#region ÝÀÝÆî
		yield return StartCoroutine ( FunStandEx2("left","ulsiz00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"But I'm a pacifist.",
			"I don't want to be called",
			"an <Attack> type. Whatever."
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","",0f) );
		#endregion
		#region §íÚìÕ
		yield return StartCoroutine ( FunStandEx2("right","roll00",0) );
		
		yield return StartCoroutine ( coTalk3("right","default",0,0,new string[]{
			"Just so you know, heroes, even if",
			"they are of the same type,",
			"are different from each other", 
			" depending on their Attack, Defense,",
			"and HP stats,and that makes them",
			"useful for different strategies.",
			"Keep that in mind when",
			"you form your team, dummy."
		}));
		
		yield return StartCoroutine ( FunStandEx2("rightend","",0) );
		#endregion
		#region ÝÀÝÆî
		yield return StartCoroutine ( FunStandEx2("left","ulsiz00",200f) );
		
		yield return StartCoroutine ( coTalk3("left","default",0,0,new string[]{
			"...You're expecting too much from",
			"someone you're calling a dummy."
		}));
		
		yield return StartCoroutine ( FunStandEx2("leftend","",0f) );
		#endregion
		// Ù»Â˜
		node0.AlphaAni(0f,1f);
		yield return StartCoroutine ( Wait(1f) );
		// Cleared only after the fade wait, as in the act 1_2_0 methods.
		isRun = false;
	}
	#endregion
}
