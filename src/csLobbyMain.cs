/*
 * Runs the lobby UI, where SetLobbyWindow switches which window is shown. Awake caches every child
 * window and closes the popup. Start shows the nickname and opens the main lobby state.
 * SetLobbyWindow records the state, turns on only the matching window, then fills that window's
 * contents.
 */
using UnityEngine;

/// <summary>
/// 로비 씬의 메인 UI: 닉네임, 창들과 팝업 (프로모션 팝업도). 한 번에 한 창(LobbyWindowState)이 열린다.
/// </summary>
public class csLobbyMain : csUIMain
{
	public csPopup popupSc;
	public csHerosInven HerosInven;
	public csHeroInfo HeroInfo;
	public csMailBox _csMailBox;
	public csLottoView _csLottoView;
	public csNewMission NewMission;
	public csMission Mission;
	public csDayDungeonSelect DayDungeonInfo;
	public csChatUI _csChatUI;
	public csPromotion_01 Promotion01;

	SCENE_STATE _LobbyWindowState = SCENE_STATE.STATE_LOBBYMAIN;
	public SCENE_STATE LobbyWindowState { get { return _LobbyWindowState; } }

	void Awake()
	{
		popupSc = transform.FindChild("Popup").GetComponent<csPopup>();
		HerosInven = transform.FindChild("HerosInven").GetComponent<csHerosInven>();
		HeroInfo = transform.FindChild("HeroInfo").GetComponent<csHeroInfo>();
		_csMailBox = transform.FindChild("MailBox").GetComponent<csMailBox>();
		_csLottoView = transform.FindChild("LottoView").GetComponent<csLottoView>();
		NewMission = transform.FindChild("NewMission").GetComponent<csNewMission>();
		Mission = transform.FindChild("Mission").GetComponent<csMission>();
		DayDungeonInfo = transform.FindChild("DayDungeonSelect").GetComponent<csDayDungeonSelect>();
		_csChatUI = transform.FindChild("Chat").GetComponent<csChatUI>();
		Promotion01 = transform.FindChild("Promotion01").GetComponent<csPromotion_01>();
		// The popup starts closed, so nothing covers the lobby when the scene opens.
		popupSc.PopupClose();
	}

	void Start()
	{
		transform.FindChild("Top/NickName").GetComponent<UILabel>().text = csSystemData.instance.gameData.nickName;
		// This runs in Start, after Awake has cached every window reference it needs.
		SetLobbyWindow(SCENE_STATE.STATE_LOBBYMAIN);
	}

	/// <summary>
	/// 창을 바꾼다: 그 창만 켜고 내용을 채운다.
	/// </summary>
	public void SetLobbyWindow(SCENE_STATE argState)
	{
		_LobbyWindowState = argState;
		// Each of these five windows is active only for its own state, so STATE_LOBBYMAIN hides
		// all five. Chat, LottoView, NewMission and Promotion01 are not toggled here.
		HerosInven.gameObject.SetActive(argState == SCENE_STATE.STATE_HEROS_INVEN);
		HeroInfo.gameObject.SetActive(argState == SCENE_STATE.STATE_HERO_INFO);
		_csMailBox.gameObject.SetActive(argState == SCENE_STATE.STATE_MAIL);
		Mission.gameObject.SetActive(argState == SCENE_STATE.STATE_MISSION);
		DayDungeonInfo.gameObject.SetActive(argState == SCENE_STATE.STATE_DAY_DUNGEONSELECT);

		// Contents are filled after activation, so the newly shown window is the one refreshed.
		if (argState == SCENE_STATE.STATE_HEROS_INVEN)
			HerosInven.SetInfo();
		else if (argState == SCENE_STATE.STATE_HERO_INFO)
			HeroInfo.ReSetStatus();
		else if (argState == SCENE_STATE.STATE_MAIL)
			_csMailBox.SetAllNew();
		else if (argState == SCENE_STATE.STATE_MISSION)
			Mission.SetAllNew();
		else if (argState == SCENE_STATE.STATE_DAY_DUNGEONSELECT)
			DayDungeonInfo.SetDayEnemy();
	}
}
