/*
 * Fills the hero inventory window: the hero list, the chosen team's hero names and a team size
 * count. SetInfo does these in order and keeps iSelectTeam as the team that SetSPoint reports.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 영웅 인벤토리 창: 영웅 목록, 고른 팀의 슬롯과 팀의 영웅 수.
/// </summary>
public class csHerosInven : MonoBehaviour
{
	public csHerosList HerosList;
	public int iSelectTeam = 0;

	void Awake()
	{
		HerosList = transform.FindChild("HerosList").GetComponent<csHerosList>();
	}

	public void SetInfo()
	{
		// The key list is rebuilt first, because ChangeSlots reads it.
		csMyHeros.instance.SetHerosList();
		HerosList.ChangeSlots();
		SetTeamSlots(iSelectTeam);
		SetSPoint();
	}

	public void SetTeamSlots(int argTeam)
	{
		iSelectTeam = argTeam;
		List<string> names = new List<string>();
		foreach (HeroData hero in csSystemData.instance.gameData.TeamOrder(argTeam))
			names.Add(hero.info == null ? hero.keyName : hero.info.name);
		transform.FindChild("TeamSlots").GetComponent<UILabel>().text = string.Join(", ", names.ToArray());
	}

	// 팀의 영웅 수 / 5.
	public void SetSPoint()
	{
		// A team of 3 heroes shows "3/5".
		transform.FindChild("SPoint").GetComponent<UILabel>().text = csSystemData.instance.gameData.TeamOrder(iSelectTeam).Count + "/5";
	}
}
