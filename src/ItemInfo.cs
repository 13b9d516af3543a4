using System;

/// <summary>
/// 아이템 테이블의 한 줄 (정적 게임 데이터).
/// </summary>
[Serializable]
public class ItemInfo
{
}
