/// <summary>
/// 영웅 정보 창의 팀 빼기: 고른 영웅을 파라미터의 팀(0 부터)에서 뺀다.
/// </summary>
public class eFN_TEAM_OUT : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csProtocol.instance.TeamSettingChange(int.Parse(argBtn.strParameter), long.Parse(csMyHeros.instance.SelectHeroKey), 0, 0);
	}
}
