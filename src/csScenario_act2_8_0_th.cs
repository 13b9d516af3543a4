/*
 * Plays one dialogue scene in Thai as a Unity coroutine. It stores the scene06 background in the
 * shared field node0, slides it in, and starts a long pan and zoom. Each spoken line then runs as
 * three steps on the same side: a FunStandEx2 open call, a coTalk3 call and a FunStandEx2 close
 * call. Every step is yielded through StartCoroutine, so each one finishes before the next starts.
 * The method ends by fading node0 out and clearing isRun.
 */
using UnityEngine;
using System.Collections;

// ―――――――――――― #1 장면
public partial class csScenario : MonoBehaviour {
	
	// 태국어
	public IEnumerator co_act2_8_0_th()
	{

		// node0 is assigned from the whole chain here, before any of its methods below are called.
		// The method overwrites whatever node0 held before.
		node0 = FunBG(0, "scenario_scene06").SetDepth(-1000).SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f );
		yield return StartCoroutine( Wait(0.2f) );
		// The two waits total 0.2f + 0.5f = 0.7f of yielding before the pan below is started.
		yield return StartCoroutine( Wait(0.5f) );		
		// Nothing yields on this 60.0f move and scale from 0.4 to 0.6. It is far longer than any
		// Wait in the method, so it keeps running under the whole conversation.
		node0.MovePos(546, 365, 60.0f).ScaleAni(0.6f, 0.6f, 60.0f);	
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"ยังไงก็ตาม อย่าลืมสิว่าทำไมเราถึงบิน",
                "มาที่ลอนดอนกัน"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200, "" ));

		// 은지
		yield return StartCoroutine( FunStandEx2("right", "eunji00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"โรลล์ แกนนำของร๊อคเป็นยังไงบ้าง?" ));
		yield return StartCoroutine( FunStandEx2("rightend", "eunji00", -200, "" ));	
		// rockcore is placed with 200 where the other speakers use -200. Its close call repeats
		// the same key and value.
		yield return StartCoroutine( FunStandEx2("left", "rockcore", 200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"[0c35ff]zZZ...[-]" ));
		yield return StartCoroutine( FunStandEx2("leftend", "rockcore", 200, "" ));
		yield return StartCoroutine( FunStandEx2("right", "roll00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"ฉันคิดว่าเขากำลังชาร์จพลังงานอยู่นะ" ));
		yield return StartCoroutine( FunStandEx2("rightend", "roll00", -200, "" ));
		yield return StartCoroutine( FunStandEx2("left", "eunji00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"ชาร์จพลังงานเหรอ?" ));
		yield return StartCoroutine( FunStandEx2("leftend", "eunji00", -200, "" ));
		yield return StartCoroutine( FunStandEx2("right", "roll00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"ใช่", "ใช่ ปกติแล้ว เขากับฉันไม่จำเป็นต้อง", "ชาร์จพลังเพื่อทำงานหรอก" ,"",
				"แต่เราต้องใช้พลังงานแสงอาทิตย์ที่เสถียรเพื่อการบำรุงน่ะ" ,"",
				"และถ้าไม่มีแสงอาทิตย์ เราก็ต้องกินเศษเหล็กเพื่อสร้างพลังงานแทน" ,"",
				"เขาน่าจะถูกกักตัวไว้ใต้ดิน",
				"แสงอาทิตย์จึงเข้าไม่ถึง"+
				""));
		yield return StartCoroutine( FunStandEx2("rightend", "roll00", -200, "" ));
		yield return StartCoroutine( FunStandEx2("left", "eunji00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"ฉัน\u00A0เข้าใจแล้ว\u00A0แล้วเราจะทำยังไงกันดีล่ะ ทีนี้","" ));
		yield return StartCoroutine( FunStandEx2("leftend", "eunji00", -200, "" ));
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"เดี๋ยวรอให้ร๊อคชาร์จพลังงานเต็มก่อน",
				"สภาพของลอนดอนแย่ไม่ต่างไปจากที่อเมริกาเลย",
                "เราน่าจะหาที่หลบภัยกันก่อนนะ"+
				""));
		yield return StartCoroutine( FunStandEx2("rightend", "ulsiz00", -200, "" ));
		
		yield return StartCoroutine( Wait(0.5f) );		
		// The fade is given 0.5f, and the Wait(0.5f) after it keeps the method from going on
		// before that span has passed.
		node0.AlphaAni(0.0f, 0.5f);
		yield return StartCoroutine( Wait(0.5f) );						
		// isRun is cleared only as the last step, after the fade's wait has been yielded.
		isRun = false;
		yield break;
	}
}
