using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 영웅 정보 창의 장비 슬롯: 고른 영웅이 낀 아이템들의 이름.
/// </summary>
public class csEquItemSlots : MonoBehaviour
{
	public void SetSlots()
	{
		List<string> names = new List<string>();
		foreach (KeyValuePair<string, ItemData> item in csSystemData.instance.gameData.inven)
			if (item.Value.heroKey == csMyHeros.instance.SelectHeroKey && item.Value.info != null)
				names.Add(item.Value.info.name);
		GetComponent<UILabel>().text = string.Join(", ", names.ToArray());
	}
}
