/// <summary>
/// 전투 시작: 파라미터(스테이지 번호)의 전투를 서버에 알린다 (친구 없이: "0"). 응답의 BKey 로 전투 씬에 간다.
/// </summary>
public class FunN_BATTLESTART : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csProtocol.instance.BattleStart(0, int.Parse(argBtn.strParameter), "0", 0);
	}
}
