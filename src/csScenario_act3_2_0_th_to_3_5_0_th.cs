/*
 * Plays act 3 dialogue scenes as Unity coroutines. Each scene runs its steps strictly in order,
 * because every step is a `yield return` on a nested coroutine. Scenes 2 and 3 start
 * `co_act3_BG_Random` by name, let it run alongside the talk, and stop it before fading `node0`.
 * Scene 5 instead builds its own background into `node0` and moves it. Each `coTalk3` line sits
 * between two `FunStandEx2` calls for the same name: one with a side key ("left" or "right") and
 * one with that side's "leftend" or "rightend" key. Language-suffixed variants repeat one call
 * sequence with different text, and every scene ends by fading `node0`, waiting and clearing
 * `isRun`.
 */
using System.Collections;
using UnityEngine;

public partial class csScenario : MonoBehaviour {
	/// <summary>
	/// Scene 2 with Thai text, alternating between `ulsiz00`, `eunji00` and `roll00`. Because each
	/// `StartCoroutine` is yielded, a step begins only after the one before it has finished, so no
	/// two talk or portrait steps overlap. The `zh` variant below makes the same calls in the same
	/// order, so a change to staging here must be repeated there.
	/// </summary>
	public IEnumerator co_act3_2_0_th() {
		// Not yielded, so the background loop runs at the same time as the dialogue. It is started
		// by its string name because Unity's `StopCoroutine(string)` only stops coroutines started
		// through the string overload, which the matching stop near the end of this method relies
		// on.
		StartCoroutine("co_act3_BG_Random");
		// The first portrait step waits for this `Wait(1f)` to finish, while `co_act3_BG_Random`
		// is already running.
		yield return StartCoroutine(Wait(1f));
		// Opens the speaker for the next line under the "left" key; the call two lines down closes
		// it with "leftend", passing the same name and value.
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		// After the side key, the "default" string and the two `0f` values, all remaining
		// arguments are text entries. Their count varies from one call to the next, and the empty
		// strings are passed as entries of their own, so removing one changes the number of
		// entries `coTalk3` receives.
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "ให้ตายสิ!", "", "ฉันต้องฝืนบินแบบนี้", "อีกกี่รอบเนี่ย?!"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		// `eunji00` passes -200 on both its opening and closing calls in this scene, while
		// `ulsiz00` passes 200 on both.
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "รูปปั้นนั่น...", "นั่นมันพระเยซูคริสต์นี่", "เราอยู่ที่บราซิลเหรอเนี่ย?!"));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "ปรากฏการณ์พลังงานแรงสูงเมื่อซักครู่นี้", "", "น่าจะพาเรามาไกลถึงที่นี่"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "เทเลพอร์ตเหรอ?!", "มันเป็นไปได้ด้วยเหรอ?"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
		// This call carries five text entries, more than most in this scene, and `coTalk3`
		// receives however many are given.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "นายไม่ได้สนใจอะไรเลยสินะ?", "", "ผู้ชายที่พวกเราเพิ่งเจอไปเขาใส่เสื้อผ้า", "ที่ไม่ได้อยู่ในยุคสมัยนี้ พอจะนึกอะไร", "ออกมั้ย"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "ว่าแต่คนอื่นๆ ที่เหลือล่ะ?"));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "เอ่อ? คุณ ซาย่า? เฮ้ โรลล์ คุณซาย่า", "", "หายไปไหนน่ะ?"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "ทำไมถึงมาถามฉันล่ะ? ฉันไม่ได้พา", "เธอมาด้วยซะหน่อย", "แต่เธอน่าจะถูกเทเลพอร์ตไปที่อื่นนะ"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "เธออาจจะอยู่แถวนี้ก็ได้"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
		// Another five-entry call; the split of the sentence across entries is part of the text
		// data and differs between language variants.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "ถ้านึกดูดีๆ แล้ว มันอาจจะ", "", "เกี่ยวข้องกับสิ่งที่แกนนำของร๊อคพูดไว้", "ก่อนที่เราจะถูกดูดเข้าไปในรูหนอนที่", "ลอนดอน"));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "ใช่แล้ว!\u00A0เขากล่าวถึงพ่อ *คร่ำครวญ*", "พ่อของฉันอยู่ไหน? T.T"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		// Stops the background loop only after the last speaker has been closed, so the loop runs
		// for the whole conversation.
		StopCoroutine("co_act3_BG_Random");
		// This pause sits between stopping the loop and starting the fade.
		yield return StartCoroutine(Wait(0.5f));
		// `node0` is not assigned anywhere in this method, so it must already refer to a node when
		// the scene runs. Otherwise this fade call would have nothing to act on.
		node0.AlphaAni( 0f, 0.5f);
		// The `Wait(0.5f)` matches the 0.5 passed to `AlphaAni`, so that much time passes after
		// the fade starts before the scene reports completion.
		yield return StartCoroutine(Wait(0.5f));
		// Cleared as the very last step, after the fade wait, so code reading `isRun` sees the
		// scene as finished only once every step above has completed.
		isRun = false;
		yield break;
	}
	/// <summary>
	/// Chinese-text version of scene 2, with the same speakers, keys, values and order as the Thai
	/// version. Only the text arguments differ.
	/// </summary>
	public IEnumerator co_act3_2_0_zh() {
		StartCoroutine("co_act3_BG_Random");
		yield return StartCoroutine(Wait(1f));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		// Here the first line has three text entries where the Thai version has four. Entry counts
		// may differ between languages while the call sequence stays identical.
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "见鬼！ ", "", "我有多少次要违背我的意志进行飞行？"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "那个雕像…", "那是基督的救世主。 ", "我们在巴西吗？！"));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "一定是刚才发生的高能量现象", "把我们心灵传送到了这里。"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		// The trailing empty string is passed as a second text entry, giving this call two
		// arguments after the numbers.
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "心灵传送？！ 这可能吗？", ""));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "你没有注意，不是吗？", "", "我们刚刚遇到的那个家伙，", "他穿的衣服都不是这个时代的。", " 获得一条线索。"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "顺便问下，其他人在哪里？"));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "嗯？ 萨亚女士？", "", " 喂，罗尔 萨亚女士去了哪里？"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "为什么你问我？ ", "我又没带她来这儿。", "但她本来可以被心灵传送到其他地方的。"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "她可能在附近的某个地方。"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
		// Empty strings appear twice among the entries here, each counted as a separate text
		// argument.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "细想一下，", "", "这可能与罗克的核心在我们被吸入伦敦的虫洞之前", "", "所说的东西有关。"));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "是的！\u00A0他提到了爸爸。", " *呜呜* 我的爸爸哪里？T.T"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		// As in the Thai version, the loop is stopped by name only after the final closing call
		// for `roll00`.
		StopCoroutine("co_act3_BG_Random");
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni( 0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		// Reset last, after the 0.5 wait that follows the fade.
		isRun = false;
		yield break;
	}

	/// <summary>
	/// Scene 3 with English text, a two-speaker exchange between `saya00` on the left and
	/// `leemong00` on the right. The background loop is started and stopped the same way as in
	/// scene 2. The `kr`, `th` and `zh` variants that follow repeat this exact call sequence.
	/// </summary>
	public IEnumerator co_act3_3_0() {
		// Started by name for the same reason as in scene 2: the `StopCoroutine` string call
		// further down can only stop a coroutine started this way.
		StartCoroutine("co_act3_BG_Random");
		yield return StartCoroutine(Wait(1f));
		// `saya00` uses -200 and `leemong00` uses 200 on every opening and closing call in this
		// scene.
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "Am I in Brazil??", "", "Gosh, what the hell is going on?!"));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "Miss...", "", "Don't you remember me?"));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "...Do I know you?", "", "I don't think I've met you before."));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
		// The longest call in the scene, with eight text entries. `coTalk3` is yielded, so the
		// next portrait step waits until it returns however many entries it is given.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "You're really...", "", "Never mind. Let's just go.", "Lady Zin...", "(Talking about our history will only", "make her uncomfortable.", "First I need to get familiarized", "with this new world.)"));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "By the way, have I told you", "my name?"));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
		// Six text entries; the whole block is one yielded step, so `leemong00` stays open until
		// it completes.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "No, and you don't have to.", "I know it already.", "I'm LeeMong.", "I'm the crown prince of", "the Bisa Dynasty, and your...", "...your friend."));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		// A single short entry still goes through the full open, talk and close cycle for
		// `saya00`.
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "...?"));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		// Runs only after the final "leftend" call, so the loop is stopped once all speakers are
		// closed.
		StopCoroutine("co_act3_BG_Random");
		yield return StartCoroutine(Wait(0.5f));
		// As in scene 2, `node0` is expected to be set before this scene starts, since the method
		// never assigns it.
		node0.AlphaAni( 0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		// Clearing `isRun` follows the half-second wait, so completion is signalled after the fade
		// call, not before it.
		isRun = false;
		yield break;
	}

	/// <summary>
	/// Korean-text version of scene 3, with the same speakers, keys, values and step order as the
	/// English version.
	/// </summary>
	public IEnumerator co_act3_3_0_kr() {
		StartCoroutine("co_act3_BG_Random");
		yield return StartCoroutine(Wait(1f));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		// Two text entries here against three in the English line, showing that entry counts are
		// per language.
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "여기는 브라질인가?", "대체 어떻게 돌아가는건지..."));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "그대는...", "그대는 내가 기억나지 않는 것이오?"));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "...저를 아시나요?", "저는 전혀 기억이 안 나는데요."));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
		// Six entries, including one empty string, inside a single yielded step.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "그대는 정녕...", "", "아니, 알겠소. 갑시다.", "진 낭자.", "(과거를 말해도 더 멀어질 뿐이겠지...", "일단 달라진 이 세상을 이해해야 한다.)"));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "그런데 제가 제 이름을", "말씀 드린 적이 있던가요?"));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
		// The empty string in the middle of this call is passed as a text entry like the others.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "말할 필요 없소. 알고 있으니까...", "나는 이몽.", "", "비사국의 왕세자이자 그대와...", "...가까웠던 사람이오."));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "??"));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		// Same ordering rule as the other scenes: stop the loop, pause, fade, pause, then clear
		// `isRun`.
		StopCoroutine("co_act3_BG_Random");
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni( 0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
		yield break;
	}

	/// <summary>
	/// Thai-text version of scene 3; apart from the strings it makes the same calls in the same
	/// order.
	/// </summary>
	public IEnumerator co_act3_3_0_th() {
		StartCoroutine("co_act3_BG_Random");
		yield return StartCoroutine(Wait(1f));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "ฉันอยู่ที่บราซิลเหรอเนี่ย?? พระเจ้า", "", "นี่มันเกิดอะไรขึ้นกันแน่?!"));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "แม่นาง...", "", "จำข้าได้ไหม?"));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		// Three text entries here where the English version has three including one empty string,
		// so entries do not line up one-to-one across languages.
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "...ฉันรู้จักนายเหรอ?", "ฉันไม่คิดว่าเรา", "เคยเจอกันมาก่อนนะ"));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
		// Six entries carrying text that is split across entry boundaries; the split is part of
		// the data passed to `coTalk3`.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "ท่านเป็น… ไ", "ช่างเถอะ", "ปกันเถอะ แม่นางซิน...", "(ถ้าบอกเรื่องราวของเราไป นางคงไ", "ม่สบายใจแน่ๆ ก่อนอื่น ข้าต้องทำ", "ความคุ้นเคยกับโลกใบนี้เสียก่อน)"));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "ฉันแนะนำชื่อของตัวเองไปหรือยัง?"));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
		// Four entries in one call, so the right-side speaker stays open across all of them.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "ยัง และท่านก็ไม่จำเป็นด้วย ข้ารู้แล้ว", "ข้าคือหลี่หมง รัชทายาทแห่งราชวงศ์", "ไผซา และ...", "...เราเคยสนิทสนมกันมาก่อน"));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "...?"));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		// The background loop started by name at the top of this method is stopped here by the
		// same name.
		StopCoroutine("co_act3_BG_Random");
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni( 0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
		yield break;
	}
	/// <summary>
	/// Chinese-text version of scene 3, matching the other three variants step for step.
	/// </summary>
	public IEnumerator co_act3_3_0_zh() {
		StartCoroutine("co_act3_BG_Random");
		yield return StartCoroutine(Wait(1f));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "我在巴西吗？？ ", "", "天啊，到底是怎么回事?"));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "小姐... ", "", "你不记得我了吗？"));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "...我认识你吗？", "", " 我不认为我之前见过你。"));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
		// Six entries including an empty one; all are passed to `coTalk3` as given.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "你确实...从不介意。", "", " 我们走吧。 ", "幸女士...", "（讨论我们的历史只会让她不舒服。", "首先，我需要熟悉这个新的世界。）"));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "顺便问下，", "我已经告诉你我的名字了吗？"));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
		// Some entries begin with a leading space, and these are passed unchanged.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "没有，而且也没有必要。", " 我已经知道了。", "我是李蒙，", "比萨王朝的皇太子，你的...", "...我是跟你关系很好的那个。"));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "??"));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));

		// Stops only the loop started by name at the top of this method.
		StopCoroutine("co_act3_BG_Random");
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni( 0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		// Last state change in the scene, made after the fade and its wait.
		isRun = false;
		yield break;
	}



	/// <summary>
	/// Scene 5 with English text, between `ulsiz00`, `roll00` and `eunji00`. Unlike scenes 2 and 3,
	/// it never starts `co_act3_BG_Random`. Instead it creates the background into `node0`, which
	/// the closing fade then acts on. The `kr` and `th` variants repeat this setup and sequence.
	/// </summary>
	public IEnumerator co_act3_5_0() {
		// `FunBG`'s result is configured through one chain, and what the final `AlphaAni` call
		// returns is stored in `node0`. Alpha is set to 0 before `AlphaAni(0.2f, 1f)` is called.
		// `SetDepth(-1000f)`, `SetScale(0.5, 0.5)` and `SetPos(300, 800)` are applied before the
		// alpha calls.
		node0 = FunBG(0, "scenario_scene02" ).SetDepth(-1000f).SetScale( 0.5f, 0.5f).SetPos( 300f, 800f ).SetAlpha( 0f ).AlphaAni(0.2f, 1f);
		// The first two values, -300 and -800, are the negatives of the `SetPos` values 300 and
		// 800. The call is not yielded, so the first portrait step follows at once.
		node0.MovePos( -300f, -800f, 150f );
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "What's going on?"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		// In this scene `roll00` and `eunji00` open with 0 on the right, then close with 200 and
		// -200 respectively.
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "I'm sensing an S Ranker", "somewhere around here."));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "An S Ranker?", "Could it be our Ms. Saya?"));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		// Four text entries in one yielded step.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "S Rankers make up less than", "one percent of all the people", "in the world, so yes,", "statistically, it's probably Saya."));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "Then what are we doing here?", "Let's see if it's her."));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "But what if it's not her?"));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "Huh?", "I want to eat ramen."));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		// A one-entry line; `ulsiz00` is closed right after it, before the closing pause.
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "...."));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		// No `StopCoroutine` call is needed here because this scene never started the background
		// loop.
		yield return StartCoroutine(Wait(0.5f));
		// Fades the node created at the top of this method, then waits the same 0.5 before
		// clearing `isRun`.
		node0.AlphaAni( 0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		// Cleared only after the wait, as in the other scenes.
		isRun = false;
		yield break;
	}

	/// <summary>
	/// Korean-text version of scene 5, with the same background setup, keys, values and order.
	/// </summary>
	public IEnumerator co_act3_5_0_kr() {
		// Builds the same background node as the English version, with identical depth, scale,
		// position and alpha settings.
		node0 = FunBG(0, "scenario_scene02" ).SetDepth(-1000f).SetScale( 0.5f, 0.5f).SetPos( 300f, 800f ).SetAlpha( 0f ).AlphaAni(0.2f, 1f);
		node0.MovePos( -300f, -800f, 150f );
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "무슨 일이야?"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		// One text entry where the English version uses two.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "근처에 S급 능력자가 탐지되고 있어."));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "S급 능력자라고 한다면...", "흩어진 사야씨일까요?"));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		// Four text entries passed in one call.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "S급 판정을 받는 능력자는", "전 세계에 1% 미만.", "확률을 생각하면..", "사야 언니일 가능성이 크겠지?"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "그렇다면 고민할 필요 없지!", "일단 가서 확인해 보자구."));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "혹시 사야씨가 아니라면...?"));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "응? 라면 먹고 싶다."));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "...."));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		// Like the English version, this scene has no background loop to stop before the fade.
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni( 0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
		yield break;
	}

	/// <summary>
	/// Thai-text version of scene 5, with the same setup and step sequence as the other two
	/// variants.
	/// </summary>
	public IEnumerator co_act3_5_0_th() {
		// The same chained setup, so `node0` refers to the new background for the fade near the
		// end of this method.
		node0 = FunBG(0, "scenario_scene02" ).SetDepth(-1000f).SetScale( 0.5f, 0.5f).SetPos( 300f, 800f ).SetAlpha( 0f ).AlphaAni(0.2f, 1f);
		node0.MovePos( -300f, -800f, 150f );
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "เกิดอะไรขึ้นน่ะ"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "ฉันสัมผัสได้ถึงระดับ S"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "ระดับ S? เป็นไปได้ไหมว่าเป็นคุณ ซาย่า?"));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		// Four text entries in one step, matching the English count for this line.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "ระดับ S คิดเป็นจำนวนคนน้อยกว่า", "หนึ่งเปอร์เซ็นต์จากคนทั้งโลก", "ดังนั้นถ้านับตามสถิติแล้วมีโอกาสสูง", "ที่จะเป็นเธอ"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "แล้วเรามาทำอะไรอยู่ตรงนี้ล่ะ ไปดู", "สิว่าใช่เธอมั้ย"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "แต่ถ้าเกิดไม่ใช่เธอล่ะ?"));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "เหอ? ฉันอยากกินราเม็งจังแฮะ"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "...."));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		// A half-second pause after the last closing call, then the fade, then another wait of 0.5
		// to match the fade argument.
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni( 0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		// Clearing `isRun` is the final step, as in every scene above.
		isRun = false;
		yield break;
	}
}
