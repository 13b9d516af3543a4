/// <summary>
/// 강화 창의 재료 슬롯: 파라미터(영웅 키)의 영웅을 재료로 고른다.
/// </summary>
public class eFN_HERO_UPGRADE_SLOT_SELECT : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csMyHeros.instance.SelectMaterialKey = argBtn.strParameter;
	}
}
