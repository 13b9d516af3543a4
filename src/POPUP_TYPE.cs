/// <summary>
/// 로비 팝업 종류: csPopup.PopupOpen.
/// </summary>
public enum POPUP_TYPE
{
	POPUP_TYPE_NOTICE = 0,
	POPUP_TYPE_GET_MAIL,
	POPUP_TYPE_GET_ITEM,
}
