/*
 * Plays a longer Korean scene on the shared node0 background. It repeats one cycle: the background
 * enters and pans, two or three characters speak, then a scripted transition slides node0 sideways
 * and fades it out. During the transition, a line plays over the empty screen. Before the next
 * exchange, node0 is reset to its starting scale, position and alpha and entered again. This
 * reuses the same node rather than calling FunBG again. Every dialogue step is yielded, so the
 * order of entry, talk, transition and re-entry is fixed.
 */
using UnityEngine;
using System.Collections;

// ―――――――――――― #1 장면
public partial class csScenario : MonoBehaviour {
	
	// 한국어
	public IEnumerator co_act2_8_1_kr()
	{

		// This is the only FunBG call. The later re-entries rely on node0 still holding this node
		// after it has been faded to alpha 0.
		node0 = FunBG(0, "scenario_scene06").SetDepth(-1000).SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f );
		yield return StartCoroutine( Wait(0.2f) );
		yield return StartCoroutine( Wait(0.5f) );		
		node0.MovePos(546, 365, 60.0f).ScaleAni(0.6f, 0.6f, 60.0f);	
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"어딜 가도 적은 끝이 없구만 이거." ));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200, "" ));

		// 은지
		yield return StartCoroutine( FunStandEx2("right", "eunji01", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"다들 왜 굳이 싸우려 하는 걸까요..." ));
		yield return StartCoroutine( FunStandEx2("rightend", "eunji00", -200, "" ));	

		// 이동
		node0.MovePos(-1045, 1589, 0.10f).ScaleAni(0.6f, 0.6f, 0.1f);	
		yield return StartCoroutine( Wait(0.1f));		
		node0.MovePos(-845, 1589, 0.30f);			
		yield return StartCoroutine( Wait(0.3f));		
		node0.MovePos(203, 1589, 1.00f);		
		// Waiting 0.7f on a 1.00f move leaves 0.3f, and the fade below is given exactly that 0.3f.
		// The following Wait(1.0f) brings the whole transition to 0.1 + 0.3 + 0.7 + 1.0 = 2.1f of
		// yielding.
		yield return StartCoroutine( Wait(0.7f));		
		node0.AlphaAni(0.0f, 0.3f);
		yield return StartCoroutine( Wait(1.0f));		

		// This line plays while node0 is faded out.
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"음? 이 소리는?" ));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200, "" ));
		
		// Re-entry repeats the opening setters: scale 0.4, position (1383, 283) and alpha 1.0.
		// SetAlpha is needed because the transition left node0 at alpha 0. The SetAni and waits
		// below then replay the same 0.7f entry.
		node0.SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f );
		yield return StartCoroutine( Wait(0.2f) );
		yield return StartCoroutine( Wait(0.5f) );		
		// As at the start, this 60.0f pan is not awaited and runs under the next exchange.
		node0.MovePos(546, 365, 60.0f).ScaleAni(0.6f, 0.6f, 60.0f);	
		
		// 은지
		yield return StartCoroutine( FunStandEx2("right", "eunji01", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"무슨 소리요?", "저는 아무 소리도 못 들었는데요." ));
		yield return StartCoroutine( FunStandEx2("rightend", "eunji00", -200, "" ));	
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"...나만 들린 건가? 이상한데." ));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200, "" ));

		// 롤
		yield return StartCoroutine( FunStandEx2("right", "roll00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"그건 아마도 오빠의 능력 때문일 거야.", 
				"지금의 오빠는 바람을 다룰 수 있어.", 
				"남들은 듣지 못하는 소리도", 
				"바람을 통해 들을 수 있지." ));
		yield return StartCoroutine( FunStandEx2("rightend", "roll00", -200, "" ));
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"그래? 그것 참 신통방통한..." ));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200, "" ));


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
				"이건...?!", "", 
				"분명 검이 부딪히는 소리야.", 
				"왠지 익숙한 느낌이 드는 이유는 아마도...",
				"아까 진사야가 들고 있던 그 검!" ));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200, "" ));

		// This is the second re-entry. Without these setters node0 would stay at the transition's
		// end position and at alpha 0.
		node0.SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f );
		yield return StartCoroutine( Wait(0.2f) );
		yield return StartCoroutine( Wait(0.5f) );		
		node0.MovePos(546, 365, 60.0f).ScaleAni(0.6f, 0.6f, 60.0f);	
		
		// 은지
		yield return StartCoroutine( FunStandEx2("right", "eunji00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"율시즈! 얼른 가요!" ));
		yield return StartCoroutine( FunStandEx2("rightend", "eunji00", -200, "" ));	
		yield return StartCoroutine( FunStandEx2("right", "roll00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"요호호? 이산파티 상봉이다~" ));
		yield return StartCoroutine( FunStandEx2("rightend", "roll00", -200, "" ));
		
		// The closing 0.5f wait, 0.5f fade and 0.5f wait run before isRun is cleared.
		yield return StartCoroutine( Wait(0.5f) );		
		node0.AlphaAni(0.0f, 0.5f);
		yield return StartCoroutine( Wait(0.5f) );				
		isRun = false;
		yield break;
	}
}
