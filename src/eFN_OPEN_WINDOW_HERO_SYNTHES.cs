/// <summary>
/// 영웅 정보 창의 합성 창(합성과 진화) 열기: 재료는 모든 영웅.
/// </summary>
public class eFN_OPEN_WINDOW_HERO_SYNTHES : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		((csLobbyMain)csUIMainManager.instance.MainUILink).HeroInfo.OpenWindow("Synthesis", csMyHeros.instance.SetHerosList);
	}
}
