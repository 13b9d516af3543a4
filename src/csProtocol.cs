/*
 * Turns server JSON replies into named records and reacts to hero-leader and mail-receipt results.
 * ConvertArrayToJson rewrites each positional row under a table name into an object with named
 * fields, in place. LeaderChange, MailRecv and AliveReq post the session keys UKey, DKey and SKey
 * to server scripts through csRESTRun, with callbackFuncMiner as the callback. ResultLeaderChange
 * and ResultMailRecv store reply data with SetGameDataInfo, then refresh lobby UI through the
 * csMainUI field, which each of them looks up again with FindObjectOfType.
 */
using System;
using System.Collections;
using UnityEngine;
using Nettention.Proud;
using LitJson;

public partial class csProtocol : MonoBehaviour {

	/// <summary>
	/// Expects data[acText] to be an object whose keys map to positional arrays, and replaces each
	/// array with an object whose field names follow that table's column order. For example, a
	/// "Stage" row [101, 3, 45] becomes {StageNum:101, Rank:3, Time:45}. Each case reads fixed
	/// indexes, so a row must have at least as many elements as the highest index its case reads.
	/// </summary>
	public void ConvertArrayToJson(string acText, JsonData data)
	{
		// A missing table, or a table that is an array or a scalar rather than an object, leaves
		// data unchanged.
		if (!JsonUtil.IsKey(data, acText)) return;

		if (!data[acText].IsObject) return;

		var keyList = ((IDictionary)data[acText]).Keys;
		foreach (string key in keyList)
		{
			// A key of "0" ends the whole loop rather than skipping one entry, so any entries
			// after it keep their raw array form.
			if (key == "0") break;
			// The "Result" entry sits beside the rows and is left untouched.
			if (key == "Result") continue;

			JsonData obj = new JsonData();
			JsonData cell = data[acText][key];
			// An acText with no matching case leaves obj empty, and the entry is still overwritten
			// with it at the end of the loop.
			switch (acText)
			{
			//---------------------------------------------------------------------테이블
			case "GuildAcceptList":
				obj["UKey"] = cell[0];
				obj["UID"] = cell[1];
				obj["Level"] = cell[2];
				obj["LeaderHeroNum"] = cell[3];
				obj["LeaderHeroAttr"] = cell[4];
				obj["LeaderHeroSkin"] = cell[5];
				obj["LeaderHeroAwaken"] = cell[6];
				obj["LoginTime"] = cell[7];
				break;
			case "GuildApplyList":
				obj["GKey"] = cell[0];
				obj["GID"] = cell[1];
				obj["Level"] = cell[2];
				obj["TopMark"] = cell[3];
				obj["BottomMark"] = cell[4];
				obj["MemberCount"] = cell[5];
				obj["MemberMaxCount"] = cell[6];
				break;
			// Here LeaderHeroTrans is inserted at index 5, which moves Skin to 6, Awaken to 7 and
			// LoginTime to 8.
			case "GuildMemberList":
				obj["UKey"] = cell[0];
				obj["UID"] = cell[1];
				obj["Level"] = cell[2];
				obj["LeaderHeroNum"] = cell[3];
				obj["LeaderHeroAttr"] = cell[4];
				obj["LeaderHeroTrans"] = cell[5];
				obj["LeaderHeroSkin"] = cell[6];
				obj["LeaderHeroAwaken"] = cell[7];
				obj["LoginTime"] = cell[8];
				obj["SiegePoint"] = cell[9];
				obj["Attend"] = cell[10];
				break;
			case "GuildRankTotalList":
				obj["GKey"] = cell[0];
				obj["GID"] = cell[1];
				obj["Level"] = cell[2];
				obj["UID"] = cell[3];
				obj["TopMark"] = cell[4];
				obj["BottomMark"] = cell[5];
				obj["MemberCount"] = cell[6];
				obj["MemberMaxCount"] = cell[7];
				obj["bApply"] = cell[8];
				obj["Order"] = cell[9];
				obj["RankPoint"] = cell[10];
				break;
			case "GuildRecommendList":
				obj["GKey"] = cell[0];
				obj["GID"] = cell[1];
				obj["Level"] = cell[2];
				obj["UID"] = cell[3];
				obj["TopMark"] = cell[4];
				obj["BottomMark"] = cell[5];
				obj["MemberCount"] = cell[6];
				obj["MemberMaxCount"] = cell[7];
				obj["bApply"] = cell[8];
				obj["Intro"] = cell[9];
				obj["RankTotal"] = cell[10];
				break;
			// GKey comes first as usual, but WeekPoint and Point come before GID, so every later
			// column is shifted two places compared with GuildApplyList.
			case "WarSiegeGuildList":
				obj["GKey"] = cell[0];
				obj["WeekPoint"] = cell[1];
				obj["Point"] = cell[2];
				obj["GID"] = cell[3];
				obj["Level"] = cell[4];
				obj["UID"] = cell[5];
				obj["TopMark"] = cell[6];
				obj["BottomMark"] = cell[7];
				obj["MemberCount"] = cell[8];
				obj["MemberMaxCount"] = cell[9];
				break;
			case "GuildWarSiegeMainList":
				obj["Type"] = cell[0];
				obj["Point"] = cell[1];
				obj["GKey"] = cell[2];
				obj["GID"] = cell[3];
				obj["Level"] = cell[4];
				obj["TopMark"] = cell[5];
				obj["BottomMark"] = cell[6];
				break;
			case "WarSiegeMemberList":
				obj["UKey"] = cell[0];
				obj["UID"] = cell[1];
				obj["ULevel"] = cell[2];
				obj["LeaderHeroNum"] = cell[3];
				obj["LeaderHeroAttr"] = cell[4];
				obj["LeaderHeroLevel"] = cell[5];
				obj["LeaderHeroEnhance"] = cell[6];
				obj["LeaderHeroTrans"] = cell[7];
				obj["LeaderHeroSkin"] = cell[8];
				obj["LeaderHeroAwaken"] = cell[9];
				obj["SiegeDMG"] = cell[10];
				break;
			// Guest and own heroes share one 14-column layout, with Skin at index 10.
			case "GuestHero":
			case "Hero":
				obj["HKey"] = cell[0];
				obj["HeroNum"] = cell[1];
				obj["Level"] = cell[2];
				obj["Exp"] = cell[3];
				obj["Enhance"] = cell[4];
				obj["Trans"] = cell[5];
				obj["Awaken"] = cell[6];
				obj["Slot6"] = cell[7];
				obj["Slot7"] = cell[8];
				obj["Slot8"] = cell[9];
                obj["Skin"] = cell[10];
				obj["Per"] = cell[11];
				obj["Lock"] = cell[12];
				obj["State"] = cell[13];
				break;
			case "HeroBook":
				obj["HeroKind"] = cell[0];
				obj["Obtain"] = cell[1];
				obj["Master"] = cell[2];
				obj["Trans"] = cell[3];
				break;
			// Own and guest items share one 19-column layout. Indexes 9 to 18 hold five Opt/Val
			// pairs: Opt,Val then Opt1,Val1 through Opt4,Val4.
			case "Item":
			case "GuestItem":
				obj["IKey"] = cell[0];
				obj["HKey"] = cell[1];
				obj["Slot"] = cell[2];
				obj["ItemNum"] = cell[3];
				obj["Attr"] = cell[4];
				obj["Enhance"] = cell[5];
				obj["Trans"] = cell[6];
				obj["Exp"] = cell[7];
				obj["Count"] = cell[8];
				obj["Opt"] = cell[9];
				obj["Val"] = cell[10];
				obj["Opt1"] = cell[11];
				obj["Val1"] = cell[12];
				obj["Opt2"] = cell[13];
				obj["Val2"] = cell[14];
				obj["Opt3"] = cell[15];
				obj["Val3"] = cell[16];
				obj["Opt4"] = cell[17];
				obj["Val4"] = cell[18];
				break;
			case "Team":
			case "GuestTeam":
				obj["Team"] = cell[0];
				obj["Order"] = cell[1];
				obj["HKey"] = cell[2];
				obj["Pos"] = cell[3];
				break;
			case "Friend":
				obj["Type"] = cell[0];
				obj["FriendUKey"] = cell[1];
				obj["UID"] = cell[2];
				obj["Level"] = cell[3];
				obj["LeaderHeroNum"] = cell[4];
				obj["LeaderHeroAttr"] = cell[5];
				obj["LeaderHeroLevel"] = cell[6];
				obj["LeaderHeroEnhance"] = cell[7];
				obj["LeaderHeroTrans"] = cell[8];
				obj["LeaderHeroAwaken"] = cell[9];
                obj["LeaderHeroSkin"] = cell[10];
				obj["UFOLevel"] = cell[11];
				obj["LoginTime"] = cell[12];
				obj["PointTime"] = cell[13];
				obj["SupportTime"] = cell[14];
				obj["RankPoint"] = cell[15];
				obj["BossDP"] = cell[16];
				break;
			case "Stage":
				obj["StageNum"] = cell[0];
				obj["Rank"] = cell[1];
				obj["Time"] = cell[2];
				break;
			case "Invasion":
				obj["StageNum"] = cell[0];
				obj["Type"] = cell[1];
				obj["Time"] = cell[2];
				break;
			case "EventWorld":
				obj["EventNum"] = cell[0];
				obj["Type"] = cell[1];
				obj["Step"] = cell[2];
				obj["Temp"] = cell[3];
				obj["Etc"] = cell[4];
				obj["BeginTime"] = cell[5];
				obj["EndTime"] = cell[6];
				break;
			case "Event":
				obj["EventNum"] = cell[0];
				obj["Type"] = cell[1];
				obj["Step"] = cell[2];
				obj["Temp"] = cell[3];
				obj["Etc"] = cell[4];
				obj["OpenDay"] = cell[5];
				obj["OpenHour"] = cell[6];
				obj["CloseHour"] = cell[7];
				obj["BeginTime"] = cell[8];
				obj["EndTime"] = cell[9];
				obj["ResetTime"] = cell[10];
				break;
			case "Mail":
				obj["MKey"] = cell[0];
				obj["Type"] = cell[1];
				obj["SendUID"] = cell[2];
				obj["LeaderHeroNum"] = cell[3];
				obj["MessageNum"] = cell[4];
				obj["MessageKey"] = cell[5];
				obj["MessageTime"] = cell[6];
				obj["ObjectType"] = cell[7];
				obj["ObjectValue"] = cell[8];
				obj["RewardNum"] = cell[9];
				obj["Package"] = cell[10];
				obj["CreateTime"] = cell[11];
				break;
			case "Mission":
				obj["MissionNum"] = cell[0];
				obj["Type"] = cell[1];
				obj["Step"] = cell[2];
				obj["Count"] = cell[3];
				obj["Value"] = cell[4];
				obj["State"] = cell[5];
				break;
			case "LineSkill":
				obj["LineSkillNum"] = cell[0];
				break;
			case "Shop":
				obj["ShopNum"] = cell[0];
				break;
			// RankList and BossList rows use the same 11-column layout.
			case "RankList":
				obj["Order"] = cell[0];
				obj["Ranking"] = cell[1];
				obj["RankPoint"] = cell[2];
				obj["UKey"] = cell[3];
				obj["UID"] = cell[4];
				obj["Level"] = cell[5];
				obj["LeaderHeroNum"] = cell[6];
				obj["LeaderHeroAttr"] = cell[7];
				obj["LeaderHeroTrans"] = cell[8];
				obj["LeaderHeroAwaken"] = cell[9];
				obj["LeaderHeroSkin"] = cell[10];
				break;
			case "BossList":
				obj["Order"] = cell[0];
				obj["Ranking"] = cell[1];
				obj["RankPoint"] = cell[2];
				obj["UKey"] = cell[3];
				obj["UID"] = cell[4];
				obj["Level"] = cell[5];
				obj["LeaderHeroNum"] = cell[6];
				obj["LeaderHeroAttr"] = cell[7];
				obj["LeaderHeroTrans"] = cell[8];
				obj["LeaderHeroAwaken"] = cell[9];
				obj["LeaderHeroSkin"] = cell[10];
				break;
			case "Alien":
				// The row shape depends on the value of its first column. A type-3 row has 11
				// columns ending in DP and Join. Any other type has 18 columns, with alien stats
				// between LeaderHeroSkin and DP. So index 9 is DP in a type-3 row but AlienNum in
				// any other row.
				if ((int)cell[0] == 3)
				{
					obj["Type"] = cell[0];
					obj["AKey"] = cell[1];
					obj["UKey"] = cell[2];
					obj["UID"] = cell[3];
					obj["LeaderHeroNum"] = cell[4];
					obj["LeaderHeroAttr"] = cell[5];
					obj["LeaderHeroTrans"] = cell[6];
					obj["LeaderHeroAwaken"] = cell[7];
					obj["LeaderHeroSkin"] = cell[8];
					obj["DP"] = cell[9];
					obj["Join"] = cell[10];
				}
				else
				{
					obj["Type"] = cell[0];
					obj["AKey"] = cell[1];
					obj["UKey"] = cell[2];
					obj["UID"] = cell[3];
					obj["LeaderHeroNum"] = cell[4];
					obj["LeaderHeroAttr"] = cell[5];
					obj["LeaderHeroTrans"] = cell[6];
					obj["LeaderHeroAwaken"] = cell[7];
					obj["LeaderHeroSkin"] = cell[8];
					obj["AlienNum"] = cell[9];
					obj["Level"] = cell[10];
					obj["Attr"] = cell[11];
					obj["HP"] = cell[12];
					obj["MaxHP"] = cell[13];
					obj["User"] = cell[14];
					obj["DP"] = cell[15];
					obj["Join"] = cell[16];
					obj["DeleteTime"] = cell[17];
				}
				break;
			}
			// Writing back under the same key changes the caller's data in place, so code that
			// reads data[acText] afterwards sees the named fields.
			data[acText][key] = obj;
			obj = null;
		}
	}

