using System;
using UnityEngine;

/// <summary>
/// 언어 선택: 파라미터는 언어 이름 (Korean, English ...). 약관 창이 있으면 새 언어로 다시 쓴다.
/// </summary>
public class eFN_LANGUAGE_SELECT : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csOption.language = (SystemLanguage)Enum.Parse(typeof(SystemLanguage), argBtn.strParameter);
		csTermsTextList terms = FindObjectOfType<csTermsTextList>();
		if (terms != null)
			terms.Init2();
	}
}
