using UnityEngine;

/// <summary>
/// 결과 화면의 로비로: 로비 씬을 읽는다.
/// </summary>
public class FunN_LOBBYSCENE : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		Application.LoadLevel("Lobby");
	}
}
