using System;

/// <summary>
/// 영웅 테이블의 한 줄 (정적 게임 데이터): csSystemData.gameInfo.heros.
/// </summary>
[Serializable]
public class HeroInfo
{
}
