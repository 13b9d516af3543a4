/*
 * Plays scripted scenario cutscenes. Each coroutine runs its steps in order by yielding on nested
 * coroutines such as Wait, WaitInput, coTalk3, FunStandEx2 and WaitLabelShowInput, while the
 * animation calls on cut-in nodes are not yielded and return at once. The _kr, _th and _zh
 * versions of a segment use the same coordinates, scales and timings and differ only in their
 * dialogue strings, so any staging change has to be copied to every language version. Nodes
 * created by FunBG are stored in the shared node0 and node1 fields, which every coroutine
 * overwrites. Each coroutine ends by setting isRun to false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class csScenario : MonoBehaviour {

	/// <summary>
	/// Each coroutine here sets this to false as its last statement, and no statement here sets it
	/// to true.
	/// </summary>
	public bool isRun = false;
	
	/// <summary>
	/// Holds the node returned by FunBG, which the chained calls then drive. Every coroutine here
	/// reassigns it, and the reference stays set after the coroutine ends.
	/// </summary>
	csCutInNode node0 = null;
	/// <summary>
	/// Filled from FunBG index 1 in the act2_10_0 versions and in act2_1_0_kr. The act2_10_1
	/// versions leave it unchanged.
	/// </summary>
	csCutInNode node1 = null;

	/// <summary>
	/// Korean version of the first segment. The Thai and Chinese versions below repeat every node
	/// call and wait with the same numbers.
	/// </summary>
	public IEnumerator co_act2_10_0_kr() {
		yield return StartCoroutine(Wait(0.5f));
		node0 = FunBG(0,"scenario_scene08").SetDepth(-1000f).SetScale(0.5f,0.5f).SetPos(-2046f,394f).SetAlpha(1f); // 놈들 손 연출컷
		// SetAni is given 0.2 and is followed by Wait(0.2f), so the first MovePos is issued only
		// after that interval.
		node0.SetAni(csCutInNode.eAni.Right,1000f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		// This slow 10-long move is not yielded, so the coroutine goes straight on to WaitInput
		// while the node drifts toward x -500.
		node0.MovePos(-500f,394f,10f);
		yield return StartCoroutine(WaitInput(3f));
		// Pattern used throughout: a fast 0.2 move (here also scaling 0.5 to 0.4), a matching
		// Wait(0.2f), then a long move along the same y (228) that pans the cut-in.
		node0.MovePos(-114f,228f,0.2f).ScaleAni(0.4f,0.4f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(477f,228f,30f);
		yield return StartCoroutine(WaitInput(3f));
		// Portrait bracket: FunStandEx2 with left comes before the coTalk3 spoken from left, and
		// leftend comes after. Every left-slot talk in this part sits inside such a pair.
		yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
		yield return StartCoroutine(coTalk3("left","default",0f,0f,new string[]{"이 놈들!","사야씨한테 무슨 짓을 한 거야!"}));
		yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
		// node0 fades to 0 and the 0.2 wait lets the fade finish before node1 is created, so the
		// two cut-ins do not overlap.
		node0.AlphaAni(0f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		
		node1 = FunBG(1,"scenario_scene07").SetDepth(-1000f).SetScale(0.8f,0.8f).SetPos(-2969f,-244f).SetAlpha(1f); // 놈들 얼굴 연출컷
		node1.SetAni(csCutInNode.eAni.Right,1000f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node1.MovePos(-1358f,-244f,30f);
		
		// Free talks take a bubble offset, and this speaker uses (300, -300) for every line in
		// this segment.
		yield return StartCoroutine(coTalk3("free","조슈아",300f,-300f,new string[]{"이거이거. ","오늘은 소란스러운 날이군요.","손님이 또 오셨네요."}));
		
		// Dims node1 to 0.2 rather than hiding it while the left-slot portrait speaks. The later
		// AlphaAni(1f,0.2f) brings it back to full.
		node1.AlphaAni(0.2f,0.2f);
		yield return StartCoroutine(FunStandEx2("left","roll01",200f));
		// Empty strings in a line array are passed to coTalk3 like any other entry.
		yield return StartCoroutine(coTalk3("left","default",0f,0f,new string[]{"삐비빗-","","저 토끼머리 아저씨도 능력자야.","계열은 분명 조작계.","아무래도 사야 언니한테 ","상태 이상을 건 것 같아!","사야 언니가 스킬을","사용하지 못하는 이유는","아마도 침묵에 걸렸을 거야."}));
		yield return StartCoroutine(FunStandEx2("leftend","roll00",200f));

		// Replays node1's entry: a 0.2 jump to x -1969 with scale kept at 0.8 and alpha back to 1,
		// then a 30-long drift of 611 units to x -1358.
		node1.MovePos(-1969f,-244f,0.2f).ScaleAni(0.8f,0.8f,0.2f).AlphaAni(1f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node1.MovePos(-1358f,-244f,30f);

		yield return StartCoroutine(coTalk3("free","조슈아",300f,-300f,new string[]{"오호 오호! ","똑똑한 손님이군요?","그렇지만 말이 너무 많으니","제가 콰이엇- 하게 만들어 드릴게요."}));

		// The ending is a 0.5 pause, a 0.5 fade to 0 and a matching 0.5 wait, so isRun turns false
		// only after the cut-in has faded.
		yield return StartCoroutine(Wait(0.5f));
		node1.AlphaAni(0f,0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
	}
	
	/// <summary>
	/// Korean version of the second segment. A single node, node0, is reframed between two speakers
	/// instead of using node1.
	/// </summary>
	public IEnumerator co_act2_10_1_kr() {
		yield return StartCoroutine(Wait(0.5f));
		node0 = FunBG(0,"scenario_scene07").SetDepth(-1000f).SetScale(0.8f,0.8f).SetPos(-2969f,-244f).SetAlpha(1f); // 놈들 얼굴 연출컷
		node0.SetAni(csCutInNode.eAni.Right,1000f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1358f,-244f,30f);

		// Bubble offset (100, -200) goes with the face frame at y -244. The other speaker's bubble
		// at (100, 250) goes with the frame at y 441.
		yield return StartCoroutine(coTalk3("free","조슈아",100f,-200f,new string[]{"이런이런. ","제 침묵이 먹히지 않는다니...","이런 콰이엇-하지 않은 상황, ","견딜 수가 없네요!","레니! 저는 이만 가볼 테니 ","뒤처리를 부탁드립니다."}));

		// Reframes to the second speaker: a 0.2 jump to (-684, 441) while scaling 0.8 to 0.5, then
		// a 30-long drift of 530 units left to x -1214.
		node0.MovePos(-684f,441f,0.2f).ScaleAni(0.5f,0.5f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214f,441f,30f);

		yield return StartCoroutine(coTalk3("free","레니",100f,250f,new string[]{"뭐, 뭐야? 나더러 어떡하라고?!"}));
		
		// Returns to the first speaker's frame with the same values that were used on entry.
		node0.MovePos(-1969f,-244f,0.2f).ScaleAni(0.8f,0.8f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1358f,-244f,30f);

		yield return StartCoroutine(coTalk3("free","조슈아",100f,-200f,new string[]{"아참아참. ","교복 입은 손님은 곧 정신을 차릴 겁니다."}));

		// Same dim to 0.2 around a left-slot talk as in the first segment, but here no wait
		// follows the restore to 1.
		node0.AlphaAni(0.2f,0.2f);
		yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
		yield return StartCoroutine(coTalk3("left","default",0f,0f,new string[]{"뭐라고? 이 촌스러운 놈들이 어딜 맘대로!"}));
		yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
		node0.AlphaAni(1f,0.2f);
		
		yield return StartCoroutine(coTalk3("free","조슈아",100f,-200f,new string[]{"이만이만. 아디오스!"}));

		// Repeats the reframe to the second speaker for the closing lines.
		node0.MovePos(-684f,441f,0.2f).ScaleAni(0.5f,0.5f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214f,441f,30f);

		yield return StartCoroutine(coTalk3("free","레니",100f,250f,new string[]{"가, 같이 가!","","결국 이렇게 또 좀도둑으로","돌아가는 건가,","T.T"}));
		
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0f,0.5f);
		yield return StartCoroutine(Wait(0.5f));
		
		// Cleared after the fade's 0.5 wait, as in the first segment.
		isRun = false;
	}	
	
	/// <summary>
	/// Thai version of the first segment with identical staging. Only the speaker names and line
	/// arrays differ, and several arrays end with an empty entry.
	/// </summary>
	public IEnumerator co_act2_10_0_th() {
		yield return StartCoroutine(Wait(0.5f));
		node0 = FunBG(0,"scenario_scene08").SetDepth(-1000f).SetScale(0.5f,0.5f).SetPos(-2046f,394f).SetAlpha(1f); // 놈들 손 연출컷
		node0.SetAni(csCutInNode.eAni.Right,1000f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-500f,394f,10f);
		yield return StartCoroutine(WaitInput(3f));
		node0.MovePos(-114f,228f,0.2f).ScaleAni(0.4f,0.4f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(477f,228f,30f);
		yield return StartCoroutine(WaitInput(3f));
		yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
		yield return StartCoroutine(coTalk3("left","default",0f,0f,new string[]{"เฮ้ย! พวกนายจะทำอะไรกับคุณซาย่าน่ะ!?",""}));
		yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
		node0.AlphaAni(0f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		
		node1 = FunBG(1,"scenario_scene07").SetDepth(-1000f).SetScale(0.8f,0.8f).SetPos(-2969f,-244f).SetAlpha(1f); // 놈들 얼굴 연출컷
		node1.SetAni(csCutInNode.eAni.Right,1000f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node1.MovePos(-1358f,-244f,30f);

		yield return StartCoroutine(coTalk3("free","โจชัว",300f,-300f,new string[]{"วันนี้นี่มันวุ่นวายจริงๆ เลยใช่มั้ยล่ะ?",""}));
		
		node1.AlphaAni(0.2f,0.2f);
		yield return StartCoroutine(FunStandEx2("left","roll01",200f));
		yield return StartCoroutine(coTalk3("left","default",0f,0f,new string[]{"บี๊บ บี๊บ บี๊บ-","","ชายหัวกระต่ายคนนั้นมีพลังพิเศษ","เขาเป็นสายควบคุมแน่นอน","แต่...มันมีบางอย่างแปลกๆ!","ซาย่าไม่สามารถใช้สกิลของเธอได้","ฉันคิดว่าเธอน่าจะถูกริบเสียงไปนะ"}));
		yield return StartCoroutine(FunStandEx2("leftend","roll00",200f));

		node1.MovePos(-1969f,-244f,0.2f).ScaleAni(0.8f,0.8f,0.2f).AlphaAni(1f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node1.MovePos(-1358f,-244f,30f);

		yield return StartCoroutine(coTalk3("free","โจชัว",300f,-300f,new string[]{"โอ้ โอ้! ฉลาดนี่ สาวน้อย!","","แต่พูดมากไปหน่อยนะ","ฉันคงต้องทำให้เธอเงียบแล้วล่ะ"}));

		yield return StartCoroutine(Wait(0.5f));
		node1.AlphaAni(0f,0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
	}
	
	/// <summary>
	/// Thai version of the second segment, with the same node moves and bubble offsets as the
	/// Korean one.
	/// </summary>
	public IEnumerator co_act2_10_1_th() {
		yield return StartCoroutine(Wait(0.5f));
		node0 = FunBG(0,"scenario_scene07").SetDepth(-1000f).SetScale(0.8f,0.8f).SetPos(-2969f,-244f).SetAlpha(1f); // 놈들 얼굴 연출컷
		node0.SetAni(csCutInNode.eAni.Right,1000f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1358f,-244f,30f);

		yield return StartCoroutine(coTalk3("free","โจชัว",100f,-200f,new string[]{"โอ้ ฉันทนฟังเสียงพวกนี้ไม่ไหวแล้วล่ะ!","","เลนนี่! ฉันจะปล่อยให้เธอจัดการเลยนะ","","จัดการให้เรียบร้อยด้วยล่ะ",""}));

		node0.MovePos(-684f,441f,0.2f).ScaleAni(0.5f,0.5f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214f,441f,30f);

		yield return StartCoroutine(coTalk3("free","เลนนี่",100f,250f,new string[]{"อ...อะไรนะ? ฉันต้องทำยังไงล่ะเนี่ย?!"}));
		
		node0.MovePos(-1969f,-244f,0.2f).ScaleAni(0.8f,0.8f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1358f,-244f,30f);

		yield return StartCoroutine(coTalk3("free","โจชัว",100f,-200f,new string[]{"สาวน้อยในชุดนักเรียนกำลังจะตื่นแล้ว","เธอช่วยจัดการแทนฉันด้วยนะ"}));

		node0.AlphaAni(0.2f,0.2f);
		yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
		yield return StartCoroutine(coTalk3("left","default",0f,0f,new string[]{"ไอ้มนุษย์ยุคหิน! นี่นายคิดจะหนีไปไหน!"}));
		yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
		node0.AlphaAni(1f,0.2f);
		
		yield return StartCoroutine(coTalk3("free","โจชัว",100f,-200f,new string[]{"บ๊ายบาย อาดิโอส!"}));

		node0.MovePos(-684f,441f,0.2f).ScaleAni(0.5f,0.5f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214f,441f,30f);

		yield return StartCoroutine(coTalk3("free","เลนนี่",100f,250f,new string[]{"รอก่อน! รอฉันด้วย! ไม่นะ T.T",""}));
		
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0f,0.5f);
		yield return StartCoroutine(Wait(0.5f));
		
		isRun = false;
	}	
	
	/// <summary>
	/// Chinese version of the first segment, whose staging matches the Korean one number for
	/// number.
	/// </summary>
	public IEnumerator co_act2_10_0_zh() {
		yield return StartCoroutine(Wait(0.5f));
		node0 = FunBG(0,"scenario_scene08").SetDepth(-1000f).SetScale(0.5f,0.5f).SetPos(-2046f,394f).SetAlpha(1f); // 놈들 손 연출컷
		node0.SetAni(csCutInNode.eAni.Right,1000f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-500f,394f,10f);
		yield return StartCoroutine(WaitInput(3f));
		node0.MovePos(-114f,228f,0.2f).ScaleAni(0.4f,0.4f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(477f,228f,30f);
		yield return StartCoroutine(WaitInput(3f));
		yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
		yield return StartCoroutine(coTalk3("left","default",0f,0f,new string[]{"喂！","","你们这些家伙在对萨亚女士做什么！？"}));
		yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
		node0.AlphaAni(0f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		
		node1 = FunBG(1,"scenario_scene07").SetDepth(-1000f).SetScale(0.8f,0.8f).SetPos(-2969f,-244f).SetAlpha(1f); // 놈들 얼굴 연출컷
		node1.SetAni(csCutInNode.eAni.Right,1000f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node1.MovePos(-1358f,-244f,30f);

		yield return StartCoroutine(coTalk3("free","乔舒亚",300f,-300f,new string[]{"今天是嘈杂的一天，","不是吗？",""}));
		
		node1.AlphaAni(0.2f,0.2f);
		yield return StartCoroutine(FunStandEx2("left","roll01",200f));
		yield return StartCoroutine(coTalk3("left","default",0f,0f,new string[]{"嘟嘟，嘟嘟，嘟嘟","","那个兔子头家伙拥有特殊的能力。","他确实是个控制者。","但是现在...","有点不对劲！","萨亚不再能够使用她的技能，","我认为她受到钳制了"}));
		yield return StartCoroutine(FunStandEx2("leftend","roll00",200f));

		node1.MovePos(-1969f,-244f,0.2f).ScaleAni(0.8f,0.8f,0.2f).AlphaAni(1f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node1.MovePos(-1358f,-244f,30f);

		yield return StartCoroutine(coTalk3("free","乔舒亚",300f,-300f,new string[]{"噢，噢！"," 多么聪明的女孩！","而且还是个爱说话的女孩。","我会让你闭嘴的。"}));

		yield return StartCoroutine(Wait(0.5f));
		node1.AlphaAni(0f,0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
	}
	
	/// <summary>
	/// Chinese version of the second segment, with the same reframes between the two speakers.
	/// </summary>
	public IEnumerator co_act2_10_1_zh() {
		yield return StartCoroutine(Wait(0.5f));
		node0 = FunBG(0,"scenario_scene07").SetDepth(-1000f).SetScale(0.8f,0.8f).SetPos(-2969f,-244f).SetAlpha(1f); // 놈들 얼굴 연출컷
		node0.SetAni(csCutInNode.eAni.Right,1000f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1358f,-244f,30f);

		yield return StartCoroutine(coTalk3("free","乔舒亚",100f,-200f,new string[]{"噢，亲爱的。","我不能再忍受这个吵闹的家伙了！","莱尼！ ","我会把这个留给你","请帮忙完成这个。"}));

		node0.MovePos(-684f,441f,0.2f).ScaleAni(0.5f,0.5f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214f,441f,30f);

		yield return StartCoroutine(coTalk3("free","莱尼",100f,250f,new string[]{"什么？ 我该做什么？"}));
		
		node0.MovePos(-1969f,-244f,0.2f).ScaleAni(0.8f,0.8f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1358f,-244f,30f);

		yield return StartCoroutine(coTalk3("free","乔舒亚",100f,-200f,new string[]{"穿着校服的顾客马上就要醒了。 ","我会把这个留给你。"}));

		node0.AlphaAni(0.2f,0.2f);
		yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
		yield return StartCoroutine(coTalk3("left","default",0f,0f,new string[]{"这个守旧的尼安德特人！ 你准备去哪里？"}));
		yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
		node0.AlphaAni(1f,0.2f);
		
		yield return StartCoroutine(coTalk3("free","乔舒亚",100f,-200f,new string[]{"拜拜。 再见！"}));

		node0.MovePos(-684f,441f,0.2f).ScaleAni(0.5f,0.5f,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214f,441f,30f);

		yield return StartCoroutine(coTalk3("free","莱尼",100f,250f,new string[]{"等等！ 等等我！","","不要有下次，T.T"}));
		
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0f,0.5f);
		yield return StartCoroutine(Wait(0.5f));
		
		isRun = false;
	}
	
	/// <summary>
	/// Korean-only segment that pairs pans of node0 with narration written into up to three label
	/// slots, then ends on a short left-slot exchange.
	/// </summary>
	public IEnumerator co_act2_1_0_kr() {
		// Both nodes load the same asset. node1 sits at depth -2000 with alpha 0 until it is
		// positioned later, while node0 starts a 0.05 fade-in.
		node0 = FunBG(0,"scenario_scene05").SetDepth(-1000f).SetScale(1f,1f).SetPos(-2062f,-3100f).AlphaAni(1f,0.05f); // 가람 전신
		node1 = FunBG(1,"scenario_scene05").SetDepth(-2000f).SetScale(1f,1f).SetAlpha(0f); // 고목/소녀/편지

		// Two 0.5 legs, each waited for, move from y -3100 to -1583 and then to 432, about 3532
		// units in one second, before the 30-long drift.
		node0.MovePos(-1801f,-1583f,0.5f);
		yield return StartCoroutine(Wait(0.5f));
		node0.MovePos(-2005f,432f,0.5f);
		yield return StartCoroutine(Wait(0.5f));
		node0.MovePos(-1246f,432f,30f); // 즉시 후속
		yield return StartCoroutine(Wait(0.5f));
		// Only 0.5 of this 1-second fade is waited for, so label setup begins while node0 is still
		// fading.
		node0.AlphaAni(0f,1f);
		yield return StartCoroutine(Wait(0.5f));
		
		// Sets the per-character mode and two speed values for slots 0 to 2, which are every slot
		// index the narration below writes to.
		csCutInManager.instance.SetLabelControlAndSpeed(0,csLabelControl.eControlType.ByChar,5f,15f);
		csCutInManager.instance.SetLabelControlAndSpeed(1,csLabelControl.eControlType.ByChar,5f,15f);
		csCutInManager.instance.SetLabelControlAndSpeed(2,csLabelControl.eControlType.ByChar,5f,15f);
	
		// Narration lines are stacked around y 0: two-line pages use 30 and -30, three-line pages
		// use 60, 0 and -60. Each slot is waited on with WaitLabelShowInput before the next one is
		// written.
		csCutInManager.instance.SetLabelDirect(0,"한때 성군으로 칭송받던 부왕께서는",0,30,40);
		yield return StartCoroutine(WaitLabelShowInput(0,1f));
		csCutInManager.instance.SetLabelDirect(1,"광기에 물들어 폭정을 일삼으셨다.",0,-30,40);
		yield return StartCoroutine(WaitLabelShowInput(1,1f));
		// Each page hides every slot it used before the 1-second pause, so the next page starts
		// empty.
		csCutInManager.instance.LabelHide(0);
		csCutInManager.instance.LabelHide(1);
		
		yield return StartCoroutine(Wait(1f));
		
		// node1 is placed and shown at once, jumps 3000 units left in 0.1, then drifts 481 units
		// over 30.
		node1.SetPos(3623f,-1232f).SetScale(0.5f,0.5f).SetAlpha(1f); // 소녀
		node1.MovePos(623f,-1232f,0.1f);
		yield return StartCoroutine(Wait(0.1f));
		node1.MovePos(142f,-1232f,30f);

		yield return StartCoroutine(Wait(0.5f));

		csCutInManager.instance.SetLabelDirect(0,"어머님... 동생... 스승님까지.",0,60,40);
		yield return StartCoroutine(WaitLabelShowInput(0,1f));
		csCutInManager.instance.SetLabelDirect(1,"아버님의 광기에 휘말려 한 줌의 흙으로",0,0,40);
		yield return StartCoroutine(WaitLabelShowInput(1,1f));
		csCutInManager.instance.SetLabelDirect(2,"스러져갔다.",0,-60,40);
		yield return StartCoroutine(WaitLabelShowInput(2,1f));
		csCutInManager.instance.LabelHide(0);
		csCutInManager.instance.LabelHide(1);
		csCutInManager.instance.LabelHide(2);
		yield return StartCoroutine(Wait(1f));
		
		csCutInManager.instance.SetLabelDirect(0,"결국 사랑하는 그녀, 진 마저... 더는 견딜 수가 없었다. ",0,60,40);
		yield return StartCoroutine(WaitLabelShowInput(0,1f));
		csCutInManager.instance.SetLabelDirect(1,"진작에 결심하지 못한 나의 유약함을",0,0,40);
		yield return StartCoroutine(WaitLabelShowInput(1,1f));
		csCutInManager.instance.SetLabelDirect(2,"한탄한다.",0,-60,40);
		yield return StartCoroutine(WaitLabelShowInput(2,1f));
		csCutInManager.instance.LabelHide(0);
		csCutInManager.instance.LabelHide(1);
		csCutInManager.instance.LabelHide(2);
		yield return StartCoroutine(Wait(1f));
		
		// node1 is hidden immediately, and node0 restarts from the opening start point and replays
		// the first two pan legs.
		node1.SetAlpha(0f);
		node0.SetPos(-2062f,-3100f).AlphaAni(1f,0.05f);
		node0.MovePos(-1801f,-1583f,0.5f);
		yield return StartCoroutine(Wait(0.5f));
		node0.MovePos(-2005f,432f,0.5f);
		yield return StartCoroutine(Wait(0.5f));
		
		// node0 is reused for a new framing at scale 0.6. The 60-long move of 995 units is not
		// waited for, so it continues while the next pages show.
		node0.SetScale(0.6f,0.6f).SetPos(-233f,-245f); // 편지
		node0.MovePos(762f,-245f,60f);
		yield return StartCoroutine(Wait(0.5f));
		
		csCutInManager.instance.SetLabelDirect(0,"그리고, 자식 된 도리를 저버려야 했던 나의 운명을",0,30,40);
		yield return StartCoroutine(WaitLabelShowInput(0,1f));
		csCutInManager.instance.SetLabelDirect(1,"한탄한다.",0,-30,40);
		yield return StartCoroutine(WaitLabelShowInput(1,1f));
		csCutInManager.instance.LabelHide(0);
		csCutInManager.instance.LabelHide(1);
		yield return StartCoroutine(Wait(1f));
		
		csCutInManager.instance.SetLabelDirect(0,"하늘이여,",0,30,40);
		yield return StartCoroutine(WaitLabelShowInput(0,1f));
		csCutInManager.instance.SetLabelDirect(1,"어찌 내게 이런 시련을 내리는가.",0,-30,40);
		yield return StartCoroutine(WaitLabelShowInput(1,1f));
		csCutInManager.instance.LabelHide(0);
		csCutInManager.instance.LabelHide(1);
		yield return StartCoroutine(Wait(1f));

		// A 1-second fade that is waited for in full before node0 is reconfigured again.
		node0.AlphaAni(0f,1f);
		yield return StartCoroutine(Wait(1f));
		
		// One chain resets the scale to 1, places node0, and starts a 0.05 fade-in together with a
		// 30-long scale to 0.7 and a move, none of which is waited for.
		node0.SetScale(1f,1f).SetPos(1488f,1305f).AlphaAni(1f,0.05f).ScaleAni(0.7f,0.7f,30f).MovePos(1040f,963f,30f); // 나리
		yield return StartCoroutine(WaitInput(1f));

		// A quick 0.1 reframe to scale 0.4 that is waited for, then a 30.1-long drift of 200 units
		// to the left.
		node0.MovePos(45f,784f,0.1f).ScaleAni(0.4f,0.4f,0.1f);
		yield return StartCoroutine(Wait(0.1f));
		node0.MovePos(-155f,784f,30.1f);
		
		// This bracket passes -200 to FunStandEx2, where every other bracket here passes 200.
		yield return StartCoroutine(FunStandEx2("left","leemong00",-200f));
		// Uses the overload that takes no slot index, with 10 and 100 instead of 5 and 15, just
		// before the talk.
		csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar,10f,100f);
		yield return StartCoroutine(coTalk3("left","default",0f,0f,new string[]{"아니?! 이게 무슨....!"}));
		yield return StartCoroutine(FunStandEx2("leftend","leemong00",-200f));
		
		// After a 0.3 pause node0 starts a 0.5 fade-out, and isRun is set to false right after
		// that call.
		yield return StartCoroutine(Wait(0.3f));
		node0.AlphaAni(0f,0.5f);
		
		isRun = false;
	}

}