	/// <summary>
	/// Stores the reply before rebuilding the hero list, so the list and the UI refresh below read
	/// the new leader.
	/// </summary>
	public void ResultLeaderChange( JsonData data )
	{
		Debug2.Log( "Success LeaderChange" );
		SetGameDataInfo( data );
		csMyHeros.instance.SetHerosList();

		// Looks up the UI manager again here and stores it in the shared csMainUI field that the
		// casts below use.
		csMainUI = UnityEngine.Object.FindObjectOfType<csUIMainManager>();
		// The confirmation popup and its sound appear only in the lobby scene.
		if ( csMainUI.SceneType == SCENE_TYPE.SCENE_LOBBY )
		{
			( ( csLobbyMain )csMainUI.MainUILink ).popupSc.PopupOpen( POPUP_TYPE.POPUP_TYPE_NOTICE );
		    csMusicManager.instance.PlayEffectSound("ui_sound_popup");
			( ( csLobbyMain )csMainUI.MainUILink ).popupSc.SetMessage( JsonUtil.LocalString( "uistring", "leaderchange_ok" ) );
		}

		// Which refresh runs depends on the open lobby window: the hero inventory redraws, or the
		// hero info panel reloads its leader data and status.
		if ( ( ( csLobbyMain )csMainUI.MainUILink ).LobbyWindowState == SCENE_STATE.STATE_HEROS_INVEN )
		{
			( ( csLobbyMain )csMainUI.MainUILink ).HerosInven.SetInfo();
		}
		else if ( ( ( csLobbyMain )csMainUI.MainUILink ).LobbyWindowState == SCENE_STATE.STATE_HERO_INFO )
		{
			( ( csLobbyMain )csMainUI.MainUILink ).HeroInfo.SetLeaderInfo();
			( ( csLobbyMain )csMainUI.MainUILink ).HeroInfo.ReSetStatus();
		}
	}

