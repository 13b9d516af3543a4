using UnityEngine;

/// <summary>
/// 약관 체크박스: 파라미터 1 은 이용약관, 2 는 개인정보취급방침.
/// </summary>
public class eFN_TERMS_CHECK : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		FindObjectOfType<csTermsTextList>().SetCheckBox(int.Parse(argBtn.strParameter));
	}
}
