/// <summary>
/// 영웅 인벤토리 창 열기: 영웅 목록(슬롯마다 영웅 키)과 고른 팀.
/// </summary>
public class eFN_LOBBY_STATE_HEROS_INVEN : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		((csLobbyMain)csUIMainManager.instance.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_HEROS_INVEN);
	}
}
