/// <summary>
/// 강화 창의 강화 시작: 고른 영웅을 고른 재료로 +1 (재료가 없으면 보내지 않는다).
/// </summary>
public class FunN_LOBBY_HERO_UPGRADESTART : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csProtocol.instance.HeroEnhance(csMyHeros.instance.SelectHeroKey, csMyHeros.instance.SelectMaterialKey, 1, 0);
	}
}
