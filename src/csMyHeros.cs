using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 영웅 관리 상태: 영웅 목록, 고른 영웅과 재료, 팀 설정 중인지.
/// </summary>
public class csMyHeros : MonoBehaviour
{
	public static csMyHeros instance = null;

	public List<string> herosList = new List<string>();	// HKey
	public string SelectHeroKey = string.Empty;
	public string SelectMaterialKey = string.Empty;
	public int SelectWakeUpSlot = 0;		// 각성할 슬롯 (6, 7, 8)
	public bool bTeamSetting = false;

	public HeroData SelectHeroData
	{
		get
		{
			HeroData data;
			csSystemData.instance.gameData.heros.TryGetValue(SelectHeroKey, out data);
			return data;
		}
	}

	void Awake()
	{
		instance = this;
	}

	// 모든 영웅, 등급이 높은 순.
	public void SetHerosList()
	{
		SetList(key => true);
		herosList.Sort((a, b) => Grade(b) - Grade(a));
	}

	// 초월 재료: 고른 영웅과 같은 영웅.
	public void SetHeroListForTrans()
	{
		SetList(key => key != SelectHeroKey && csSystemData.instance.gameData.heros[key].keyName == SelectHeroData.keyName);
	}

	// 각성 재료: 고른 영웅이 아닌 영웅.
	public void SetHeroListForWakeUp()
	{
		SetList(key => key != SelectHeroKey);
	}

	void SetList(System.Predicate<string> argMatch)
	{
		herosList = new List<string>(csSystemData.instance.gameData.heros.Keys).FindAll(argMatch);
	}

	int Grade(string argKey)
	{
		HeroInfo info = csSystemData.instance.gameData.heros[argKey].info;
		return info == null ? 0 : info.grade;
	}
}
