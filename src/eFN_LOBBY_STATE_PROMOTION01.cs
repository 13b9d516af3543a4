/// <summary>
/// 프로모션 팝업 열기: 이벤트 "11001101" 이 있으면 산 뒤의 모양(2), 없으면 사기 전(1).
/// </summary>
public class eFN_LOBBY_STATE_PROMOTION01 : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csPromotion_01 promotion = ((csLobbyMain)csUIMainManager.instance.MainUILink).Promotion01;
		promotion.gameObject.SetActive(true);
		promotion.SetPromotion(csSystemData.instance.gameData.gameEvent.ContainsKey("11001101") ? 2 : 1);
	}
}
