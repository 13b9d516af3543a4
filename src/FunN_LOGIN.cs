using UnityEngine;

/// <summary>
/// 로그인: 설정 "PlatformLogin" 이 1 이면 플랫폼 계정으로, 아니면 기기 계정으로.
/// </summary>
public class FunN_LOGIN : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		if (PlayerPrefs.GetInt("PlatformLogin", 0) == 1)
			csProtocol.instance.LoginAccountWithStove();
		else
			csProtocol.instance.LoginAccount();
	}
}
