/*
 * Plays scripted cut-in scenes for part of the second act as coroutines on the partial csScenario
 * MonoBehaviour. The co_act2_3_0 variants stage one conversation in different languages.
 * co_act2_5_0 and co_act2_5_1 build their own background nodes and pan and zoom them between
 * lines. Each method awaits its portrait, talk and wait coroutines one after another through
 * StartCoroutine, so the script runs strictly in order. Each ends by fading a background node out
 * and then clearing isRun, and all share the node0 field, which the Act2_3 methods use without
 * assigning it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class csScenario : MonoBehaviour {

#region Act2_3.jp
	/// <summary>
	/// Runs the whole conversation and finishes by clearing isRun. node0 must already hold a
	/// background node, because it is faded at the end but never assigned in this method.
	/// </summary>
	public IEnumerator co_act2_3_0() {
		// Started with the string overload and not yielded on, so the background coroutine runs
		// beside the dialogue. The string form is needed because StopCoroutine with a name only
		// stops coroutines that were started by that same name.
		StartCoroutine("co_act2_3_0_MoveBG");
		// Each turn is three awaited calls: bring in a portrait on a side, show the lines with
		// coTalk3 on the same side, then the matching leftend or rightend call with the same
		// portrait name. Because every call is yielded, a turn never starts before the previous
		// one has finished.
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		// The side string passed to coTalk3 matches the side of the portrait call just above, and
		// every talk in these scenes passes "default" with 0.0f, 0.0f.
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "...Who are you?" }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		// The line array is passed as a whole. Here it has four elements, the second being an
		// empty string placed between the laugh and the sentence.
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "Hah... Hah hah.", string.Empty, "I was expecting", "a thank you, at least." }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "But what for?." }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "Erm...", "For saving you?" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "But...", "I didn't need your help." }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "...Oh. *Embarrassed*" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "Hello.", "We're sorry if we interrupted you." }));
		// Two coTalk3 calls in a row inside one portrait pair let a speaker say two separate
		// blocks without leaving and re-entering.
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "We thought you were attacked,", "and we just wanted to help." }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "...I see.", "Thank you." }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "Err?", "Is it just me or is", "she only acting cold to me?" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "roll00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "That's because you are a fool.", "By the way, I'm impressed." }));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "Ulsiz and Eunji are pretty good,", "but you..." }));
		// This array has four elements, the longest speech in this conversation.
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "I can tell you were strong,", "even before you've acquired", "new abilities.", "You're already an S Rank." }));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "What are you saying?", "Are you saying this lady", "here is stronger than I am?" }));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "roll00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "Yes, at least for now." }));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "No way!", "She's so slight and dainty!" }));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "I'm offended." }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "Err?", "Why doesn't anyone", "seem to like me? T.T" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		// The background coroutine is stopped before the fade, so it no longer runs while node0
		// goes transparent.
		StopCoroutine("co_act2_3_0_MoveBG");
		// Fades node0 to alpha 0 over 0.5 s. The following Wait uses the same 0.5 s, so isRun is
		// cleared only once the fade has had its full time.
		node0.AlphaAni(0.0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		// Cleared last, after the fade wait, so the flag stays set for the whole scene including
		// the fade.
		isRun = false;
	}
#endregion
#region Act2_3.kr
	/// <summary>
	/// Same staging and ending as co_act2_3_0 with Korean lines, but the blocks do not line up one
	/// to one. Near the end there is no roll00 turn between the two ulsiz00 speeches, which share
	/// one portrait pair as two coTalk3 calls. A staging change therefore has to be matched block
	/// by block, not by position.
	/// </summary>
	public IEnumerator co_act2_3_0_kr() {
		StartCoroutine("co_act2_3_0_MoveBG");
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "...누구시죠?" }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		// As in co_act2_3_0, this turn's array holds an empty string as its second of four
		// elements.
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "하하하.", string.Empty, "그래도 감사의 인사 정도는", "들을 수 있을 줄 알았는데요." }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "무엇에 대한 감사를요?" }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "어... 위기에서 구해준 것에 대한", "감사 아닐까요?" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "딱히 그쪽의 도움이 없었더라도", "문제는 없었을 거에요." }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "예... (당황)" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "안녕하세요?", "딱히 다른 뜻이 있었던 것은 아니었어요." }));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "그저 공격당하고 계신 것 같아서", "도와드리려던 것뿐이었답니다." }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "...그래요.", "고마워요." }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "엑?", "나한테는 그렇게 까칠하게 말해놓고!" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "roll00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "그건 오빠가 바보라서 그래.", "그나저나 대단한걸?" }));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "율시즈나 은지 언니도 우수한 편이지만", "이 언니는...." }));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "능력을 얻기 전 이미 대단한 수련을 했어.", "벌써 S랭크라니...." }));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "무슨 말이야?", "이 여성분이 나보다 강하단 얘기야?" }));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "그럴 수가!", "이렇게 작고 갸날픈데..." }));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "불쾌하네요." }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "엑?", "아무도 날 좋아하지 않는 것 같아.T.T" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		// The stop, fade and flag-clearing order is the same as in co_act2_3_0, and the fade and
		// wait durations are equal here as well.
		StopCoroutine("co_act2_3_0_MoveBG");
		node0.AlphaAni(0.0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
	}
#endregion
#region Act2_3.th
	/// <summary>
	/// Thai lines with the same layout as the Korean variant at the end: two ulsiz00 coTalk3 calls
	/// inside one pair and no roll00 turn between them.
	/// </summary>
	public IEnumerator co_act2_3_0_th() {
		StartCoroutine("co_act2_3_0_MoveBG");
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "...เธอเป็นใครน่ะ?" }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "ฮ่าฮ่าฮ่า", string.Empty, "ฉันหวังว่า", "อย่างน้อยก็น่าจะมีคำขอบคุณบ้างนะ" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "แล้วเพื่ออะไรล่ะ?" }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "เอิ่ม...", "ก็ที่ช่วยเธอไง?" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "แต่...", "ฉันไม่ได้ต้องการความช่วยเหลือจากเธอ" }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "....โอ้\u00A0*อับอาย*" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "สวัสดี", "พวกเราขอโทษนะ ถ้ามาขัดจังหวะ" }));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "พวกเราคิดว่าเธอถูกโจมตี", "แล้วพวกเราก็แค่อยากจะช่วย" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "...ฉันเข้าใจแล้ว", "ขอบ\u00A0คุณ" }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		// Unlike the other variants, this turn gives the line without the opening interjection
		// element, so the array has two elements.
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "เอ่อ ฉันคิดไปเอง หรือว่าเธอเย็นชาใส่ฉัน", "คนเดียวเนี่ย?" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "roll00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "ก็เพราะนายมันโง่ไง", "แต่ฉันประทับใจนะ" }));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "อูลซิสกับอึนจีน่ะเก่งพอตัวเลย", "แต่เธอ..." }));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "ฉันบอกได้เลยว่าเธอแข็งแกร่งก่อน", "ที่จะได้รับพลังใหม่ด้วยซ้ำ", "เธออยู่ในระดับ S อยู่แล้วสินะ" }));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "เธอกำลังพูดอะไรน่ะ?", "จะบอกว่าผู้หญิงคนนี้เก่งกว่าฉันเหรอ?" }));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "ไม่มีทาง!", "ก็เธอสวย แล้วก็บอบบางขนาดนี้!" }));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "กระทบฉันนะ" }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "เอ่อ", "ทำไมไม่มีใครชอบฉันเลยเนี่ย? T.T" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		StopCoroutine("co_act2_3_0_MoveBG");
		node0.AlphaAni(0.0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
	}
#endregion
#region Act2_3.zh
	/// <summary>
	/// Chinese lines, again with two ulsiz00 coTalk3 calls sharing one pair near the end instead of
	/// a roll00 turn between separate pairs.
	/// </summary>
	public IEnumerator co_act2_3_0_zh() {
		StartCoroutine("co_act2_3_0_MoveBG");
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "...你是谁？" }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "哈哈哈。", string.Empty, "我在期待，", "至少，一个谢谢。" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "为啥？" }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "呃...", "因为救了你？" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "但是... ", "我当时不需要你的帮助。" }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "...噢。\u00A0*尴尬*" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "你好。", "如果我们打扰了你，我们感到抱歉。" }));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "我们以为你受到攻击了，", "我们只是想帮助你。" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "...我知道。", "谢谢。" }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		// Here the array has three elements, with an empty string between the interjection and the
		// sentence.
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "错误？", string.Empty, "只是我的感觉或者是她只对我冷漠吗？" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "roll00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "那是因为你是个傻瓜。", "顺便说下，我对你印象深刻。" }));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "乌尔西基和恩知确实很好！", "但是你..." }));
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "我可以告诉你，", "你在获得新能力前也很强大。", "你已经是S级了。" }));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "你在说什么？", "你在说这位女士比我更强大？" }));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "没门！", "她是如此的纤细和娇美！" }));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200.0f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200.0f));		
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "我被冒犯了。" }));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200.0f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200.0f));		
		yield return StartCoroutine(coTalk3("right", "default", 0.0f, 0.0f, new string[] { "错误？", "为什么有人似乎不喜欢我？T.T" }));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200.0f));

		// The ending matches the other three variants, so changes to the fade timing need to be
		// repeated in each.
		StopCoroutine("co_act2_3_0_MoveBG");
		node0.AlphaAni(0.0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
	}
#endregion

#region Act2_5
	/// <summary>
	/// Builds its own background instead of relying on an earlier node0. It then alternates between
	/// two framings of it while leemong00 and Lenny trade lines.
	/// </summary>
	public IEnumerator co_act2_5_0() {
		// FunBG's result takes a chain of setters, so depth, scale, position and alpha are set in
		// one expression. Alpha starts at 0, so the background stays hidden until the fade-in
		// after the first speech.
		node0 = FunBG(0, "scenario_scene07")
		.SetDepth(-1000.0f)
		.SetScale(0.6f, 0.6f)
		.SetPos(-2192.0f, 194.0f)
		.SetAlpha(0.0f);
		
		// Sets the background colour to white over 0.2 s, then waits another 0.2 s before the
		// sound label appears.
		yield return StartCoroutine(csCutInManager.instance.coBGColor(new Color(1.0f, 1.0f, 1.0f), 0.2f));
		yield return StartCoroutine(Wait (0.2f));
		
		// The sound-effect label uses the ByAlpha control with its own speeds, and
		// WaitLabelShowInput then waits on label 0 with 0.5 s.
		csCutInManager.instance.SetLabelControlAndSpeed (csLabelControl.eControlType.ByAlpha, 2.0f, 15.0f);		
		csCutInManager.instance.SetLabelDirect("*Whiz*", 0, 0, 80);
		yield return StartCoroutine(WaitLabelShowInput(0, 0.5f));
		csCutInManager.instance.LabelHide ();
		// Switched to ByChar with 10 and 100 after the label is hidden and before the first
		// coTalk3. The dialogue that follows is therefore shown under that mode rather than the
		// ByAlpha one.
		csCutInManager.instance.SetLabelControlAndSpeed (csLabelControl.eControlType.ByChar, 10.0f, 100.0f);		
		
		yield return StartCoroutine(FunStandEx2("left", "leemong00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "What in the world",
				"is going on?",
				"Have I incurred Heaven's wrath",
				"by harming my own parent?",
				"A world where everything stretches",
				"out to no end...",
				"Maybe I'm in Pandemonium",
				"on the way to Hell."} ));
		yield return StartCoroutine(FunStandEx2("leftend", "leemong00", -200.0f));
		
		// Fades the background in over 2 s while starting a 30 s drift from (-81, 1746) to (-146,
		// 1232) and a 30 s shrink from 0.7 to 0.5. None of these calls is yielded, so the scene
		// goes on while they run.
		node0.AlphaAni(1.0f, 2.0f)
		.SetPos(-81.0f, 1746.0f)
		.MovePos(-146.0f, 1232.0f, 30.0f)
		.SetScale(0.7f, 0.7f)
		.ScaleAni(0.5f, 0.5f, 30.0f);
		
		// Only 3 s of the 30 s pan pass here before WaitInput, so the pan is still under way when
		// the scene moves on.
		yield return StartCoroutine(Wait(3.0f));		
		yield return StartCoroutine(WaitInput(2.0f));
		// The duration is 0, so the switch to black takes no transition time.
		yield return StartCoroutine(csCutInManager.instance.coBGColor(new Color(0.0f, 0.0f, 0.0f), 0.0f));
		
		yield return StartCoroutine(FunStandEx2("left", "leemong00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "Oh, my! I've never seen",
				"such tall buildings before!",
				"I'm definitely in Hell.",
				string.Empty,
				"That strange-looking palace",
				"must be where the king of",
				"the underworld resides." }));
		// Exits with 100.0f, where the entry call for this turn used -200.0f.
		yield return StartCoroutine(FunStandEx2("leftend", "leemong00", 100.0f));
		
		// From here the camera alternates between two framings. Lenny's lines get a 0.2 s jump to
		// (-684, 441), then a 30 s drift of 530 units left to (-1214, 441). leemong00's lines get
		// a 0.2 s jump to (-545, 1183), then a 20 s drift of 441 units right to (-104, 1183). Each
		// pattern repeats unchanged, so edits must be copied to every repetition.
		node0.MovePos(-684.0f, 441.0f, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		// Waiting exactly the 0.2 s of the quick move means the slow drift is issued only once the
		// jump has had its full time.
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214.0f, 441.0f, 30.0f);
		// Lenny's lines use the "free" side and a name, with no portrait calls around them, unlike
		// leemong00's turns.
		yield return StartCoroutine(coTalk3("free", "Lenny", 0.0f, 0.0f, new string[] { "Um? Are you dressed up",
				"for Halloween or what?" }));
		
		// This framing moves position only, with no scale call, so the node keeps the 0.5 scale
		// set by the previous ScaleAni.
		node0.MovePos(-545.0f, 1183.0f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-104.0f, 1183.0f, 20.0f);		
		yield return StartCoroutine(FunStandEx2("left", "leemong00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "Ah, you must be a grim reaper.",
				string.Empty,
				"Your skin must have darkened",
				"from the heat of the inferno." }));
		yield return StartCoroutine(FunStandEx2("leftend", "leemong00", -200.0f));

		node0.MovePos(-684.0f, 441.0f, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214.0f, 441.0f, 30.0f);
		yield return StartCoroutine(coTalk3("free", "Lenny", 0.0f, 0.0f, new string[] { "What are you jabbering about?",
				"Hey, you!" }));
		
		node0.MovePos(-545.0f, 1183.0f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-104.0f, 1183.0f, 20.0f);
		yield return StartCoroutine(FunStandEx2("left", "leemong00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "I may be in Hell, but I still",
				"deserve some respect.",
				"How dare you?!" }));
		yield return StartCoroutine(FunStandEx2("leftend", "leemong00", -200.0f));
		
		node0.MovePos(-684.0f, 441.0f, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214.0f, 441.0f, 30.0f);
		yield return StartCoroutine(coTalk3("free", "Lenny", 0.0f, 0.0f, new string[] { "Hand over everything you have",
				"or I'll hurt you." }));
		
		node0.MovePos(-545.0f, 1183.0f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-104.0f, 1183.0f, 20.0f);
		yield return StartCoroutine(FunStandEx2("left", "leemong00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "I'm glad we are able",
				"to communicate,",
				"but I have nothing",
				"to give you.",
				"I'm no better than an animal",
				"since I have cut down",
				"my own father.",
				"I've left all my earthly",
				"belongings behind me." }));
		yield return StartCoroutine(FunStandEx2("leftend", "leemong00", -200.0f));
		
		node0.MovePos(-684.0f, 441.0f, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214.0f, 441.0f, 30.0f);
		yield return StartCoroutine(coTalk3("free", "Lenny", 0.0f, 0.0f, new string[] { "What the hell are you",
				"jabbering about?",
				"Cut down your own father?",
				"You sound like you're",
				"missing a few marbles.",
				"Whatever.",
				"Turn out your pockets!" }));
		
		node0.MovePos(-545.0f, 1183.0f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-104.0f, 1183.0f, 20.0f);
		yield return StartCoroutine(FunStandEx2("left", "leemong00", -200.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "Hah hah hah.",
				"I may not have the",
				"right to say this,",
				"but someone really needs",
				"to teach you some manners." }));
		yield return StartCoroutine(FunStandEx2("leftend", "leemong00", -200.0f));
		
		
		node0.MovePos(-684.0f, 441.0f, 0.2f).ScaleAni(0.5f, 0.5f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214.0f, 441.0f, 30.0f);
		// The last exchange ends on Lenny's line, with no leemong00 reply framing after it.
		yield return StartCoroutine(coTalk3("free", "Lenny", 0.0f, 0.0f, new string[] { "Shut up! Die!" }));

		// An extra 0.5 s passes before the fade, then 0.5 s of fade and a 0.5 s wait, so 1 s
		// elapses from the end of this line to isRun being cleared.
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni( 0.0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
	}
#endregion
	/// <summary>
	/// Rebuilds node0 from the same scene07 image at scale 0.5 and fully opaque, so it is visible
	/// at once. A second node on slot 1 then takes over for the closing zoom.
	/// </summary>
	public IEnumerator co_act2_5_1() {
		node0 = FunBG(0, "scenario_scene07")
		.SetDepth(-1000.0f)
		.SetScale(0.5f, 0.5f)
		.SetPos(-1684.0f, 441.0f)
		.SetAlpha(1.0f);
		
		// SetAni with Right, 1000 and 0.2 is followed by a 0.2 s wait, then a 30 s drift to
		// (-1214, 441). That is the same target used for Lenny's shots in co_act2_5_0.
		node0.SetAni(csCutInNode.eAni.Right, 1000.0f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-1214.0f, 441.0f, 30.0f);
		yield return StartCoroutine(coTalk3("free", "Lenny", 0.0f, 0.0f, new string[] { "I'm going to kill you!" }));
		
		node0.MovePos(-545.0f, 1183.0f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-104.0f, 1183.0f, 20.0f);		
		// Both the entry and exit calls of this turn pass 100.0f.
		yield return StartCoroutine(FunStandEx2("left", "leemong00", 100.0f));
		yield return StartCoroutine(coTalk3("left", "default", 0.0f, 0.0f, new string[] { "You shouldn't talk like that, lady.",
				string.Empty,
				"As someone who follows Confucius's",
				"Three Bonds and Five Relationships,",
				"I cannot ignore your uncouth",
				"manner of speaking.",
				"I hope this will teach",
				"you a lesson." }));
		yield return StartCoroutine(FunStandEx2("leftend", "leemong00", 100.0f));
		// Not yielded, so node1 is created and given its own Up SetAni with the same 1000 and 0.2
		// in the same frame. Both nodes animate together.
		node0.SetAni(csCutInNode.eAni.Up, 1000.0f, 0.2f);
		
		// Slot 1 and depth -500 keep it apart from node0 at slot 0 and depth -1000. It starts far
		// below at y -2371.
		node1 = FunBG(1, "scenario_scene08")
		.SetDepth(-500.0f)
		.SetScale(0.7f, 0.7f)
		.SetPos(-15.0f, -2371.0f)
		.SetAlpha(1.0f);
		
		node1.SetAni(csCutInNode.eAni.Up, 1000.0f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		// After the shared 0.2 s, node0 is hidden immediately with no fade, leaving node1 as the
		// only visible background.
		node0.SetAlpha(0.0f);
		// Starts a 5 s zoom to 0.75 and a move to (-55, -1454).
		node1.ScaleAni(0.75f, 0.75f, 5.0f)
		.MovePos(-55.0f, -1454.0f, 5.0f);
		
		// Only 1 s of that 5 s animation runs before the next ScaleAni and MovePos are issued, a
		// 0.2 s jump to scale 0.40 at (-12, -787).
		yield return StartCoroutine(Wait(1.0f));
		node1.ScaleAni(0.40f, 0.40f, 0.2f)
		.MovePos(-12.0f, -787.0f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		// A 10 s drift to scale 0.45 and (-9, -873) starts here. The waits that follow add up to
		// only 1.5 s before the 0.5 s fade begins, so the drift is far from done when the node
		// goes transparent.
		node1.ScaleAni(0.45f, 0.45f, 10.0f)
		.MovePos(-9.0f, -873.0f, 10.0f);
		yield return StartCoroutine(Wait(1.0f));
		
		yield return StartCoroutine(Wait(0.5f));
		// Fades node1 rather than node0, since node0 was already set to alpha 0.
		node1.AlphaAni( 0.0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		// Cleared after the final 0.5 s wait, matching the ending of the other scenes.
		isRun = false;
	}
}
