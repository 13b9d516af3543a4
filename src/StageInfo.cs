using System;
using System.Collections.Generic;

/// <summary>
/// 스테이지 테이블의 한 줄 (정적 게임 데이터, Resources/Data/stage): 보스와 몬스터(영웅 키), 레벨.
/// </summary>
[Serializable]
public class StageInfo
{
	public List<string> bossList = new List<string>();
	public List<string> monsterList = new List<string>();
	public int level = 1;
}
