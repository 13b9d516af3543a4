/// <summary>
/// 영웅 정보 창의 강화 창 열기: 재료는 모든 영웅.
/// </summary>
public class eFN_OPEN_WINDOW_HERO_UPGRADE : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		((csLobbyMain)csUIMainManager.instance.MainUILink).HeroInfo.OpenWindow("Upgrade", csMyHeros.instance.SetHerosList);
	}
}
