using System;
using LitJson;

/// <summary>
/// 보유 아이템 하나: 서버의 아이템 행(HKey, ItemNum, Attr ...)에서 채운다.
/// </summary>
[Serializable]
public class ItemData
{
	public string keyName = string.Empty;	// ItemNum, gameInfo.items 의 키
	public string heroKey = string.Empty;	// 낀 영웅의 HKey
	public int attr = 0;

	public ItemInfo info
	{
		get { return csSystemData.instance.GetItemInfo(keyName); }
	}

	public void ValidJson(JsonData argJson)
	{
		keyName = JsonUtil.GetString(argJson, "ItemNum", keyName);
		heroKey = JsonUtil.GetString(argJson, "HKey", heroKey);
		attr = JsonUtil.GetInt32(argJson, "Attr", attr);
	}
}
