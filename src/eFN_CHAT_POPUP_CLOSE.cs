/// <summary>
/// 채팅 유저 팝업 닫기.
/// </summary>
public class eFN_CHAT_POPUP_CLOSE : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		FindObjectOfType<csChatUI>().PopupClose();
	}
}
