/// <summary>
/// 우편함 창 열기: 우편 목록(칸마다 우편 키).
/// </summary>
public class eFN_LOBBY_STATE_MAIL : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		((csLobbyMain)csUIMainManager.instance.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_MAIL);
	}
}