	/// <summary>
	/// Handles the reply's Result code. Code 1 removes the received mail and refreshes the mail UI,
	/// code 901 clears all mail and requests it again, and any other code only logs. A reply with
	/// no Result key skips this block. The code then stores the reply and, in the lobby, shows a
	/// reward popup chosen from the first reward's object type.
	/// </summary>
	public void ResultMailRecv( JsonData data )
	{
		Debug2.Log( "Result MailRecv" );
		csMainUI = UnityEngine.Object.FindObjectOfType<csUIMainManager>();

		if ( JsonUtil.IsKey( data, "Result" ) )
		{
			var nResult = JsonUtil.GetInt32( data, "Result", 0 );

			if ( nResult == 1 )
			{
				// -1 is the default GetInt64 returns when MKey is missing, so -1 means the reply
				// named no mail.
				long MKey = -1;
				if ( ( MKey = JsonUtil.GetInt64( data, "MKey", MKey ) ) != -1 )
				{
					// Mails are keyed by the string form of MKey. All three branches refresh the
					// list, mark all mail new and clear bRevMail; they differ only in whether a
					// stored mail is removed.
					if ( csSystemData.instance.gameData.mails.ContainsKey( MKey.ToString() ) )
					{
						csSystemData.instance.gameData.mails.Remove( MKey.ToString() );
						csMyMail.instance.SetList();
						( ( csLobbyMain )csMainUI.MainUILink )._csMailBox.SetAllNew();
						csMyMail.instance.bRevMail = false;
					}
					else
					{
						csMyMail.instance.SetList();
						( ( csLobbyMain )csMainUI.MainUILink )._csMailBox.SetAllNew();
						csMyMail.instance.bRevMail = false;
					}
				}
				else
				{
					csMyMail.instance.SetList();
					( ( csLobbyMain )csMainUI.MainUILink )._csMailBox.SetAllNew();
					csMyMail.instance.bRevMail = false;
				}
			}
			else if ( nResult == 901 )
			{
				// This assigns the class's MKey field, not the long declared in the branch above,
				// since that local is scoped to the code-1 branch.
				MKey = "0";
				csSystemData.instance.gameData.mails.Clear();
				GetMailInfo();
				return;
			}
			else
			{
				Debug2.Log( "Fail MailRecv" );
				return;
			}
		}

		// Reached after Result 1 or when the reply has no Result key; the failure and 901 branches
		// return before this point.
		SetGameDataInfo( data );

		// newMail is reset only once the mail dictionary is empty; otherwise it keeps its value.
		if ( csSystemData.instance.gameData.mails.Count == 0 )
		{
			csSystemData.instance.gameData.newMail = 0;
		}

		csMainUI = UnityEngine.Object.FindObjectOfType<csUIMainManager>();
		if ( csMainUI.SceneType == SCENE_TYPE.SCENE_LOBBY )
		{
			// The mail tab is redrawn only while the mail window is the open lobby window.
			if ( ( ( csLobbyMain )csMainUI.MainUILink ).LobbyWindowState == SCENE_STATE.STATE_MAIL )
			{
				csMainUI.SetMailTab( csMyMail.instance.SelectTab );
				csMyMail.instance.FirstCheck = false;
			}

			// Only the first reward entry, "1", is read. If it is missing, the type stays None and
			// both numbers stay 0, which leads to the default generic notice below.
			OBJECT_TYPE objMailType = OBJECT_TYPE.None;

			int reward_num = 0;
			long reward_key = 0;
			if ( JsonUtil.IsKey( data, "Reward" ) )
			{
				if ( JsonUtil.IsKey( data[ "Reward" ], "1" ) )
				{
					if ( JsonUtil.IsKey( data[ "Reward" ][ "1" ], "ObjectType" ) )
						objMailType = ( OBJECT_TYPE )JsonUtil.GetInt32( data[ "Reward" ][ "1" ], "ObjectType", 0 );
					if ( JsonUtil.IsKey( data[ "Reward" ][ "1" ], "ObjectNum" ) )
						reward_num = JsonUtil.GetInt32( data[ "Reward" ][ "1" ], "ObjectNum", 0 );
					if ( JsonUtil.IsKey( data[ "Reward" ][ "1" ], "ObjectKey" ) )
						reward_key = JsonUtil.GetInt64( data[ "Reward" ][ "1" ], "ObjectKey", 0 );
				}
			}

			// bpopupopenChoice controls whether any reward popup is shown at all.
			if ( csMainUI.SceneType == SCENE_TYPE.SCENE_LOBBY && csMyMail.instance.bpopupopenChoice )
			{
				csLobbyMain main = ( csLobbyMain )csMainUI.MainUILink;

				switch ( objMailType )
				{
				case OBJECT_TYPE.Gold:
					main.popupSc.PopupOpen( POPUP_TYPE.POPUP_TYPE_GET_MAIL );
					csMusicManager.instance.PlayEffectSound("ui_sound_get_gold");
					// The custom format adds digit grouping: 1234567 becomes "1,234,567". With
					// only '#' placeholders, a value of 0 formats as an empty string.
					main.popupSc.RewordGetPopup.SetMailInfo( "gold", reward_num.ToString( "###,###,###" ) );
					break;
				case OBJECT_TYPE.FriendPoint:
					main.popupSc.PopupOpen( POPUP_TYPE.POPUP_TYPE_GET_MAIL );
					csMusicManager.instance.PlayEffectSound("ui_sound_get_friendpoint");
					main.popupSc.RewordGetPopup.SetMailInfo( "fp", reward_num.ToString() );
					break;
				case OBJECT_TYPE.BossPoint:
					main.popupSc.PopupOpen( POPUP_TYPE.POPUP_TYPE_GET_MAIL );
					csMusicManager.instance.PlayEffectSound("ui_sound_get_friendpoint");
					main.popupSc.RewordGetPopup.SetMailInfo( "worldboss", reward_num.ToString() );
					break;
				case OBJECT_TYPE.Cash:
				case OBJECT_TYPE.Charged_Cash:
					main.popupSc.PopupOpen( POPUP_TYPE.POPUP_TYPE_GET_MAIL );
					csMusicManager.instance.PlayEffectSound("ui_sound_get_ruby");
					main.popupSc.RewordGetPopup.SetMailInfo( "cash", reward_num.ToString() );
					break;
				// All hero draw types open the lotto view keyed by reward_num. The chat
				// announcement looks up the hero by reward_key instead.
				case OBJECT_TYPE.DrawHero4:
				case OBJECT_TYPE.DrawHero4_5:
				case OBJECT_TYPE.DrawHero4_6:
				case OBJECT_TYPE.Hero:
				case OBJECT_TYPE.DrawHero3_5:
				case OBJECT_TYPE.DrawHero5:
				case OBJECT_TYPE.DrawHero6:
					main._csLottoView.ClearKeyList();
					main.popupSc.PopupClose();
					main._csLottoView.AddKeyName( reward_num.ToString() );
					StartCoroutine( main._csLottoView.OpenHeroLotto1() );

					// The hero is announced only if it exists locally, meets at least one of three
					// tests (grade 5 or higher, main hero, or minGrade 4 or higher), has a special
					// value other than 1 or 2, and chat is connected.
					if ( csSystemData.instance.gameData.heros.ContainsKey( reward_key.ToString() ) )
					{
						if ( csSystemData.instance.gameData.heros[ reward_key.ToString() ].info.grade >= 5 ||
						    csSystemData.instance.gameData.heros[ reward_key.ToString() ].ISMainHero() ||
						    csSystemData.instance.gameData.heros[ reward_key.ToString() ].info.minGrade >= 4)
						{
							if ( csSystemData.instance.gameData.heros[ reward_key.ToString() ].info.special != 1 && csSystemData.instance.gameData.heros[ reward_key.ToString() ].info.special != 2 )
							{
								if ( csChatSystem.Instance.IsConnect )
									csChatSystem.Instance.C2SChat( HostID.HostID_Server, RmiContext.ReliableSend, MSG_TYPE.eHero, csSystemData.instance.gameData.heros[ reward_key.ToString() ].keyName, false );

							}
						}
					}

					break;
				case OBJECT_TYPE.Item:

					main.popupSc.PopupOpen( POPUP_TYPE.POPUP_TYPE_GET_ITEM );
				    csMusicManager.instance.PlayEffectSound("ui_sound_get_item");
					main.popupSc.ItemGetInfo.SetInfo( reward_key.ToString() );

					// An item is announced in chat only when it is already in the inventory, has
					// grade 5 or higher, and chat is connected.
					if ( csSystemData.instance.gameData.inven.ContainsKey( reward_key.ToString() ) && csSystemData.instance.gameData.inven[ reward_key.ToString() ].info.grade >= 5
					    && csChatSystem.Instance.IsConnect )
					{
						csChatSystem.Instance.C2SChat( HostID.HostID_Server, RmiContext.ReliableSend, MSG_TYPE.eItem, csSystemData.instance.gameData.inven[ reward_key.ToString() ].keyName, false );
					}

					break;
				case OBJECT_TYPE.AllTicket:
				case OBJECT_TYPE.Phone:
				case OBJECT_TYPE.Ticket:
					main.popupSc.PopupOpen( POPUP_TYPE.POPUP_TYPE_GET_MAIL );
				    csMusicManager.instance.PlayEffectSound("ui_sound_get_phone");
					main.popupSc.RewordGetPopup.SetMailInfo( "ticket", reward_num.ToString() );
					break;
				case OBJECT_TYPE.Material:
				case OBJECT_TYPE.WeaponPiece:
				case OBJECT_TYPE.ArmorPiece:
				case OBJECT_TYPE.ShardPiece:
				case OBJECT_TYPE.AccessoryPiece:
				case OBJECT_TYPE.RobotCore:
				case OBJECT_TYPE.Attr1LowCap:
				case OBJECT_TYPE.Attr1MiddleCap:
				case OBJECT_TYPE.Attr1HighCap:
				case OBJECT_TYPE.Attr2LowCap:
				case OBJECT_TYPE.Attr2MiddleCap:
				case OBJECT_TYPE.Attr2HighCap:
				case OBJECT_TYPE.Attr3LowCap:
				case OBJECT_TYPE.Attr3MiddleCap:
				case OBJECT_TYPE.Attr3HighCap:
				case OBJECT_TYPE.Attr4LowCap:
				case OBJECT_TYPE.Attr4MiddleCap:
				case OBJECT_TYPE.Attr4HighCap:
				case OBJECT_TYPE.Attr5LowCap:
				case OBJECT_TYPE.Attr5MiddleCap:
				case OBJECT_TYPE.Attr5HighCap:
				case OBJECT_TYPE.LowCapRandom:
				case OBJECT_TYPE.MiddleCapRandom:
				case OBJECT_TYPE.HighCapRandom:
				case OBJECT_TYPE.Draw_BottleCap_Low:
				case OBJECT_TYPE.Draw_BottleCap_Middle:
				case OBJECT_TYPE.Draw_BottleCap_High:
					main.popupSc.PopupOpen( POPUP_TYPE.POPUP_TYPE_GET_ITEM );
				    csMusicManager.instance.PlayEffectSound("ui_sound_get_item");
					// All caps, pieces and materials share one popup, which receives the object
					// type and the count rather than an item key.
					main.popupSc.ItemGetInfo.SetCapBottle( objMailType, string.Empty, reward_num );
					break;
				case OBJECT_TYPE.PACKAGE:
					main.popupSc.PopupOpen(POPUP_TYPE.POPUP_TYPE_NOTICE);
					csMusicManager.instance.PlayEffectSound("ui_sound_get_ruby");
					main.popupSc.SetMessage(JsonUtil.LocalString("uistring", "reward_get"));
					// 수령한 우편이 패키지의 경우 보상정보를 다시 가져온다
					GetMailInfo();
					break;
				// MAIL rewards show the same notice as PACKAGE and also request mail info again,
				// but play the plain popup sound.
				case OBJECT_TYPE.MAIL:
					main.popupSc.PopupOpen(POPUP_TYPE.POPUP_TYPE_NOTICE);
					csMusicManager.instance.PlayEffectSound("ui_sound_popup");
					main.popupSc.SetMessage(JsonUtil.LocalString("uistring", "reward_get"));
					GetMailInfo();
					break;
				// Also covers None, the value used when the reply carries no readable reward type.
				default:
					main.popupSc.PopupOpen( POPUP_TYPE.POPUP_TYPE_NOTICE );
				    csMusicManager.instance.PlayEffectSound("ui_sound_get_ruby");
					main.popupSc.SetMessage( JsonUtil.LocalString( "uistring", "reward_get" ) );
					break;
				}
			}
		}
	}

