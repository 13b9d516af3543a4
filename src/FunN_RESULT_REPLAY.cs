using UnityEngine;

/// <summary>
/// 결과 화면의 다시 하기: 전투 씬을 처음부터 다시.
/// </summary>
public class FunN_RESULT_REPLAY : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		Application.LoadLevel("Battle");
	}
}
