using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 미션 창: 탭과 미션 목록, 칸마다 미션 번호와 단계. 칸의 버튼 파라미터는 미션 번호.
/// </summary>
public class csMission : MonoBehaviour
{
	public void SelectTab(int argTab)
	{
		csMyMission.instance.SelectTab = argTab;
	}

	public void SetAllNew()
	{
		int i = 0;
		foreach (KeyValuePair<string, MissionData> mission in csSystemData.instance.gameData.mission)
		{
			Transform slot = transform.FindChild("Slot" + (i++).ToString("000"));
			slot.GetComponent<csBtn>().strParameter = mission.Key;
			slot.GetComponent<UILabel>().text = mission.Key + " step " + mission.Value.MissionStep;
		}
		csUtil.ShowSlots(transform, i);
	}
}
