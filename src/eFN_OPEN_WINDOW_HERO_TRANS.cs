/// <summary>
/// 영웅 정보 창의 초월 창 열기: 재료는 고른 영웅과 같은 영웅.
/// </summary>
public class eFN_OPEN_WINDOW_HERO_TRANS : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		((csLobbyMain)csUIMainManager.instance.MainUILink).HeroInfo.OpenWindow("Trans", csMyHeros.instance.SetHeroListForTrans);
	}
}
