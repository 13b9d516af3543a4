/// <summary>
/// 영웅 인벤토리의 슬롯: 파라미터(영웅 키)의 영웅을 고르고 영웅 정보 창을 연다.
/// </summary>
public class FunN_LOBBY_HEROSELECT : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csUIMainManager.instance.HeroInvenSelect(argBtn, argBtn.strParameter);
		((csLobbyMain)csUIMainManager.instance.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_HERO_INFO);
	}
}
