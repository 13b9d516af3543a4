/*
 * Plays scripted cutscenes as Unity coroutines on the partial csScenario MonoBehaviour. Each
 * method creates or reuses the background node node0 through FunBG and its chained setters, and
 * slides it in with SetAni. It then pans and zooms node0 with MovePos and ScaleAni while dialogue
 * runs through FunStandEx2, which shows and ends a portrait, and coTalk3, which shows text.
 * Because every nested call is yielded through StartCoroutine, each step waits for the previous
 * one to finish, while MovePos and ScaleAni calls run on without being yielded. Every method ends
 * by fading node0 out and setting the shared isRun field to false, and all of them assign the same
 * node0 field.
 */
using UnityEngine;
using System.Collections;

public partial class csScenario : MonoBehaviour
{
	/// <summary>
	/// Stages a dialogue between saya00 and two "free" speakers over a single background, cutting
	/// between three framings of it. co_act2_7_0_zh uses the same moves and waits with other text
	/// and offsets.
	/// </summary>
	public IEnumerator co_act2_7_0_th()
	{
		// This short delay before the background is created is absent from the act2_8 methods,
		// which build node0 on their first step.
		yield return StartCoroutine(Wait(0.2f));

		node0 = FunBG(0, "scenario_scene07").SetDepth(-1000).SetScale(0.45f, 0.45f).SetPos(1362, -977).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f);

		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-146, -977, 20);

		// Each saya00 line is wrapped in a show step ("left") and a close step ("leftend") with
		// the same key and offset. Removing the close step would leave the portrait up when the
		// camera cuts away.
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "พวกเขาดูเป็นคนดีก็จริง", "แต่ข้าไม่อยากเป็นภาระของคนพวกนั้น", "คนจากโรงงานไล่ล่าพ่อกับแม่ไป", "พวกมันอาจตามหาเราอยู่ก็ได้")); yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214, 441, 30);

		// In this method the free speaker is drawn with offsets 100 and 250. The other free
		// speaker and every line in co_act2_7_0_zh pass 0 and 0.
		yield return StartCoroutine(coTalk3("free", "เลนนี่", 100f, 250f, "*แฮ่กแฮ่ก* พระเจ้าช่วย เกือบไปแล้ว!"));


		node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "...เธอเป็นใครน่ะ?")); yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214, 441, 30);

		yield return StartCoroutine(coTalk3("free", "เลนนี่", 100f, 250f, "ฟู่ หืม? นี่เธอเป็นใครกัน?",
								"ทำไมฉันถึงเจอแต่คน",
								"ที่ใส่ชุดประหลาดอยู่เรื่อยเลย?"));

		node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "ชุดนักเรียนของฉันมันประหลาดตรงไหน?")); yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214, 441, 30);

		yield return StartCoroutine(coTalk3("free", "เลนนี่", 100f, 250f, "เขาต้องอยู่แถวๆ นี้แน่",
								"โจชัว!",
								"โจชัว นายอยู่ไหนน่ะ?"));

		// Third framing, used for the other free speaker: it snaps to (-1969, -244) at scale 0.8,
		// then drifts right to x = -1358 over 30.
		node0.MovePos(-1969, -244, 0.2f).ScaleAni(0.8f, 0.8f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1358, -244, 30);

		yield return StartCoroutine(coTalk3("free", "โจชัว", 0f, 0f, "ยินดีต้อนรับกลับมานะ เลนนี่!"));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214, 441, 30);

		yield return StartCoroutine(coTalk3("free", "เลนนี่", 100f, 250f, "ฉันเจอพวกประหลาดตอนขากลับด้วย",
								"แล้วเจ้านั่นเกือบจะฆ่าฉันแล้วด้วย",
								"นายบอกไม่น่าจะมีพวกแข็งแกร่ง",
								"เหลืออยู่แถวนี้แล้วนี่!"));

		node0.MovePos(-1969, -244, 0.2f).ScaleAni(0.8f, 0.8f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1358, -244, 30);

		yield return StartCoroutine(coTalk3("free", "โจชัว", 0f, 0f, "ก็ใช่\u00A0นี่มันแปลกนะ", "ฉันคิดว่าฉันเคลียร์พื้นที่นี้หมดแล้ว", 
								"แต่ฉันกลับเห็นหลุมขนาดใหญ่",
								"ก่อตัวขึ้นบนท้องฟ้าเมื่อไม่นานมานี้",
								"ถ้าเกิดว่าเจ้านั่นออกมาจากตรงนั้นล่ะ?"));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214, 441, 30);

		yield return StartCoroutine(coTalk3("free", "เลนนี่", 100f, 250f, 
								"พวกเราไม่ใช่นักล้วงกระเป๋ากระจอกๆ",
								"อีกแล้วนะ",
								"ธุรกิจเรากำลังไปได้สวยเพราะโลก",
								"ตกอยู่ในความวุ่นวาย!",
								"เราต้องตักตวงให้มากที่สุด",
								"ในเวลาที่ยังทำได้อยู่!"));

		node0.MovePos(-1969, -244, 0.2f).ScaleAni(0.8f, 0.8f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1358, -244, 30);

		yield return StartCoroutine(coTalk3("free", "โจชัว", 0f, 0f, "ฉันรู้ ฉันรู้", "แล้วนี่ใครล่ะ?"));

		node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);

		yield return StartCoroutine(Wait(1));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214, 441, 30);

		yield return StartCoroutine(coTalk3("free", "เลนนี่", 100f, 250f, "อ้อ ใช่\u00A0เฮ้ย เธอ!", "อย่าทำให้ฉันโมโหมากไปกว่านี้นะ", "ส่งทุกอย่างที่มีมาให้หมด!"));

		node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "*พึมพำ*ชุดนักเรียนของฉัน", "มันไม่ประหลาดซักหน่อย...")); yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		// Closing sequence shared by every method. It pauses, fades node0 to alpha 0 over 0.5, and
		// waits the same 0.5 so the fade completes before isRun changes.
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		// Clearing isRun is the last step of the coroutine, reached only after all dialogue and
		// the fade.
		isRun = false;
	}

	/// <summary>
	/// Same staging as co_act2_7_0_th, step for step, with other dialogue text. Every free-speaker
	/// call here passes 0 and 0 as offsets.
	/// </summary>
	public IEnumerator co_act2_7_0_zh()
	{
		yield return StartCoroutine(Wait(0.2f));

		node0 = FunBG(0, "scenario_scene07").SetDepth(-1000).SetScale(0.45f, 0.45f).SetPos(1362, -977).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f);

		yield return StartCoroutine(Wait(0.2f));

		node0.MovePos(-146, -977, 20);

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "他们看起来是好人，", "但是我不想麻烦他们。", "从工厂出来的人们跟着妈妈和爸爸。", "他们可能在寻找我。")); yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214, 441, 30);

		// Here the free speaker uses offsets 0 and 0, where the matching call in co_act2_7_0_th
		// passes 100 and 250.
		yield return StartCoroutine(coTalk3("free", "莱尼", 0f, 0f, "*喘气，喘气*", "谢谢上帝，好险！"));


		node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "...你是谁？")); yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214, 441, 30);

		yield return StartCoroutine(coTalk3("free", "莱尼", 0f, 0f, 
			"哟。", "嗯？ 你到底是谁？",
								"为什么我一直看到", 
								"穿着奇装异服的人们？"));

		node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "我的校服怎么了？")); yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214, 441, 30);

		yield return StartCoroutine(coTalk3("free", "莱尼", 0f, 0f, "他必须在这附近的某个地方。",
								"乔舒亚！",
								"乔舒亚，你在哪里？"));

		node0.MovePos(-1969, -244, 0.2f).ScaleAni(0.8f, 0.8f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1358, -244, 30);

		yield return StartCoroutine(coTalk3("free", "乔舒亚", 0f, 0f, "欢迎回来，莱尼！"));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214, 441, 30);

		yield return StartCoroutine(coTalk3("free", "莱尼", 0f, 0f, "我在回来的路上遇到了一个怪人，",
								"他几乎杀了我。",
								"你说过，这附近几乎",
								"没有剩下强壮的家伙了。"));

		node0.MovePos(-1969, -244, 0.2f).ScaleAni(0.8f, 0.8f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1358, -244, 30);

		yield return StartCoroutine(coTalk3("free", "乔舒亚", 0f, 0f, "我做的。\u00A0很奇怪。",
								"我以为我已经清理了这片区域。",
								"但是我刚才看到了天上的一些巨洞。",
								"如果他从那里掉下来了会怎么样？"));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214, 441, 30);

		// An empty string is passed as the second line, so it takes a slot in the line list like
		// any other entry.
		yield return StartCoroutine(coTalk3("free", "莱尼", 0f, 0f,
								"我们不再是三流的扒手了。", string.Empty,
								"由于世界陷入混乱，",
								"我们的业务蒸蒸日上！",
								"我们必须充分利用",
								"我们现在拥有的这个机会。"));

		node0.MovePos(-1969, -244, 0.2f).ScaleAni(0.8f, 0.8f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1358, -244, 30);

		yield return StartCoroutine(coTalk3("free", "乔舒亚", 0f, 0f, "我知道，我知道。", "顺便问下，这人是谁？"));

		node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);

		yield return StartCoroutine(Wait(1));

		node0.MovePos(-684, 441, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214, 441, 30);

		yield return StartCoroutine(coTalk3("free", "莱尼", 0f, 0f, "噢，正确。\u00A0喂，是你！", "不要让我比现在还愤怒。", "给我你所获得的一切！"));

		node0.MovePos(-156, -448, 0.2f).ScaleAni(0.6f, 0.6f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-104, -593, 20).ScaleAni(0.8f, 0.8f, 20);

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "*咕噜*我的校服没有问题...")); yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		yield return StartCoroutine(Wait(0.5f));
		// Fade and wait lengths match, 0.5 and 0.5, as in the other methods. Shortening the wait
		// would clear isRun while node0 is still visible.
		node0.AlphaAni(0, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
	}
	

	public IEnumerator co_act2_8_0()
	{
		node0 = FunBG(0, "scenario_scene06").SetDepth(-1000).SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f);

		yield return StartCoroutine(Wait(0.2f));

		yield return StartCoroutine(Wait(0.5f));

		// Pans from (1383, 283) to (546, 365) while zooming from 0.4 to 0.6, both with the same 60
		// argument. Not being yielded, it runs under all the dialogue that follows.
		node0.MovePos(546, 365, 60).ScaleAni(0.6f, 0.6f, 60);

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "Anyway,", "don't forget why we had to fly", "all the way to London.")); yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200)); yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "Roll, how's Rock's Core doing?")); yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		// The rockcore calls pass +200 as the third argument, the only positive value among the
		// FunStandEx2 calls here. The text is wrapped in a bracketed tag pair and passed to
		// coTalk3 unchanged.
		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "[0c35ff]zZZ...[-]")); yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200)); yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "Mm, I think he's recharging.")); yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200));
		yield return StartCoroutine(FunStandEx2("left", "eunji00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "Recharging?")); yield return StartCoroutine(FunStandEx2("leftend", "eunji00", -200));
		// A long speech is passed as one coTalk3 call with many lines. The portrait stays up until
		// the whole call returns.
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200)); yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
				"Yes. He and I usually don't need to", "recharge ourselves to function,",
				"but we do need a steady amount of", "solar energy for sustenance.",
				"And if there's no sun, then we have", "to ingest metal to generate energy.",
				"He must've been kept somewhere", "underground ",
				"where the sun can't reach.")); yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200));
		yield return StartCoroutine(FunStandEx2("left", "eunji00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "I see. Then what do we do now?")); yield return StartCoroutine(FunStandEx2("leftend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200)); yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "Let's wait until Rock is fully charged.", "Things in London look just as", "bad as they are in the U.S.", "We'd better find shelter first.")); yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200));

		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
	}

	/// <summary>
	/// Ties two cut-aways into the dialogue. Each time, node0 is swept across, faded out and then
	/// rebuilt in place for the next exchange.
	/// </summary>
	public IEnumerator co_act2_8_1()
	{
		node0 = FunBG(0, "scenario_scene06").SetDepth(-1000).SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f);

		yield return StartCoroutine(Wait(0.2f));

		yield return StartCoroutine(Wait(0.5f));

		node0.MovePos(546, 365, 60).ScaleAni(0.6f, 0.6f, 60);

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "There are enemies everywhere", "we go.")); yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200));
		yield return StartCoroutine(FunStandEx2("right", "eunji01", -200)); yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "What is making them act so violent?")); yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));

		// Cut-away sweep: snap to (-1045, 1589) at scale 0.6 in 0.1, creep to x = -845 in 0.3,
		// then move to x = 203 over 1.
		node0.MovePos(-1045, 1589, 0.1f).ScaleAni(0.6f, 0.6f, 0.1f);
		yield return StartCoroutine(Wait(0.1f));
		node0.MovePos(-845, 1589, 0.3f);
		yield return StartCoroutine(Wait(0.3f));
		node0.MovePos(203, 1589, 1);
		// Waiting 0.7 and then fading for 0.3 makes the fade end 1.0 after the last move began,
		// the same as that move's length, so the sweep and fade finish together.
		yield return StartCoroutine(Wait(0.7f));
		node0.AlphaAni(0, 0.3f);
		// The full 1-unit wait holds the screen with node0 already at alpha 0 for 0.7 beyond the
		// 0.3 fade before the next line appears.
		yield return StartCoroutine(Wait(1f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "Mm? What was that noise?")); yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200));
		node0.SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f);

		yield return StartCoroutine(Wait(0.2f));

		yield return StartCoroutine(Wait(0.5f));

		node0.MovePos(546, 365, 60).ScaleAni(0.6f, 0.6f, 60);

		yield return StartCoroutine(FunStandEx2("right", "eunji01", -200)); yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "What noise?", "I didn't hear anything.")); yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "But I was sure I heard something.")); yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200)); yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, 
				"You probably did, and that has to", "do with your new ability.",
				"The wind is on your side,", "helping you hear sounds",
				"that no one else can hear.")); yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "Is it? This is amazing!")); yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200));

		node0.MovePos(-1045, 1589, 0.1f).ScaleAni(0.6f, 0.6f, 0.1f);
		yield return StartCoroutine(Wait(0.1f));
		node0.MovePos(-845, 1589, 0.3f);
		yield return StartCoroutine(Wait(0.3f));
		node0.MovePos(203, 1589, 1);
		yield return StartCoroutine(Wait(0.7f));
		node0.AlphaAni(0, 0.3f);
		yield return StartCoroutine(Wait(1f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "This is...?!", string.Empty, "It's the sound of swords clanging", "against each other.", "And one of them sounds familiar...", "It's Zinsaya's sword!")); yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200));
		node0.SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f);

		yield return StartCoroutine(Wait(0.2f));

		yield return StartCoroutine(Wait(0.5f));

		node0.MovePos(546, 365, 60).ScaleAni(0.6f, 0.6f, 60);

		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200)); yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "Ulsiz! Let's go!")); yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200)); yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, 
				"Oooh,", "it looks like", "we'll have a reunion!")); yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200));

		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
	}


	/// <summary>
	/// Same staging as co_act2_8_0, with the same background values, waits, pan and portrait keys.
	/// Only the dialogue text differs.
	/// </summary>
	public IEnumerator co_act2_8_0_kr()
	{
		node0 = FunBG(0, "scenario_scene06").SetDepth(-1000).SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f);

		yield return StartCoroutine(Wait(0.2f));

		yield return StartCoroutine(Wait(0.5f));

		node0.MovePos(546, 365, 60).ScaleAni(0.6f, 0.6f, 60);

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "어쨌거나, 힘들게 런던까지", "날아온 목적을 잊지 말자구.")); yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200)); yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "락의 코어는 별 반응 없나요, 롤?")); yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "[0c35ff]zZZ...[-]")); yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200)); yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "음. 아무래도 충전 상태에 들어간 것 같아.")); yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200));
		yield return StartCoroutine(FunStandEx2("left", "eunji00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "충전이요?")); yield return StartCoroutine(FunStandEx2("leftend", "eunji00", -200));
		// An empty string is passed as the second line, so it takes a slot in the line list like
		// any other entry.
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200)); yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
				"응.", string.Empty, "나도 오빠도 원래는", 
				"별다른 충전 없이 작동할 수 있지만,", "꾸준히 태양에너지를 흡수해야 해.",
				"아니면 직접 에너지로 쓸 금속을 섭취해.", "근데 오빠는 빛이 통하지 않는 ",
				"지하 감옥에 너무 오래 있었나 봐.")); yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200));
		yield return StartCoroutine(FunStandEx2("left", "eunji00", -200)); yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "그렇군요. 그럼 이제 어쩌죠...?")); yield return StartCoroutine(FunStandEx2("leftend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200)); yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "그럼 락이 충전되길 기다려보죠.", "런던도 이미 아수라장이 된 것 같으니", "일단 안전한 장소를 찾아야겠어요.")); yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200));

		yield return StartCoroutine(Wait(0.5f));
		// The fade lasts 0.5 and the following 0.5 wait lets it finish before isRun is cleared.
		node0.AlphaAni(0, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
	}
}
