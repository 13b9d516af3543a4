/*
 * Fills the item popup, either from an owned item's info or from an object type and count.
 */
using UnityEngine;

/// <summary>
/// 아이템 획득 팝업: 받은 아이템(보유 아이템 키) 또는 병뚜껑/재료의 종류와 개수.
/// </summary>
public class csItemGetInfo : MonoBehaviour
{
	public void SetInfo(string argItemKey)
	{
		ItemData item;
		// An unknown key or an item without info leaves the popup as it was.
		if (!csSystemData.instance.gameData.inven.TryGetValue(argItemKey, out item) || item.info == null)
			return;
		transform.FindChild("Icon").GetComponent<UISprite>().spriteName = item.info.icon;
		transform.FindChild("Name").GetComponent<UILabel>().text = item.info.name;
	}

	public void SetCapBottle(OBJECT_TYPE argType, string argFrom, int argCount)
	{
		transform.FindChild("Icon").GetComponent<UISprite>().spriteName = argType.ToString();
		transform.FindChild("Name").GetComponent<UILabel>().text = argType.ToString() + " x" + argCount;
	}
}
