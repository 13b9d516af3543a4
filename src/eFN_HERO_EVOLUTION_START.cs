/// <summary>
/// 합성 창의 진화 시작: 고른 영웅을 고른 재료로 진화 (재료가 없으면 보내지 않는다).
/// </summary>
public class eFN_HERO_EVOLUTION_START : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csProtocol.instance.HeroUpgrade(2, csMyHeros.instance.SelectHeroKey, csMyHeros.instance.SelectMaterialKey);
	}
}
