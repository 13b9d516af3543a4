/// <summary>
/// 채팅 줄의 이름을 누르면 그 유저의 팝업 (방문, 친구 추가, 차단): 파라미터는 슬롯 번호.
/// 방문은 로비에서만.
/// </summary>
public class eFN_CHAT_POPUP_OPEN : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		FindObjectOfType<csChatUI>().PopupOpen(int.Parse(argBtn.strParameter), csUIMainManager.instance.SceneType == SCENE_TYPE.SCENE_LOBBY);
	}
}
