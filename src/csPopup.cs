/*
 * Switches a lobby popup between three child panels found by path in Awake, and SetMessage fills
 * the notice label whether or not it is showing.
 */
using UnityEngine;

/// <summary>
/// 로비 팝업: 알림(메시지), 우편 보상, 아이템 획득 중 하나를 띄운다.
/// </summary>
public class csPopup : MonoBehaviour
{
	public csRewordGetPopup RewordGetPopup;
	public csItemGetInfo ItemGetInfo;

	GameObject _Notice;
	UILabel _Message;

	void Awake()
	{
		_Notice = transform.FindChild("Notice").gameObject;
		_Message = transform.FindChild("Notice/Label").GetComponent<UILabel>();
		RewordGetPopup = transform.FindChild("RewordGet").GetComponent<csRewordGetPopup>();
		ItemGetInfo = transform.FindChild("ItemGet").GetComponent<csItemGetInfo>();
	}

	public void PopupOpen(POPUP_TYPE argType)
	{
		gameObject.SetActive(true);
		// Every open sets each panel on or off, so a type matching none of the three leaves all
		// panels hidden under an active root.
		_Notice.SetActive(argType == POPUP_TYPE.POPUP_TYPE_NOTICE);
		RewordGetPopup.gameObject.SetActive(argType == POPUP_TYPE.POPUP_TYPE_GET_MAIL);
		ItemGetInfo.gameObject.SetActive(argType == POPUP_TYPE.POPUP_TYPE_GET_ITEM);
	}

	public void PopupClose()
	{
		gameObject.SetActive(false);
	}

	public void SetMessage(string argMessage)
	{
		_Message.text = argMessage;
	}
}
