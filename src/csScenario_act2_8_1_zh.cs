/*
 * Plays the Chinese version of the same scene. It cycles the shared node0 background through
 * entry, pan, dialogue and a sideways slide-out transition. Each time, a line is spoken over the
 * empty screen, and the background is reset and re-entered. All dialogue runs as yielded open,
 * talk and close triples on the left or right side. The only work left running unawaited is
 * node0's long pan and zoom. isRun is cleared after the last fade.
 */
using UnityEngine;
using System.Collections;

// ―――――――――――― #1 장면
public partial class csScenario : MonoBehaviour {
	
	// 중국어
	public IEnumerator co_act2_8_1_zh()
	{

		// This assignment must come before every other node0 call. The re-entries below reuse this
		// node instead of calling FunBG again.
		node0 = FunBG(0, "scenario_scene06").SetDepth(-1000).SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f );
		yield return StartCoroutine( Wait(0.2f) );
		yield return StartCoroutine( Wait(0.5f) );		
		// The 60.0f move and zoom to 0.6 scale is started 0.7f after entry and is never awaited.
		node0.MovePos(546, 365, 60.0f).ScaleAni(0.6f, 0.6f, 60.0f);	
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"我们去的所有地方都有敌人。" ));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200, "" ));

		// 은지
		yield return StartCoroutine( FunStandEx2("right", "eunji01", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"什么东西使他们如此暴力？" ));
		yield return StartCoroutine( FunStandEx2("rightend", "eunji00", -200, "" ));	

		// 이동
		node0.MovePos(-1045, 1589, 0.10f).ScaleAni(0.6f, 0.6f, 0.1f);	
		yield return StartCoroutine( Wait(0.1f));		
		node0.MovePos(-845, 1589, 0.30f);			
		yield return StartCoroutine( Wait(0.3f));		
		node0.MovePos(203, 1589, 1.00f);		
		yield return StartCoroutine( Wait(0.7f));		
		node0.AlphaAni(0.0f, 0.3f);
		yield return StartCoroutine( Wait(1.0f));		

		// This line is shown after the 1.0f wait, while node0 is at alpha 0.
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"嗯？哪来的噪音？" ));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200, "" ));
		
		// SetAlpha(1.0f) undoes the transition's fade to 0, and the scale and position return to
		// the opening values. Without this the SetAni entry below would start from the
		// transition's end state.
		node0.SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f );
		yield return StartCoroutine( Wait(0.2f) );
		yield return StartCoroutine( Wait(0.5f) );		
		node0.MovePos(546, 365, 60.0f).ScaleAni(0.6f, 0.6f, 60.0f);	
		
		// 은지
		yield return StartCoroutine( FunStandEx2("right", "eunji01", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"什么噪音？", "我什么也没听见。" ));
		yield return StartCoroutine( FunStandEx2("rightend", "eunji00", -200, "" ));	
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"但是我确定我听到了一些声音。" ));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200, "" ));

		// 롤
		yield return StartCoroutine( FunStandEx2("right", "roll00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"你有可能听到",
				"这与你的新能力有关。",
				"风在你那侧，所以你听见了",
				"别人听不到的声音。"));
		yield return StartCoroutine( FunStandEx2("rightend", "roll00", -200, "" ));
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"是吗？\u00A0太神奇了！"));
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
				"这是...？！", "", 
				"是剑与剑相碰撞的",
				"锵锵声。",
				"其中一个听起来好熟悉...",
				"是辛赛亚的剑！" ));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200, "" ));

		// This is the second reset before re-entry. It must come before SetAni, for the same
		// reason as the first.
		node0.SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f );
		yield return StartCoroutine( Wait(0.2f) );
		yield return StartCoroutine( Wait(0.5f) );		
		node0.MovePos(546, 365, 60.0f).ScaleAni(0.6f, 0.6f, 60.0f);	
		
		// 은지
		yield return StartCoroutine( FunStandEx2("right", "eunji00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"乌尔西基！\u00A0我们走！"));
		yield return StartCoroutine( FunStandEx2("rightend", "eunji00", -200, "" ));	
		yield return StartCoroutine( FunStandEx2("right", "roll00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"噢，", "似乎我们要和走失的孩子们重聚了！" ));
		yield return StartCoroutine( FunStandEx2("rightend", "roll00", -200, "" ));
		
		yield return StartCoroutine( Wait(0.5f) );		
		node0.AlphaAni(0.0f, 0.5f);
		yield return StartCoroutine( Wait(0.5f) );				
		// isRun is set false only after the closing 0.5f fade has been waited out.
		isRun = false;
		yield break;
	}
}
