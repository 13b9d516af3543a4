/*
 * Plays the Thai version of the same scene with the same timing. The node0 background enters and
 * pans while characters talk. Then a transition slides and fades it out, a line is spoken over the
 * empty screen, and node0 is reset and entered again. This happens twice before the closing fade.
 * All steps are yielded in sequence except the long pans started on node0. The method ends by
 * clearing isRun.
 */
using UnityEngine;
using System.Collections;

// ―――――――――――― #1 장면
public partial class csScenario : MonoBehaviour {
	
	// 태국어
	public IEnumerator co_act2_8_1_th()
	{

		// node0 is created only here. Each later re-entry reuses it through its setters.
		node0 = FunBG(0, "scenario_scene06").SetDepth(-1000).SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f );
		yield return StartCoroutine( Wait(0.2f) );
		yield return StartCoroutine( Wait(0.5f) );		
		// The pan's 60.0f length is never yielded on, so it runs while the dialogue below plays.
		node0.MovePos(546, 365, 60.0f).ScaleAni(0.6f, 0.6f, 60.0f);	
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"ทุกที่ที่เราไปมีแต่ศัตรูเต็มไปหมด" ));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200, "" ));

		// 은지
		yield return StartCoroutine( FunStandEx2("right", "eunji01", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"อะไรทำให้พวกนั้นโหดร้ายกันขนาดนี้ล่ะ?" ));
		yield return StartCoroutine( FunStandEx2("rightend", "eunji00", -200, "" ));	

		// 이동
		node0.MovePos(-1045, 1589, 0.10f).ScaleAni(0.6f, 0.6f, 0.1f);	
		yield return StartCoroutine( Wait(0.1f));		
		node0.MovePos(-845, 1589, 0.30f);			
		yield return StartCoroutine( Wait(0.3f));		
		node0.MovePos(203, 1589, 1.00f);		
		yield return StartCoroutine( Wait(0.7f));		
		node0.AlphaAni(0.0f, 0.3f);
		// Wait(1.0f) holds the empty screen, which brings the transition to 2.1f of yielding in
		// total.
		yield return StartCoroutine( Wait(1.0f));		

		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"หืม? เสียงนั่นมันอะไรน่ะ?" ));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200, "" ));
		
		// Resets scale, position and alpha to the opening values so the replayed SetAni entry
		// starts from the same state. The alpha must be reset because the transition ended at 0.
		node0.SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f );
		yield return StartCoroutine( Wait(0.2f) );
		yield return StartCoroutine( Wait(0.5f) );		
		node0.MovePos(546, 365, 60.0f).ScaleAni(0.6f, 0.6f, 60.0f);	
		
		// 은지
		yield return StartCoroutine( FunStandEx2("right", "eunji01", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"เสียงอะไรนะ?", "ฉันไม่ได้ยินอะไรเลยนะ" ));
		yield return StartCoroutine( FunStandEx2("rightend", "eunji00", -200, "" ));	
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"แต่ฉันได้ยินจริงๆ นะ" ));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200, "" ));

		// 롤
		yield return StartCoroutine( FunStandEx2("right", "roll00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"ก็อาจจะใช่", "และนั่นคงเป็นความสามารถใหม่แน่ๆ",
				"นายมีพลังของลมอยู่แล้วนี่", 
				"ที่ทำให้นายได้ยินเสียง", 
				"ที่คนอื่นไม่ได้ยิน"+
				""));
		yield return StartCoroutine( FunStandEx2("rightend", "roll00", -200, "" ));
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"จริงเหรอ?\u00A0มันยอดเยี่ยมไปเลย!"));
		yield return StartCoroutine( FunStandEx2("leftend", "ulsiz00", -200, "" ));


		// 이동
		node0.MovePos(-1045, 1589, 0.10f).ScaleAni(0.6f, 0.6f, 0.1f);	
		yield return StartCoroutine( Wait(0.1f));		
		node0.MovePos(-845, 1589, 0.30f);			
		yield return StartCoroutine( Wait(0.3f));		
		node0.MovePos(203, 1589, 1.00f);		
		yield return StartCoroutine( Wait(0.7f));		
		node0.AlphaAni(0.0f, 0.3f);
		yield return StartCoroutine( Wait(1.0f));		
		
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"นี่มัน...?!", "", 
				"เป็นเสียงของดาบ",
				"ที่กระทบกัน",
				"แล้วเสียงนั้นก็คุ้นหูอยู่นะ...มันคือ",
				"ดาบของซินซาย่านี่!" ));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200, "" ));

		// This is the second re-entry. The same reset is required before SetAni, or node0 would
		// stay invisible at the transition's end position.
		node0.SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f );
		yield return StartCoroutine( Wait(0.2f) );
		yield return StartCoroutine( Wait(0.5f) );		
		node0.MovePos(546, 365, 60.0f).ScaleAni(0.6f, 0.6f, 60.0f);	
		
		// 은지
		yield return StartCoroutine( FunStandEx2("right", "eunji00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"อูลซิส!\u00A0ไปกันเถอะ!"));
		yield return StartCoroutine( FunStandEx2("rightend", "eunji00", -200, "" ));	
		yield return StartCoroutine( FunStandEx2("right", "roll00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"โอ้ ดูเหมือนว่าเด็กหลงทาง", "จะได้รวมตัวกันอีกรอบสินะ!" ));
		yield return StartCoroutine( FunStandEx2("rightend", "roll00", -200, "" ));
		
		// The final wait, fade and wait each use 0.5f, so 1.0f passes between the last line and
		// isRun being cleared.
		yield return StartCoroutine( Wait(0.5f) );		
		node0.AlphaAni(0.0f, 0.5f);
		yield return StartCoroutine( Wait(0.5f) );				
		isRun = false;
		yield break;
	}
}
