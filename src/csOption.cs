using System;
using UnityEngine;

/// <summary>
/// 게임 설정. 언어는 설정(PlayerPrefs "language")에 있으면 그것, 없으면 시스템 언어.
/// </summary>
public class csOption
{
	public static SystemLanguage language
	{
		get
		{
			string strLanguage = PlayerPrefs.GetString("language", "");
			if (Enum.IsDefined(typeof(SystemLanguage), strLanguage))
				return (SystemLanguage)Enum.Parse(typeof(SystemLanguage), strLanguage);
			return Application.systemLanguage;
		}
		set
		{
			PlayerPrefs.SetString("language", value.ToString());
		}
	}
}