	/// <summary>
	/// Posts the session keys and the new leader's hero key to HeroLeader.php, with
	/// callbackFuncMiner as the callback.
	/// </summary>
	public void LeaderChange( string ChangeLeaderKey )
	{
		// 호스트 변경
		string QueryString = ServerAddress + "HeroLeader.php";
		JsonData PostData = new JsonData();
		PostData[ "UKey" ] = UKey;
		PostData[ "DKey" ] = DKey;
		PostData[ "SKey" ] = SKey;
		PostData[ "HKey" ] = ChangeLeaderKey;
		csRESTRun.instance.RunPostMiner( QueryString, PostData, new RestCallbackDelegate( callbackFuncMiner ), false, true );
	}

	/// <summary>
	/// Sends the mail key together with ChoiceNum in the request to MailRecv.php.
	/// </summary>
	public void MailRecv( string MailKey, int ChoiceNum )
	{
		// 편지 받기
		string QueryString = ServerAddress + "MailRecv.php";
		JsonData PostData = new JsonData();
		PostData[ "UKey" ] = UKey;
		PostData[ "DKey" ] = DKey;
		PostData[ "SKey" ] = SKey;
		PostData[ "MKey" ] = MailKey;
		PostData[ "ChoiceNum" ] = ChoiceNum;
		csRESTRun.instance.RunPostMiner( QueryString, PostData, new RestCallbackDelegate( callbackFuncMiner ), false, true );
	}

	/// <summary>
	/// Does nothing while SKey is 0. Otherwise it posts the three session keys to Alive.php.
	/// </summary>
	public void AliveReq()
	{
		if ( SKey == 0 )
			return;
		Debug2.Log( "Check Alive" );

		string QueryString = ServerAddress + "Alive.php";
		JsonData PostData = new JsonData();
		PostData[ "UKey" ] = UKey;
		PostData[ "DKey" ] = DKey;
		PostData[ "SKey" ] = SKey;

		// The flag is set before the request is started, so it is already true by the time any
		// callback runs.
		bWaitAliveReq = true;
		csRESTRun.instance.RunPostMiner( QueryString, PostData, new RestCallbackDelegate( callbackFuncMiner ), false, true );
	}
}
