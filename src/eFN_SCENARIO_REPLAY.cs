/// <summary>
/// 튜토리얼 다시 보기: 1 챕터부터 (버튼의 파라미터가 있으면 그 챕터).
/// </summary>
public class eFN_SCENARIO_REPLAY : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		FindObjectOfType<csUIScenario>().SetScenarioChapter(argBtn.strParameter == string.Empty ? 1 : int.Parse(argBtn.strParameter));
	}
}
