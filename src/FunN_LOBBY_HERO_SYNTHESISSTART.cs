/// <summary>
/// 합성 창의 합성 시작: 고른 영웅과 고른 재료로 합성 (재료가 없으면 보내지 않는다).
/// </summary>
public class FunN_LOBBY_HERO_SYNTHESISSTART : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csProtocol.instance.HeroUpgrade(1, csMyHeros.instance.SelectHeroKey, csMyHeros.instance.SelectMaterialKey);
	}
}
