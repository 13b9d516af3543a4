/// <summary>
/// 영웅 정보 창의 팔기: 고른 영웅을 판다.
/// </summary>
public class FunN_LOBBY_HERO_SELL : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csProtocol.instance.HeroSellReq(csMyHeros.instance.SelectHeroKey);
	}
}
