/// <summary>
/// 미션 창 열기: 미션 목록(칸마다 미션 번호).
/// </summary>
public class FunN_MISSION : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		((csLobbyMain)csUIMainManager.instance.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_MISSION);
	}
}
