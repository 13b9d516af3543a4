using UnityEngine;

/// <summary>
/// 약관 거부: 게임을 끝낸다.
/// </summary>
public class eFN_TERMS_CANCLE : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		Application.Quit();
	}
}
