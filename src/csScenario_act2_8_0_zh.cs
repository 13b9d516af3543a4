/*
 * Plays the same scene in Chinese, step for step. It stores the scene06 background in node0,
 * slides it in, and starts a slow pan. Then it yields each spoken line as a FunStandEx2 open,
 * coTalk3 and FunStandEx2 close sequence on one side. Because every call goes through yield return
 * StartCoroutine, the lines run strictly in order. Only the background's pan and zoom run on
 * unawaited.
 */
using UnityEngine;
using System.Collections;

// ―――――――――――― #1 장면
public partial class csScenario : MonoBehaviour {
	
	// 중국어
	public IEnumerator co_act2_8_0_zh()
	{

		// This chain must run first, since every later node0 call works on the node it stores.
		node0 = FunBG(0, "scenario_scene06").SetDepth(-1000).SetScale(0.4f, 0.4f).SetPos(1383, 283).SetAlpha(1.0f);
		node0.SetAni(csCutInNode.eAni.Left, 1000, 0.2f );
		yield return StartCoroutine( Wait(0.2f) );
		yield return StartCoroutine( Wait(0.5f) );		
		// This starts 0.2f + 0.5f = 0.7f after the entry animation. Its 60.0f length is never
		// awaited, so the pan overlaps all the dialogue.
		node0.MovePos(546, 365, 60.0f).ScaleAni(0.6f, 0.6f, 60.0f);	
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"无论怎样，不要忘了", 
                "我们必须飞这么远前往伦敦的原因。"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200, "" ));

		// 은지
		yield return StartCoroutine( FunStandEx2("right", "eunji00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"罗尔，罗克的核心怎么样了？" ));
		yield return StartCoroutine( FunStandEx2("rightend", "eunji00", -200, "" ));	
		// This speaker alone uses offset 200 instead of -200, and the matching leftend call must
		// use the same value.
		yield return StartCoroutine( FunStandEx2("left", "rockcore", 200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"[0c35ff]zZZ...[-]" ));
		yield return StartCoroutine( FunStandEx2("leftend", "rockcore", 200, "" ));
		yield return StartCoroutine( FunStandEx2("right", "roll00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"嗯，我想他正在充电。" ));
		yield return StartCoroutine( FunStandEx2("rightend", "roll00", -200, "" ));
		yield return StartCoroutine( FunStandEx2("left", "eunji00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"充电？" ));
		yield return StartCoroutine( FunStandEx2("leftend", "eunji00", -200, "" ));
		yield return StartCoroutine( FunStandEx2("right", "roll00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"是的。他和我通常不需要", 
				"充电来维持运行，",
				"但是，" ,"",
				"我们需要稳定数量的太阳能来维持生命。" ,"",
				"如果没有太阳，",
				"我们必须摄入金属来产生能量。",
				"他一定被藏在地下某个",
				"太阳晒不到的地方。"));
		yield return StartCoroutine( FunStandEx2("rightend", "roll00", -200, "" ));
		yield return StartCoroutine( FunStandEx2("left", "eunji00", -200, "" ));
			yield return StartCoroutine( coTalk3("left", "default", 0, 0, 
				"我明白了。\u00A0那我们现在做什么？" ));
		yield return StartCoroutine( FunStandEx2("leftend", "eunji00", -200, "" ));
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", -200, "" ));
			yield return StartCoroutine( coTalk3("right", "default", 0, 0, 
				"让我们等到罗克完全充满电。" ,"",
				"伦敦的事情看起来和在美国一样糟糕。" ,"",
				"我们最好先找个躲避的地方。"));
		yield return StartCoroutine( FunStandEx2("rightend", "ulsiz00", -200, "" ));
		
		yield return StartCoroutine( Wait(0.5f) );		
		// The fade lasts 0.5f, matched by the next Wait, so the background is gone before isRun is
		// set false.
		node0.AlphaAni(0.0f, 0.5f);
		yield return StartCoroutine( Wait(0.5f) );						
		isRun = false;
		yield break;
	}
}
