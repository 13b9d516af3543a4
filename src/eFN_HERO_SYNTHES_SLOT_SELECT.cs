/// <summary>
/// 합성 창의 재료 슬롯 (합성과 진화): 파라미터(영웅 키)의 영웅을 재료로 고른다.
/// </summary>
public class eFN_HERO_SYNTHES_SLOT_SELECT : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csMyHeros.instance.SelectMaterialKey = argBtn.strParameter;
	}
}
