/// <summary>
/// 요일 던전 난이도 고르기: 파라미터는 난이도 (0 부터). 난이도와 그 스테이지의 적을 다시 그린다.
/// </summary>
public class eFN_DAY_DUNGEON_DIFFICULTY_SELECT : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csDayDungeonSelect dayDungeon = ((csLobbyMain)csUIMainManager.instance.MainUILink).DayDungeonInfo;
		csWorld.instance.SelectDayDiff = int.Parse(argBtn.strParameter);
		dayDungeon._csDayDungeonInfo.SetDiffcultCount(csWorld.instance.SelectDayDiff);
		dayDungeon.SetDayEnemy();
	}
}
