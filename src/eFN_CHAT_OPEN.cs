/// <summary>
/// 채팅 창 열기: 로비의 채팅 창을 켜고 지금 탭으로 목록을 그린다.
/// </summary>
public class eFN_CHAT_OPEN : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csChatUI chatUI = ((csLobbyMain)csUIMainManager.instance.MainUILink)._csChatUI;
		chatUI.gameObject.SetActive(true);
		chatUI.bOpenChat = true;
		chatUI.SetTab(chatUI.strSelectTab);
	}
}
