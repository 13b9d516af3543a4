/// <summary>
/// 초월 창의 초월 시작: 고른 영웅을 같은 영웅 재료로 초월 (재료가 없으면 보내지 않는다).
/// </summary>
public class eFN_HERO_TRANS_START : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csProtocol.instance.HeroEnhance(csMyHeros.instance.SelectHeroKey, csMyHeros.instance.SelectMaterialKey, 2, 0);
	}
}
