/// <summary>
/// 각성 창의 각성 시작: 고른 영웅의 고른 슬롯(6, 7, 8)을 고른 재료로 각성 (재료가 없으면 보내지 않는다).
/// </summary>
public class FunN_LOBBY_HERO_WAKEUPSTART : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csProtocol.instance.HeroEnhance(csMyHeros.instance.SelectHeroKey, csMyHeros.instance.SelectMaterialKey, 3, csMyHeros.instance.SelectWakeUpSlot);
	}
}
