/// <summary>
/// 채팅 창 닫기.
/// </summary>
public class eFN_CHAT_CLOSE : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csChatUI chatUI = FindObjectOfType<csChatUI>();
		chatUI.bOpenChat = false;
		chatUI.gameObject.SetActive(false);
	}
}
