using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 영웅 목록: csMyHeros.herosList 의 순서로 슬롯마다 이름, 팀 설정 중이면 그 팀의 영웅에 표시.
/// 슬롯의 버튼 파라미터는 영웅 키.
/// </summary>
public class csHerosList : MonoBehaviour
{
	int iCheckTeam = -1;

	public void ChangeSlots()
	{
		List<string> keys = csMyHeros.instance.herosList;
		for (int i = 0; i < keys.Count; i++)
		{
			HeroData hero = csSystemData.instance.gameData.heros[keys[i]];
			string text = hero.info == null ? hero.keyName : hero.info.name;
			if (iCheckTeam >= 0 && csSystemData.instance.gameData.TeamOrder(iCheckTeam).Contains(hero))
				text += " (team " + (iCheckTeam + 1) + ")";
			Transform slot = transform.FindChild("Slot" + i.ToString("000"));
			slot.GetComponent<csBtn>().strParameter = keys[i];
			slot.GetComponent<UILabel>().text = text;
		}
		csUtil.ShowSlots(transform, keys.Count);
	}

	public void OnTeamCheck(int argTeam)
	{
		iCheckTeam = argTeam;
		ChangeSlots();
	}
}
