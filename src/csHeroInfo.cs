using UnityEngine;

/// <summary>
/// 영웅 정보 창: 고른 영웅(csMyHeros.SelectHeroData)의 이름, 능력치, 리더인지, 팀에 있는지, 장비.
/// </summary>
public class csHeroInfo : MonoBehaviour
{
	public csEquItemSlots EquItemSlots;

	void Awake()
	{
		EquItemSlots = transform.FindChild("EquItemSlots").GetComponent<csEquItemSlots>();
	}

	// 리더: 첫 팀의 첫 영웅.
	public void SetLeaderInfo()
	{
		GameData data = csSystemData.instance.gameData;
		bool bLeader = data.teamOrder0.Count > 0 && data.teamOrder0[0] == csMyHeros.instance.SelectHeroData;
		transform.FindChild("Leader").gameObject.SetActive(bLeader);
	}

	public void ReSetStatus()
	{
		HeroData hero = csMyHeros.instance.SelectHeroData;
		if (hero == null)
			return;
		transform.FindChild("Name").GetComponent<UILabel>().text = hero.info == null ? hero.keyName : hero.info.name;
		transform.FindChild("Status").GetComponent<UILabel>().text = "+" + hero.upgradeBonus + " trans " + hero.trans + " awaken " + hero.upgrade;
		SetLeaderInfo();
		CheckInTeam();
		EquItemSlots.SetSlots();
	}

	public void CheckInTeam()
	{
		HeroData hero = csMyHeros.instance.SelectHeroData;
		bool bInTeam = false;
		for (int i = 0; i < 6; i++)
			bInTeam |= csSystemData.instance.gameData.TeamOrder(i).Contains(hero);
		transform.FindChild("InTeam").gameObject.SetActive(bInTeam);
	}
}
