using System.Collections;
using System.IO;
using UnityEngine;
using LitJson;

public partial class csProtocol : MonoBehaviour {

	public static csProtocol instance = null;

	public string ServerAddress = string.Empty;	// 설정 "server", 끝이 "/"
	public string UKey = "0";
	public string DKey = string.Empty;
	public string PKey = string.Empty;
	public long SKey = 0;
	public long BKey = 0;
	public string MKey = "0";				// 우편 커서: 받은 마지막 우편
	public int LoginTime = 0;
	public int AliveTime = 0;
	public float AliveInterval = 60f;		// 초
	public bool bWaitAliveReq = false;
	public bool bMissionResultAnswer = true;
	public bool bBattleStartAnswer = true;
	public bool bConnectProcess = false;
	public string strConnectProcess = string.Empty;
	public string lastFriendUKey = string.Empty;
	public int iTicketType = 0;
	public csUIMainManager csMainUI = null;

	// 응답에 올 수 있는 테이블: ConvertArrayToJson 이 아는 것들.
	static readonly string[] TableList = {
		"GuildAcceptList", "GuildApplyList", "GuildMemberList", "GuildRankTotalList", "GuildRecommendList",
		"WarSiegeGuildList", "GuildWarSiegeMainList", "WarSiegeMemberList", "GuestHero", "Hero", "HeroBook",
		"Item", "GuestItem", "Team", "GuestTeam", "Friend", "Stage", "Invasion", "EventWorld", "Event",
		"Mail", "Mission", "LineSkill", "Shop", "RankList", "BossList", "Alien" };

	void Awake()
	{
		instance = this;
		ServerAddress = PlayerPrefs.GetString("server", "http://127.0.0.1:5080/");
		UKey = PlayerPrefs.GetString("UKey", "0");
		DKey = PlayerPrefs.GetString("DKey", SystemInfo.deviceUniqueIdentifier);
		PKey = PlayerPrefs.GetString("PKey", string.Empty);
	}

	/// <summary>
	/// 모든 요청의 응답이 여기로 온다. 테이블을 바꾼 뒤 요청(php 이름)에 맞는 Result 함수로,
	/// 없으면 SetGameDataInfo 로 넘긴다.
	/// </summary>
	public void callbackFuncMiner(string argUrl, JsonData data)
	{
		foreach (string table in TableList)
			ConvertArrayToJson(table, data);

		switch (Path.GetFileNameWithoutExtension(argUrl))
		{
		case "Login":
		case "LoginStove":		ResultLogin(data); break;
		case "Alive":			ResultAlive(data); break;
		case "HeroLeader":		ResultLeaderChange(data); break;
		case "MailRecv":		ResultMailRecv(data); break;
		case "MissionClear":	ResultMissionClear(data); break;
		case "TeamChange":		ResultTeamChange(data); break;
		case "HeroSell":		ResultHeroSell(data); break;
		case "HeroEnhance":		ResultHeroEnhance(data); ReSetHeroInfo(); break;
		case "HeroUpgrade":		ResultHeroUpgrade(data); ReSetHeroInfo(); break;
		case "DailyDungeon":	ResultDayDungeonInfo(data); break;
		case "Shop":			ResultShopInfo(data); break;
		case "Item":			SetItemInfo(data); break;
		case "Hero":			SetHeroInfo(data); break;
		case "User":			SetUserInfo(data); break;
		case "Mail":
			MKey = JsonUtil.GetString(data, "MKey", MKey);
			SetGameDataInfo(data);
			break;
		case "BattleStart":		ResultBattleStart(data); break;
		case "BattleClear":		ResultBattleClear(data); break;
		default:				SetGameDataInfo(data); break;
		}
	}

	/// <summary>
	/// 로그인 응답: 세션(SKey)과 시각을 받고, 플레이어 데이터를 모두 받은 뒤 로비로 간다.
	/// 거절되면 타이틀에 남는다.
	/// </summary>
	public void ResultLogin(JsonData data)
	{
		int nResult = JsonUtil.GetInt32(data, "Result", 0);
		if (nResult != 1)
		{
			Debug.LogError("Login refused: " + nResult);
			return;
		}
		Debug2.Log("Success Login");

		UKey = JsonUtil.GetString(data, "UKey", UKey);
		PlayerPrefs.SetString("UKey", UKey);
		SKey = JsonUtil.GetInt64(data, "SKey", 0);
		LoginTime = AliveTime = JsonUtil.GetInt32(data, "CurrentTime", 0);
		csSystemData.instance.serverOffMSS = LoginTime * 1000L - CurrentMillis.Millis;
		SetGameDataInfo(data);

		StartCoroutine(coConnectProcess());
	}

	/// <summary>
	/// 영웅 판매 응답: 판 영웅(HKey)을 지운다. 테이블 줄은 덮어쓰기만 하므로 응답이 그 키를 알린다.
	/// 로비의 영웅 창에서 팔았으면 영웅 인벤토리를 새로 연다.
	/// </summary>
	public void ResultHeroSell(JsonData data)
	{
		if (JsonUtil.GetInt32(data, "Result", 0) != 1)
			return;
		csSystemData.instance.gameData.heros.Remove(JsonUtil.GetString(data, "HKey", string.Empty));
		SetGameDataInfo(data);

		csMainUI = FindObjectOfType<csUIMainManager>();
		if (csMainUI.SceneType != SCENE_TYPE.SCENE_LOBBY)
			return;
		csLobbyMain lobbyMain = (csLobbyMain)csMainUI.MainUILink;
		if (lobbyMain.LobbyWindowState == SCENE_STATE.STATE_HERO_INFO || lobbyMain.LobbyWindowState == SCENE_STATE.STATE_HEROS_INVEN)
			lobbyMain.SetLobbyWindow(SCENE_STATE.STATE_HEROS_INVEN);
	}

