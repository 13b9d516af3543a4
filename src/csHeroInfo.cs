using UnityEngine;

/// <summary>
/// 영웅 정보 창: 고른 영웅(csMyHeros.SelectHeroData)의 이름, 능력치, 리더인지, 팀에 있는지, 장비.
/// 강화 창(강화, 초월, 각성, 합성) 하나가 열리면 그 창의 재료 목록도.
/// </summary>
public class csHeroInfo : MonoBehaviour
{
	public csEquItemSlots EquItemSlots;

	static readonly string[] Windows = { "Upgrade", "Trans", "WakeUp", "Synthesis" };
	csHerosList MaterialList = null;			// 열린 강화 창의 재료 목록
	System.Action SetMaterialList = null;		// 그 목록을 만드는 csMyHeros 의 함수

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
		if (SetMaterialList != null)
		{
			SetMaterialList();
			MaterialList.ChangeSlots();
		}
	}

	/// <summary>
	/// 강화 창 하나(argWindow)만 켜고, argSetList 가 만든 재료 목록을 그 창의 HerosList 에 그린다.
	/// </summary>
	public void OpenWindow(string argWindow, System.Action argSetList)
	{
		foreach (string window in Windows)
			transform.FindChild(window).gameObject.SetActive(window == argWindow);
		MaterialList = transform.FindChild(argWindow + "/HerosList").GetComponent<csHerosList>();
		SetMaterialList = argSetList;
		ReSetStatus();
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
