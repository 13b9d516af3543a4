/// <summary>
/// 각성 창의 슬롯 고르기: 파라미터의 슬롯(6, 7, 8)을 각성한다.
/// </summary>
public class FunN_LOBBY_HERO_WAKEUPSELECTSLOT : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csMyHeros.instance.SelectWakeUpSlot = int.Parse(argBtn.strParameter);
	}
}
