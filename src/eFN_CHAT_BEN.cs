/// <summary>
/// 채팅 차단: 파라미터의 UKey 가 보낸 채팅은 이제 받지 않는다.
/// </summary>
public class eFN_CHAT_BEN : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csChatSystem.Instance.benUserList.Add(argBtn.strParameter);
	}
}
