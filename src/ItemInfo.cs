using System;

/// <summary>
/// 아이템 테이블의 한 줄 (정적 게임 데이터, Resources/Data/item): csSystemData.gameInfo.items.
/// </summary>
[Serializable]
public class ItemInfo
{
	public string keyName = string.Empty;
	public string name = string.Empty;
	public string icon = string.Empty;
	public int grade = 1;
}
