/// <summary>
/// 프로모션 팝업 닫기.
/// </summary>
public class eFN_CLOSE_PROMOTION01 : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		((csLobbyMain)csUIMainManager.instance.MainUILink).Promotion01.gameObject.SetActive(false);
	}
}
