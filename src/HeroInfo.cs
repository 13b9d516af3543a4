using System;

/// <summary>
/// 영웅 테이블의 한 줄 (정적 게임 데이터, Resources/Data/hero): csSystemData.gameInfo.heros.
/// </summary>
[Serializable]
public class HeroInfo
{
	public string keyName = string.Empty;
	public string name = string.Empty;
	public string resName = string.Empty;
	public int grade = 1;
	public int minGrade = 1;
	public int special = 0;
	public int main = 0;		// 1 이면 주인공 영웅
}