	// 전투 시작 응답: 받은 BKey(BattleClear 가 보낸다)로 전투 씬에 간다.
	public void ResultBattleStart(JsonData data)
	{
		if (JsonUtil.GetInt32(data, "Result", 0) != 1)
			return;
		BKey = JsonUtil.GetInt64(data, "BKey", BKey);
		SetGameDataInfo(data);
		Application.LoadLevel("Battle");
	}

	/// <summary>
	/// 전투 클리어 응답: 보상("Reward" 의 "1")을 결과 화면이 읽는 stageClearData 에 넣고 (아이템,
	/// 영웅이면 그 테이블 줄도) 결과 화면에 보인다. 등급 0 (진 전투) 은 보상이 없다.
	/// </summary>
	public void ResultBattleClear(JsonData data)
	{
		if (JsonUtil.GetInt32(data, "Result", 0) != 1)
			return;
		SetGameDataInfo(data);

		StageClearData clearData = csSystemData.instance.stageClearData;
		clearData.bStageClear = clearData.ClearGrade > 0;
		if (JsonUtil.IsKey(data, "Reward") && JsonUtil.IsKey(data["Reward"], "1"))
		{
			// 아이템은 ObjectKey 가 인벤토리 키, 영웅은 ObjectNum 이 영웅 키 (다른 응답의 보상과 같이)
			string rewardKey = JsonUtil.GetString(data["Reward"]["1"], "ObjectKey", string.Empty);
			clearData.dropvalue = JsonUtil.GetString(data["Reward"]["1"], "ObjectNum", string.Empty);
			switch ((OBJECT_TYPE)JsonUtil.GetInt32(data["Reward"]["1"], "ObjectType", 0))
			{
			case OBJECT_TYPE.Gold:
				clearData.droptype = "gold";
				break;
			case OBJECT_TYPE.Item:
				clearData.droptype = "item";
				clearData.dropkeyname = rewardKey;
				clearData.GetItemInfo = csSystemData.instance.gameData.inven[rewardKey].info;
				break;
			case OBJECT_TYPE.Hero:
				clearData.droptype = "hero";
				clearData.dropkeyname = clearData.dropvalue;
				clearData.GetHeroInfo = csSystemData.instance.GetHeroInfo(clearData.dropvalue);
				break;
			}
		}
		csResultManager.instance.Valid();
	}

	IEnumerator coConnectProcess()
	{
		bConnectProcess = true;
		strConnectProcess = "data";
		GetUserInfo();
		GetHeroInfo();
		GetItemInfo();
		GetTeamInfo();
		GetStageInfo();
		GetMailInfo();
		GetMissionInfo();
		GetCapsInfo();
		GetHeroBookInfo();
		GetTicketInfo();
		GetEventInfo();
		GetEventWorld();
		GetShopInfo();

		// 상점 응답이 다음 단계("raid1")로 넘긴다. 레이드 데이터는 이 게임 코드에 없으므로 로비로.
		while (strConnectProcess != "raid1")
			yield return null;
		bConnectProcess = false;

		csChatSystem.Instance.Connect(ulong.Parse(UKey), csSystemData.instance.gameData.nickName, string.Empty);
		StartCoroutine(coAlive());
		Application.LoadLevel("Lobby");
	}

	// 세션이 열려 있는 동안 AliveReq 를 보낸다.
	IEnumerator coAlive()
	{
		while (SKey != 0)
		{
			yield return new WaitForSeconds(AliveInterval);
			if (!bWaitAliveReq)
				AliveReq();
		}
	}

	// 강화 결과: 연출을 닫고 결과 창(1)을 보인 뒤 영웅 정보를 새로 그린다.
	IEnumerator coHeroUpgrade()
	{
		csLobbyMain lobbyMain = (csLobbyMain)csMainUI.MainUILink;
		lobbyMain._csLottoView.EffAniClose();
		lobbyMain._csLottoView.UpgradeAniClose();
		lobbyMain._csLottoView.ClearKeyList();
		lobbyMain._csLottoView.AddKeyName(csMyHeros.instance.SelectHeroKey);
		yield return StartCoroutine(lobbyMain._csLottoView.OpenHeroUpgrade(1));
		lobbyMain.HeroInfo.ReSetStatus();
		csMyHeros.instance.SelectMaterialKey = string.Empty;
	}

	public void GetEventInfo()
	{
		PostSession("Event.php");
	}

	public void GetEventWorld()
	{
		PostSession("EventWorld.php");
	}

	public void GetPushInfo()
	{
		PostSession("Push.php");
	}

	void PostSession(string argPhp)
	{
		JsonData json = new JsonData();
		json["UKey"] = UKey;
		json["DKey"] = DKey;
		json["SKey"] = SKey;

		csRESTRun.instance.RunPostMiner(ServerAddress + argPhp, json, new RestCallbackDelegate(callbackFuncMiner), false, true);
	}
}
