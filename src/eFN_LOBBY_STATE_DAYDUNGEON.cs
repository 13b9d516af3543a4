/// <summary>
/// 요일 던전 창 열기: 창이 오늘의 적을 그리고, 서버의 요일 던전 정보가 오면 난이도를 보인다.
/// </summary>
public class eFN_LOBBY_STATE_DAYDUNGEON : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		((csLobbyMain)csUIMainManager.instance.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_DAY_DUNGEONSELECT);
		csProtocol.instance.GetDayDungeonInfo();
	}
}
