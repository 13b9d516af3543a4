/// <summary>
/// 영웅 정보 창의 리더 버튼: 고른 영웅을 리더(첫 팀의 첫 영웅)로.
/// </summary>
public class eFN_TEAM_LEADER_CHANGE : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csProtocol.instance.LeaderChange(csMyHeros.instance.SelectHeroKey);
	}
}
