/// <summary>
/// 영웅 정보 창의 팀 넣기: 고른 영웅을 파라미터의 팀(0 부터)의 끝에 넣는다.
/// </summary>
public class eFN_TEAM_INPUT : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		int team = int.Parse(argBtn.strParameter);
		csProtocol.instance.TeamSettingChange(team, long.Parse(csMyHeros.instance.SelectHeroKey), 1, csSystemData.instance.gameData.TeamOrder(team).Count);
	}
}
