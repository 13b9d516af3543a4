/// <summary>
/// 영웅 정보 창의 각성 창 열기: 재료는 고른 영웅이 아닌 영웅.
/// </summary>
public class eFN_OPEN_WINDOW_HERO_WAKEUP : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		((csLobbyMain)csUIMainManager.instance.MainUILink).HeroInfo.OpenWindow("WakeUp", csMyHeros.instance.SetHeroListForWakeUp);
	}
}
