using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 미션 창: 탭과 미션 목록(미션 번호와 단계).
/// </summary>
public class csMission : MonoBehaviour
{
	public void SelectTab(int argTab)
	{
		csMyMission.instance.SelectTab = argTab;
	}

	public void SetAllNew()
	{
		List<string> lines = new List<string>();
		foreach (KeyValuePair<string, MissionData> mission in csSystemData.instance.gameData.mission)
			lines.Add(mission.Key + " step " + mission.Value.MissionStep);
		GetComponent<UILabel>().text = string.Join("\n", lines.ToArray());
	}
}
