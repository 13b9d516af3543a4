using UnityEngine;

/// <summary>
/// 약관 동의: 동의를 기록하고 약관 창을 닫은 뒤 로그인으로 넘어간다.
/// </summary>
public class eFN_TERMS_OK : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		PlayerPrefs.SetInt("TermsAgree", 1);
		FindObjectOfType<csTermsTextList>().gameObject.SetActive(false);
		GetComponent<FunN_LOGIN>().OnFunction(argBtn);
	}
}
