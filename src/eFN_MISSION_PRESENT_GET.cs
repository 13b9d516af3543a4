/// <summary>
/// 미션 칸의 보상 받기: 파라미터의 미션 번호의 미션을 깬다 (고르는 보상 없음: ChoiceNum 0).
/// </summary>
public class eFN_MISSION_PRESENT_GET : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csProtocol.instance.MissionClear(int.Parse(argBtn.strParameter), 0);
	}
}
