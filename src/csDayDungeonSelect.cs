using UnityEngine;

/// <summary>
/// 요일 던전 선택 창: 난이도와 적 초상화.
/// </summary>
public class csDayDungeonSelect : MonoBehaviour
{
	public csDayDungeonInfo _csDayDungeonInfo;
	public csDayDungeon_Enemy _csDayDungeonEnemy;

	void Awake()
	{
		_csDayDungeonInfo = transform.FindChild("Info").GetComponent<csDayDungeonInfo>();
		_csDayDungeonEnemy = transform.FindChild("Enemy").GetComponent<csDayDungeon_Enemy>();
	}

	// 오늘(서버 시각) 요일의 던전, 고른 난이도의 스테이지: 5001 + 요일(일=0) * 10 + 난이도
	public void SetDayEnemy()
	{
		int stage = 5001 + (int)csSystem.GTMDateTime().DayOfWeek * 10 + csWorld.instance.SelectDayDiff;
		_csDayDungeonEnemy.SetDayEnemyInfo(stage.ToString(), "Week");
	}
}
