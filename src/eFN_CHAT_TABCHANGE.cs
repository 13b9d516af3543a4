/// <summary>
/// 채팅 탭 바꾸기: 파라미터 "normal" 또는 "guild".
/// </summary>
public class eFN_CHAT_TABCHANGE : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		FindObjectOfType<csChatUI>().SetTab(argBtn.strParameter);
	}
}
