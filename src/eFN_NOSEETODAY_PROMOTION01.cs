/// <summary>
/// 프로모션 팝업의 "오늘 하루 보지 않기" 체크.
/// </summary>
public class eFN_NOSEETODAY_PROMOTION01 : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		((csLobbyMain)csUIMainManager.instance.MainUILink).Promotion01.SetNoSeeToDay();
	}
}
