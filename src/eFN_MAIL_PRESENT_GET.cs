/// <summary>
/// 우편 칸의 받기: 파라미터의 우편 키의 우편을 받는다 (고르는 보상이 없는 우편: ChoiceNum 0).
/// </summary>
public class eFN_MAIL_PRESENT_GET : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csProtocol.instance.MailRecv(argBtn.strParameter, 0);
	}
}
