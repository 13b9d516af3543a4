using UnityEngine;

/// <summary>
/// 로그인: 설정 "platform" 이 stove 면 Stove 계정으로, 아니면 기기 계정으로.
/// </summary>
public class FunN_LOGIN : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		if (PlayerPrefs.GetString("platform", "") == "stove")
			csProtocol.instance.LoginAccountWithStove();
		else
			csProtocol.instance.LoginAccount();
	}
}
