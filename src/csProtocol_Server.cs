/*
 * Builds and posts the game's JSON requests for heroes, teams, missions, battles, login and the
 * info lists, and handles several of the replies. Each request method fills a JsonData with the
 * session keys UKey, DKey and SKey (login uses PKey instead of SKey), adds its own fields, and
 * posts it to ServerAddress plus a script name through csRESTRun.instance.RunPostMiner, with
 * callbackFuncMiner as the callback. Most Result methods merge the reply into the shared game data
 * with SetGameDataInfo before touching the UI. They then look up the current csUIMainManager and
 * refresh lobby windows, play effects or open popups. The flags bMissionResultAnswer and
 * bBattleStartAnswer hold back a new mission clear or battle start until a reply or BattleClear
 * sets them again.
 */
using UnityEngine;
using System.Collections;
using System;

using LitJson;
using Nettention.Proud;

public partial class csProtocol : MonoBehaviour {

    /************************************************************************************/
    /* managing about Hero */

    /************************ Hero Enhance ******************************/
    public void ResultHeroEnhance(JsonData data)
    {
        // Handles the HeroEnhance reply. The "Type" field picks the path: 1 starts coHeroUpgrade,
        // 2 plays the transcend result and sends a chat message, and 3 plays the awaken effect for
        // the slot. UI work happens only when the lobby is showing the hero info window; otherwise
        // the reply is only merged.
        Debug2.Log("Success HeroEnhance");

        bool bSuccess = false;
        int iPreLV = csMyHeros.instance.SelectHeroData.upgradeBonus;
        // A missing Success key and any value other than 1 both leave bSuccess false. On a failed
        // type 2 reply the animation is skipped, but the material reset and list rebuild below
        // still run.
        if (JsonUtil.IsKey (data, "Success") && JsonUtil.GetInt32 (data, "Success", 0) == 1) {
            bSuccess = true;
        }

        // The reply is merged into the game data before any window or hero list is refreshed.
        SetGameDataInfo(data);

        // This is looked up again for each reply. The cast below assumes MainUILink is a
        // csLobbyMain whenever SceneType is SCENE_LOBBY.
        csMainUI = FindObjectOfType<csUIMainManager>();

        if (csMainUI.SceneType == SCENE_TYPE.SCENE_LOBBY)
        {
            csLobbyMain lobbyMain = (csLobbyMain)csMainUI.MainUILink;

            if (lobbyMain.LobbyWindowState == SCENE_STATE.STATE_HERO_INFO)
            {
                // Type defaults to 0, so a reply without it matches no branch and no effect plays.
                int type = JsonUtil.GetInt32(data, "Type",0);
                if (type == 1)
                {
                    StartCoroutine(coHeroUpgrade());
                }
                else if (type == 2)
                {
                    if (bSuccess)
                    {
                        // On success the running effect and transcend animations are closed. The
                        // key list is reset to hold only the selected hero, then the upgrade view
                        // opens in mode 2.
                        lobbyMain._csLottoView.EffAniClose();
                        lobbyMain._csLottoView.TransAniClose();
                        lobbyMain._csLottoView.ClearKeyList();
                        lobbyMain._csLottoView.AddKeyName(csMyHeros.instance.SelectHeroKey);
                        StartCoroutine(lobbyMain._csLottoView.OpenHeroUpgrade(2));
                    }
                    // This runs whether or not the transcend succeeded. The chat message after it
                    // is also sent on every type 2 reply; it joins the hero's keyName, trans and
                    // upgrade values with no separator.
                    csMyHeros.instance.SelectMaterialKey = string.Empty;
                    csMyHeros.instance.SetHeroListForTrans();

                    //+2 라이브채팅 연결
                    csChatSystem.Instance.C2SChat(HostID.HostID_Server, RmiContext.ReliableSend, MSG_TYPE.eTrans, csMyHeros.instance.SelectHeroData.keyName+ csMyHeros.instance.SelectHeroData.trans + csMyHeros.instance.SelectHeroData.upgrade, false);
                }
                else if (type == 3)
                {
					// Slot 6, 7 or 8 picks which awaken effect plays. Any other slot plays none,
					// but the slots and the wake-up list are still refreshed.
					int slot = JsonUtil.GetInt32(data, "Slot",0);
					if(slot == 6)
					{
						lobbyMain._csLottoView.HeroWakeUpEff6();
					}
					else if(slot == 7)
					{
						lobbyMain._csLottoView.HeroWakeUpEff7();
					}
					else if(slot == 8)
					{
						lobbyMain._csLottoView.HeroWakeUpEff8();
					}

					// The equipment slots are redrawn on every type 3 reply before the material
					// choice is cleared and the wake-up list rebuilt.
					lobbyMain.HeroInfo.EquItemSlots.SetSlots();
                    csMyHeros.instance.SelectMaterialKey = string.Empty;
                    csMyHeros.instance.SetHeroListForWakeUp();
                }
            }            
        }
    }

    /************************ Hero Upgrade ******************************/
    public void ResultHeroUpgrade(JsonData data)
    {
        // Handles the HeroUpgrade reply for Type 1 (synthesis) and Type 2 (evolution). It reads
        // ObjectNum and ObjectKey from the first reward entry and may announce a rare new hero in
        // chat. In the lobby it then plays the matching result view for the hero under ObjectKey.
        Debug2.Log("Success HeroUpgrade");

        // The merge happens before the Type check, so a reply rejected below still updates the
        // game data.
        SetGameDataInfo(data);

        // "none" marks a reward field that was not found. If either one is still "none" after
        // parsing, the handler ends after the merge.
        int nTypeNum = 0;
        string openKeyName = "none";
        string newRewardKey = "none";

        csMainUI = FindObjectOfType<csUIMainManager>();

        if (JsonUtil.IsKey(data, "Type"))
        {
            nTypeNum = JsonUtil.GetInt32(data,"Type",0);
        }

        // Only Type 1 or 2 continues. A missing Type stays 0, which logs "Error" and returns.
        if (nTypeNum == 1 || nTypeNum == 2)
        {
        }
        else
        {
            Debug2.Log("Error");
            return;
        }

        // Only the reward entry under key "1" is read; any other entries are ignored here.
        if (JsonUtil.IsKey(data, "Reward") && JsonUtil.IsKey(data["Reward"], "1") )
        {
            if(JsonUtil.IsKey(data["Reward"]["1"], "ObjectNum"))
            {
                newRewardKey = JsonUtil.GetString(data["Reward"]["1"] , "ObjectNum","none");
            }
            if(JsonUtil.IsKey(data["Reward"]["1"], "ObjectKey"))
            {
                openKeyName = JsonUtil.GetString(data["Reward"]["1"] , "ObjectKey","none");
            }
        }

        if ((openKeyName == "none") || (newRewardKey == "none"))
            return;

        // A chat announcement needs four things: the owned hero under ObjectKey exists; it has
        // grade 5 or more, is a main hero, or has minGrade 4 or more; special is neither 1 nor 2;
        // and chat is connected. For example, grade 4, minGrade 4, special 0 sends, but grade 6,
        // special 1 does not.
        if (csSystemData.instance.gameData.heros.ContainsKey(openKeyName))
        {
            if(csSystemData.instance.gameData.heros[openKeyName].info.grade >= 5
               || csSystemData.instance.gameData.heros[openKeyName].ISMainHero()
               || csSystemData.instance.gameData.heros[openKeyName].info.minGrade >= 4) {
                if (csSystemData.instance.gameData.heros[openKeyName].info.special != 1 && csSystemData.instance.gameData.heros[openKeyName].info.special != 2 &&
                    csChatSystem.Instance.IsConnect == true) {
                    csChatSystem.Instance.C2SChat(HostID.HostID_Server, RmiContext.ReliableSend, MSG_TYPE.eHero, csSystemData.instance.gameData.heros[openKeyName].keyName, false);                    
                }
            }
        }
        
        if (csMainUI.SceneType == SCENE_TYPE.SCENE_LOBBY)
        {
            csLobbyMain lobbyMain = (csLobbyMain)csMainUI.MainUILink;

            string newRewardMainKey="";

            // ObjectNum goes through csUtil.ValidHeroKeyName, and the result is looked up in
            // gameInfo.heros, not the owned gameData.heros. If it is absent, no result view opens.
            newRewardMainKey = csUtil.ValidHeroKeyName(newRewardKey);

            // Type 1 closes the synthesis animation and opens mode 3. Type 2 closes the upgrade
            // animation and opens mode 4. Both show the hero under ObjectKey.
            if (nTypeNum == 1)
            {
                if(csSystemData.instance.gameInfo.heros.ContainsKey(newRewardMainKey))
                {
                    lobbyMain._csLottoView.EffAniClose();
                    lobbyMain._csLottoView.SynthesisAniClose();
                    lobbyMain._csLottoView.ClearKeyList();
                    lobbyMain._csLottoView.AddKeyName(openKeyName);
                    StartCoroutine(lobbyMain._csLottoView.OpenHeroUpgrade(3));
                }
            }
            else if (nTypeNum == 2)
            {
                if(csSystemData.instance.gameInfo.heros.ContainsKey(newRewardMainKey) )
                {
                    lobbyMain._csLottoView.EffAniClose();
                    lobbyMain._csLottoView.UpgradeAniClose();
                    lobbyMain._csLottoView.ClearKeyList();
                    lobbyMain._csLottoView.AddKeyName(openKeyName);
                    StartCoroutine(lobbyMain._csLottoView.OpenHeroUpgrade(4));
                }            
            }
        }
    }

    // 강화 (iType 1 강화, 2 초월, 3 각성: iSlot 6/7/8): 고른 영웅과 재료 영웅.
    public void HeroEnhance(string iHeroKey, string iMaterialKey, int iType, int iSlot)
    {
        // Slot is set only for the enhance script; HeroUpgrade sends none. PostHero adds the
        // shared fields to this same object.
        JsonData json = new JsonData();
        json["Slot"] = iSlot;
        PostHero("HeroEnhance.php", json, iHeroKey, iMaterialKey, iType);
    }

    // 업그레이드 (iType 1 합성, 2 진화): 고른 영웅과 재료 영웅.
    public void HeroUpgrade(int iType, string iHeroKey, string iMaterialKey)
    {
        // This is the same request as HeroEnhance, without a Slot field.
        PostHero("HeroUpgrade.php", new JsonData(), iHeroKey, iMaterialKey, iType);
    }

    // 재료가 가진 영웅이 아니면 (고르지 않았거나 이미 썼으면) 보내지 않는다.
    void PostHero(string argPhp, JsonData json, string iHeroKey, string iMaterialKey, int iType)
    {
        // An empty or unknown material key ends the call silently: nothing is posted and no
        // callback follows. The selected hero key itself is not checked here.
        if(!csSystemData.instance.gameData.heros.ContainsKey(iMaterialKey))
            return;

        // The caller's JsonData is filled in place, so a Slot set by HeroEnhance is sent together
        // with these fields.
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] = SKey;
        json["HKey"] = iHeroKey;
        json["MaterialHKey"] = iMaterialKey;
        json["Type"] = iType;

        // It is posted with the same false, true flags as most requests in this class.
        csRESTRun.instance.RunPostMiner(ServerAddress + argPhp, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }

    // 강화/업그레이드의 응답 뒤: 로비의 영웅 정보 창이면 새로 그린다 (상태 줄, 재료 목록).
    void ReSetHeroInfo()
    {
        // This uses the cached csMainUI without looking it up again, so it relies on a Result
        // handler having set that field first.
        if (csMainUI.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)csMainUI.MainUILink).LobbyWindowState == SCENE_STATE.STATE_HERO_INFO)
            ((csLobbyMain)csMainUI.MainUILink).HeroInfo.ReSetStatus();
    }

    /************************************************************************************/

    /************************ MissionClear ******************************/
    public void ResultMissionClear(JsonData data)
    {
        // Handles the MissionClear reply. A Reload of 1 clears the local mission table and fetches
        // it again. Otherwise it reads the first reward and marks a new mission if any entry in
        // "Mission" has type 101. In the lobby it then either resets the new-mission slot, or
        // redraws the mission tab and shows a reward popup chosen by ObjectType.
        Debug2.Log("Success MissionClear");
        bMissionResultAnswer = true;    // 응답이 왔다: 일찍 끝나는 길("Mission" 이 정수, "0" 줄)에서도 다음 클리어를 받는다

        SetGameDataInfo(data);

        if(JsonUtil.IsKey(data, "Reload"))
        {
            // Reload 1 drops the local missions before GetMissionInfo asks for them again. The
            // reward and popup below are skipped for this reply.
            int iReload = JsonUtil.GetInt32(data, "Reload" , 0);
            if(iReload == 1)
            {
                csSystemData.instance.gameData.mission.Clear();
                GetMissionInfo();
                bMissionResultAnswer = true;
                return;
            }
        }
        
        csMainUI = FindObjectOfType<csUIMainManager>();

        // These defaults apply when the reward is missing: type None (which falls to the default
        // popup), count 0 and key 0.
        OBJECT_TYPE rewardType = OBJECT_TYPE.None;
        int rewardCount = 0;
        long rewardObjKey = 0;

        bool isNewMission = false;

        if (JsonUtil.IsKey(data, "Reward") && JsonUtil.IsKey(data["Reward"], "1"))
        {            
            if(JsonUtil.IsKey(data["Reward"]["1"], "ObjectType"))
            {
                // An integer that has no OBJECT_TYPE name still casts, and it falls through to the
                // default popup.
                rewardType = (OBJECT_TYPE)JsonUtil.GetInt32(data["Reward"]["1"] , "ObjectType",0);
            }
            if(JsonUtil.IsKey(data["Reward"]["1"], "ObjectNum"))
            {
                rewardCount = JsonUtil.GetInt32(data["Reward"]["1"] , "ObjectNum",0);
            }
            if(JsonUtil.IsKey(data["Reward"]["1"], "ObjectKey"))
            {
                rewardObjKey = JsonUtil.GetInt64(data["Reward"]["1"] , "ObjectKey",0);
            }
        }



        // An integer "Mission" value ends the handler with no UI change. The answer flag was
        // already set at the top.
        if (JsonUtil.IsKey(data, "Mission"))
        {
            JsonData check = data["Mission"];
            if(check.IsInt)
            {
                return;
            }

            ICollection callList = ((IDictionary)data["Mission"]).Keys;
            foreach(string call in callList)
            {
                // A "0" key stops the scan at once and ends the handler, even if a later entry has
                // type 101.
                if(call == "0")
                {
                    return;
                }

                JsonData map = data["Mission"][call];
                int type = JsonUtil.GetInt32(map, "Type", 0);

                if(type == 101)
                {
                    isNewMission = true;
                }
            }
        }
        if (csMainUI.SceneType == SCENE_TYPE.SCENE_LOBBY)
        {
            int iResult = JsonUtil.GetInt32(data, "Result" ,0);
            int missionType = JsonUtil.IsKey(data, "Mission") ? JsonUtil.GetInt32(data["Mission"], "Type", 0) : 0;

            csLobbyMain lobbyMain = (csLobbyMain)csMainUI.MainUILink;

            // A new mission while the mission window is not open only resets the new-mission slot
            // and returns, so no reward popup plays. If mission "1010001" is at step 16,
            // b15StepCheck is set first.
            if(isNewMission && lobbyMain.LobbyWindowState != SCENE_STATE.STATE_MISSION)
            {
                if(csSystemData.instance.gameData.mission.ContainsKey("1010001") && csSystemData.instance.gameData.mission["1010001"].MissionStep == 16)
                {
                    csSystemData.instance.gameData.b15StepCheck = true;
                }

                lobbyMain.NewMission.ReSetSlot("1010001",rewardType,rewardCount,rewardObjKey);
                csSystemData.instance.gameData.bNewMissionGetReward = true;
                bMissionResultAnswer = true;

                return;
            }
            else
            {
                // Otherwise the mission window is redrawn on its selected tab and SetAllNew is
                // called before the reward popup.
                lobbyMain.Mission.SelectTab(csMyMission.instance.SelectTab);
                lobbyMain.Mission.SetAllNew();
            }

            switch (rewardType)
            {
            case OBJECT_TYPE.Gold:
                lobbyMain.popupSc.PopupOpen(POPUP_TYPE.POPUP_TYPE_GET_MAIL);
                csMusicManager.instance.PlayEffectSound("ui_sound_get_gold");
                // The format "###,###,###" groups thousands, so 1234567 shows as "1,234,567". A
                // count of 0 gives an empty string, because every digit in the format is optional.
                lobbyMain.popupSc.RewordGetPopup.SetMissionInfo("gold" , rewardCount.ToString("###,###,###"));
                break;

            // Paid and charged cash share one popup and one sound.
            case OBJECT_TYPE.Cash:
            case OBJECT_TYPE.Charged_Cash:
                lobbyMain.popupSc.PopupOpen(POPUP_TYPE.POPUP_TYPE_GET_MAIL);
                csMusicManager.instance.PlayEffectSound("ui_sound_get_ruby");
                lobbyMain.popupSc.RewordGetPopup.SetMissionInfo("cash" , rewardCount.ToString());
                break;

            case OBJECT_TYPE.FriendPoint:
                lobbyMain.popupSc.PopupOpen(POPUP_TYPE.POPUP_TYPE_GET_MAIL);
                csMusicManager.instance.PlayEffectSound("ui_sound_get_friendpoint");
                lobbyMain.popupSc.RewordGetPopup.SetMissionInfo("fp" , rewardCount.ToString());
                break;

            // For a Hero reward, ObjectNum (rewardCount) is the key passed to the lotto view and
            // the chat. ObjectKey is used to find the owned hero for the same rarity test as in
            // ResultHeroUpgrade.
            case OBJECT_TYPE.Hero:
                lobbyMain._csLottoView.ClearKeyList();
                lobbyMain._csLottoView.AddKeyName(rewardCount.ToString());
                StartCoroutine(((csLobbyMain)csMainUI.MainUILink)._csLottoView.OpenHeroLotto1());
                if(csSystemData.instance.gameData.heros.ContainsKey(rewardObjKey.ToString())) {
                    if(csSystemData.instance.gameData.heros[rewardObjKey.ToString()].info.grade >= 5
                       || csSystemData.instance.gameData.heros[rewardObjKey.ToString()].ISMainHero() 
                       || csSystemData.instance.gameData.heros[rewardObjKey.ToString()].info.minGrade >= 4) {
                        if (csSystemData.instance.gameData.heros[rewardObjKey.ToString()].info.special != 1 && csSystemData.instance.gameData.heros[rewardObjKey.ToString()].info.special != 2 &&
                            csChatSystem.Instance.IsConnect == true) {
                            csChatSystem.Instance.C2SChat(HostID.HostID_Server, RmiContext.ReliableSend, MSG_TYPE.eHero, rewardCount.ToString(), false);                            
                        }
                    }
                }
                break;

            // The item popup is filled from ObjectKey. Chat announces only an inventory item under
            // that key with grade 5 or more, and the message carries ObjectNum.
            case OBJECT_TYPE.Item:
                lobbyMain.popupSc.PopupOpen(POPUP_TYPE.POPUP_TYPE_GET_ITEM);
                lobbyMain.popupSc.ItemGetInfo.SetInfo(rewardObjKey.ToString());

                if(csSystemData.instance.gameData.inven.ContainsKey(rewardObjKey.ToString()) && csSystemData.instance.gameData.inven[rewardObjKey.ToString()].info.grade >= 5 && csChatSystem.Instance.IsConnect == true) 
                {
                    csChatSystem.Instance.C2SChat(HostID.HostID_Server, RmiContext.ReliableSend, MSG_TYPE.eItem, rewardCount.ToString(), false);                    
                }
                break;

            case OBJECT_TYPE.Phone:
                lobbyMain.popupSc.PopupOpen(POPUP_TYPE.POPUP_TYPE_GET_MAIL);
                csMusicManager.instance.PlayEffectSound("ui_sound_get_phone");
                lobbyMain.popupSc.RewordGetPopup.SetMissionInfo("ticket" , rewardCount.ToString());
                break;
            // All bottle-cap reward types share one item popup. It receives the type, "Mission" as
            // the source, and the count.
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
                lobbyMain.popupSc.PopupOpen(POPUP_TYPE.POPUP_TYPE_GET_ITEM);                
                lobbyMain.popupSc.ItemGetInfo.SetCapBottle(rewardType, "Mission" , rewardCount);
                csMusicManager.instance.PlayEffectSound("ui_sound_get_item");
                break;
            // A mail reward shows the localized "gomail" notice instead of a reward popup.
            case OBJECT_TYPE.MAIL:
                lobbyMain.popupSc.PopupOpen(POPUP_TYPE.POPUP_TYPE_NOTICE);
                csMusicManager.instance.PlayEffectSound("ui_sound_popup");
                lobbyMain.popupSc.SetMessage(JsonUtil.LocalString("uistring", "gomail"));
                break;
            // This covers None and every type not listed above, using the localized "reward_get"
            // notice.
            default:
                lobbyMain.popupSc.PopupOpen(POPUP_TYPE.POPUP_TYPE_NOTICE);
                csMusicManager.instance.PlayEffectSound("ui_sound_popup");
                lobbyMain.popupSc.SetMessage(JsonUtil.LocalString("uistring", "reward_get"));
                break;
            }
        }
        // The flag is set again at the end so the next MissionClear can go out. The early returns
        // rely on the assignment at the top instead.
        bMissionResultAnswer = true;
    }
    /************************************************************************************/

    /************************ TeamChange ******************************/
    public void ResultTeamChange(JsonData data)
    {
        // Merges the team change, then redraws whichever lobby window is open. In the heroes
        // inventory it refreshes the list slots, the team check marks (only when bTeamSetting is
        // set), the slots for iSelectTeam, and SetSPoint. In hero info it refreshes the in-team
        // mark and the team slots.
        SetGameDataInfo(data);
        
        csMainUI = FindObjectOfType<csUIMainManager>();

        if (csMainUI.SceneType == SCENE_TYPE.SCENE_LOBBY)
        {
            if( ((csLobbyMain)csMainUI.MainUILink).LobbyWindowState == SCENE_STATE.STATE_HEROS_INVEN )
            {
                ((csLobbyMain)csMainUI.MainUILink).HerosInven.HerosList.ChangeSlots();

                if(csMyHeros.instance.bTeamSetting)
                {
                    ((csLobbyMain)csMainUI.MainUILink).HerosInven.HerosList.OnTeamCheck(((csLobbyMain)csMainUI.MainUILink).HerosInven.iSelectTeam);
                }
                ((csLobbyMain)csMainUI.MainUILink).HerosInven.SetTeamSlots(((csLobbyMain)csMainUI.MainUILink).HerosInven.iSelectTeam);
                ((csLobbyMain)csMainUI.MainUILink).HerosInven.SetSPoint();
            }
            else if( ((csLobbyMain)csMainUI.MainUILink).LobbyWindowState == SCENE_STATE.STATE_HERO_INFO )
            {
                ((csLobbyMain)csMainUI.MainUILink).HeroInfo.CheckInTeam();
                ((csLobbyMain)csMainUI.MainUILink).HerosInven.SetTeamSlots(((csLobbyMain)csMainUI.MainUILink).HerosInven.iSelectTeam);
            }
        }
    }
    /************************************************************************************/

    /*
     * ALIVE
     */
    public void ResultAlive(JsonData data)
    {
        // Handles the keep-alive reply. It stores a new SKey if one was sent, sets AliveTime and
        // LoginTime from CurrentTime, and clears bWaitAliveReq. It then posts the event, event
        // world, push and mail requests.
        Debug2.Log("Success Alive");

        if (JsonUtil.IsKey(data, "SKey")) 
        {
            // GetMailInfo below sends SKey, so a new key has to be stored before those requests
            // are posted.
            SKey = JsonUtil.GetInt64(data, "SKey",0);
        }
        if(JsonUtil.IsKey(data, "CurrentTime"))
        {
            AliveTime = JsonUtil.GetInt32(data, "CurrentTime",0);
            LoginTime = AliveTime;
        }

        bWaitAliveReq = false;

        GetEventInfo();

        GetEventWorld(); //+ 7 이벤트월드

        GetPushInfo();

        GetMailInfo();

        // Here the merge happens last, after the four requests have been posted.
        SetGameDataInfo(data);
    }



    /// <summary>
    /// Posts a TeamChange for one owned hero. iType 0 resends the hero's stored order in team
    /// iTeamNum (0 to 5) and gives up if the hero is not in that team's order list. iType 1 uses
    /// iteamOrder + 1, and iType 2 forces team 0 at order 1. An unknown hero key logs an error and
    /// sends nothing.
    /// </summary>
    public void TeamSettingChange(int iTeamNum, long heroKey, int iType, int iteamOrder)
    {
        HeroData data;
        int newOrder = 0;
        int newPos = 0;

        csMainUI = FindObjectOfType<csUIMainManager>();

        // The hero is matched by heroKey written as a decimal string.
        if(csSystemData.instance.gameData.heros.ContainsKey(heroKey.ToString()))
        {
            data = csSystemData.instance.gameData.heros[heroKey.ToString()]; 
        }
        else
        {
            Debug2.Log("없는 영웅. Error.");
            return;
        }
 
        string url = ServerAddress + "TeamChange.php";

        if(iType == 0)
        {
            // An iTeamNum outside 0 to 5 matches no case, so the order stays 0 and the request is
            // still posted.
            switch(iTeamNum)
            {
            case 0: // new order
                if(csSystemData.instance.gameData.teamOrder0.Contains(data))
                {
                    newOrder = data.Team0_Order;
                    newPos = data.Pos;
                }
                else
                {
                    Debug2.Log("팀에없는 영웅. Error.");
                    return;
                }
                break;
            case 1: // new order
                if(csSystemData.instance.gameData.teamOrder1.Contains(data))
                {
                    newOrder = data.Team1_Order;
                    newPos = data.Pos;
                }
                else
                {
                    Debug2.Log("팀에없는 영웅. Error.");
                    return;
                }
                break;
            case 2: // new order
                if(csSystemData.instance.gameData.teamOrder2.Contains(data))
                {
                    newOrder = data.Team2_Order;
                    newPos = data.Pos;
                }
                else
                {
                    Debug2.Log("팀에없는 영웅. Error.");
                    return;
                }
                break;
            case 3: // new order
                if(csSystemData.instance.gameData.teamOrder3.Contains(data))
                {
                    newOrder = data.Team3_Order;
                    newPos = data.Pos;
                }
                else
                {
                    Debug2.Log("팀에없는 영웅. Error.");
                    return;
                }
                break;
            case 4: // new order
                if(csSystemData.instance.gameData.teamOrder4.Contains(data))
                {
                    newOrder = data.Team4_Order;
                    newPos = data.Pos;
                }
                else
                {
                    Debug2.Log("팀에없는 영웅. Error.");
                    return;
                }
                break;
            case 5: // new order
                if(csSystemData.instance.gameData.teamOrder5.Contains(data))
                {
                    newOrder = data.Team5_Order;
                    newPos = data.Pos;
                }
                else
                {
                    Debug2.Log("팀에없는 영웅. Error.");
                    return;
                }
                break;
            }
        }
        else if(iType == 1)
        {
            // The caller's order is shifted up by one: an iteamOrder of 2 is sent as Order 3.
            newOrder = iteamOrder+1;
            newPos = data.Pos;
        }
        else if(iType == 2)
        {
            // Type 2 always sends Team 1 (0 + 1) at Order 1, whatever iTeamNum was passed.
            iTeamNum = 0;
            newOrder = 1;
        }

        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] = SKey;
        // Team is one-based in the request, so iTeamNum 0 goes out as 1.
        json["Team"] = iTeamNum+1;
        json["Order"] = newOrder;
        json["HKey"] = heroKey;
        json["Pos"] = 1;
        json["Type"] = iType;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }

    public void MissionClear(int ClearMissionNum, int iChoiceNum)
    {
        // One clear request in flight at a time. ResultMissionClear sets the flag again as soon as
        // a reply comes.
        if(!bMissionResultAnswer)
        {
            return;
        }

        string url = ServerAddress + "MissionClear.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] = SKey;
        json["MissionNum"] = ClearMissionNum;
        json["ChoiceNum"] = iChoiceNum;

        // The flag is cleared only after the check above and before posting. Until a reply
        // arrives, every further clear returns early.
        bMissionResultAnswer = false;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }

    /// <summary>
    /// Posts the sale of one hero by key. Unlike the other requests here, it uses RunPostMiner's
    /// default trailing arguments.
    /// </summary>
    public void HeroSellReq(string iHeroKey)
    {
        string url = ServerAddress + "HeroSell.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] = SKey;
        json["HKey"] = iHeroKey;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner));
    }

    /// <summary>
    /// Reports the battle result with BKey and stores the rank and time in stageClearData. It sets
    /// bBattleStartAnswer back to true, so the next BattleStart is allowed.
    /// </summary>
    public void BattleClear(int iRank, int iTime,
                            int iChoiceNum,
                            string FriendUKey, long DP)
    {
        bBattleStartAnswer = true;

        string url = ServerAddress + "BattleClear.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] = SKey;
        json["BKey"] = BKey;
        json["Rank"] = iRank;
        json["Time"] = iTime;
        json["ChoiceNum"] = iChoiceNum;
        json["FriendUKey"] = FriendUKey;
        json["DP"] = DP;
        
        csSystemData.instance.stageClearData.ClearGrade = iRank;
        csSystemData.instance.stageClearData.ClearTime = iTime;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }

    /// <summary>
    /// Posts a battle start unless an earlier start is still waiting. For types 0, 1 and 5, an
    /// active invasion on the stage turns the battle into type 5 with FriendUKey "0", and an
    /// expired invasion is removed. Type 5 never runs in auto mode.
    /// </summary>
    public void BattleStart(short iBattleType, int iBattleStage, string FriendUKey, int iPlayType, bool bAuto = false)
    {

        if(!bBattleStartAnswer)
        {
            return;
        }

        string url = ServerAddress + "BattleStart.php";
        JsonData json = new JsonData();

        if(iBattleType == 1 || iBattleType == 5 || iBattleType == 0)
        {
            if(csSystemData.instance.gameData.invasion.ContainsKey(iBattleStage.ToString()))
            {
                // endTime is in seconds, while the current time is the local milliseconds plus
                // serverOffMSS, divided by 1000. Example: Millis 10,000,000 plus offset 5,000
                // gives 10,005 s, so an endTime of 10,100 leaves 95 s and the battle becomes an
                // invasion.
                if(csSystemData.instance.gameData.invasion[iBattleStage.ToString()].endTime - ((CurrentMillis.Millis + csSystemData.instance.serverOffMSS)/1000L) > 0)
                {
                    iBattleType = 5;
                    FriendUKey = "0";
                }
                else
                {
                    csSystemData.instance.gameData.invasion.Remove(iBattleStage.ToString());
                }
            }
        }

        if(iBattleType == 5)
        {
            bAuto = false;
        }

        // The flag is cleared before posting, and BattleClear sets it back.
        bBattleStartAnswer = false;

        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] = SKey;
        json["PlayType"] = iPlayType;
        json["BattleType"] = (int)iBattleType;
        json["StageNum"] = iBattleStage;
        json["FriendUKey"] = FriendUKey;

        // This keeps the value actually sent, including "0" after the switch to an invasion.
        lastFriendUKey = FriendUKey;

        if(bAuto)
        {
            json["Auto"] = 1;
        }
        else
        {
            json["Auto"] = 0;
        }

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }


    /// <summary>
    /// Asks for the daily dungeon data. ResultDayDungeonInfo merges the reply.
    /// </summary>
    public void GetDayDungeonInfo()
    {
        string url = ServerAddress + "DailyDungeon.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] =SKey;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }

    /// <summary>
    /// Merges the daily dungeon reply. Only when the day dungeon select window is open does it
    /// redraw the difficulty counts for csWorld.instance.SelectDayDiff.
    /// </summary>
    private void ResultDayDungeonInfo(JsonData data)
    {
        Debug2.Log("DayDungeonInfo Success");

        SetGameDataInfo(data);
        
        csMainUI = FindObjectOfType<csUIMainManager>();

        if (csMainUI.SceneType == SCENE_TYPE.SCENE_LOBBY)
        {
            if(((csLobbyMain)csMainUI.MainUILink).LobbyWindowState == SCENE_STATE.STATE_DAY_DUNGEONSELECT)
            {
                ((csLobbyMain)csMainUI.MainUILink).DayDungeonInfo._csDayDungeonInfo.SetDiffcultCount(csWorld.instance.SelectDayDiff);
            }
        }
    }

    /// <summary>
    /// Posts the hero book request with only the session keys.
    /// </summary>
    public void GetHeroBookInfo()
    {
        string url = ServerAddress + "HeroBook.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] =SKey;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }
    public void GetTicketInfo()
    {
        string url = ServerAddress + "Ticket.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] =SKey;
        // iTicketType is read from the field when the call is made, so it must be set before
        // calling.
        json["TicketType"] = iTicketType;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }

    /// <summary>
    /// ResultMissionClear also calls this after a Reload of 1, once the local mission table has
    /// been cleared.
    /// </summary>
    public void GetMissionInfo()
    {
        string url = ServerAddress + "Mission.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] =SKey;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }

    /// <summary>
    /// Posts the full user data request with only the session keys.
    /// </summary>
    public void GetUserData()
    {
        string url = ServerAddress + "Data.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] =SKey;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);

    }

    public void GetMailInfo()
    {
        string url = ServerAddress + "Mail.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] =SKey;
        json["MKey"] =MKey;
        // Count asks only for enough mails to fill 300 local entries. For example, 280 held sends
        // 20, and 300 held sends 0.
        json["Count"] = 300 - csSystemData.instance.gameData.mails.Count;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }


    /******************************/
    public void GetShopInfo()
    {
        string url = ServerAddress + "Shop.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] = SKey;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }

    /// <summary>
    /// ConvertArrayToJson runs on the "Shop" entry before the merge. During the connect sequence,
    /// strConnectProcess then moves to "raid1".
    /// </summary>
    public void ResultShopInfo(JsonData data)
    {
        Debug2.Log("Get ShopInfo Success");
        ConvertArrayToJson("Shop" , data);
        SetGameDataInfo(data);

        if(bConnectProcess)
        {
            strConnectProcess = "raid1";
        }
    }
    /******************************/

    public void GetStageInfo()
    {
        string url = ServerAddress + "Stage.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] = SKey;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }
    /// <summary>
    /// Each Result handler here passes its reply through this single call into csSystemData's
    /// gameData.
    /// </summary>
    public void SetGameDataInfo(JsonData data)
    {
        csSystemData.instance.gameData.ValidJsonMinerVer(data);
    }

    public void GetTeamInfo()
    {
        string url = ServerAddress + "Team.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] = SKey;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }

    /// <summary>
    /// This does the same merge as SetGameDataInfo, as do SetHeroInfo and SetUserInfo.
    /// </summary>
    public void SetItemInfo(JsonData data)
    {
        csSystemData.instance.gameData.ValidJsonMinerVer(data);
    }

    public void GetItemInfo()
    {
        string url = ServerAddress + "Item.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] = SKey;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }

    public void SetHeroInfo(JsonData data)
    {
        csSystemData.instance.gameData.ValidJsonMinerVer(data);
    }

    public void GetHeroInfo()
    {
        string url = ServerAddress + "Hero.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] = SKey;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }

    public void SetUserInfo(JsonData data)
    {
        csSystemData.instance.gameData.ValidJsonMinerVer(data);
    }

    public void GetUserInfo()
    {
        // After posting, on the start scene this starts StartLeftAni right away without waiting
        // for the reply.
        string url = ServerAddress + "User.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] = SKey;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
        csMainUI = FindObjectOfType<csUIMainManager>();

        if (csMainUI.SceneType == SCENE_TYPE.SCENE_START)
        {
            ((csStartUI)csMainUI.MainUILink).StartLeftAni();
        }
    }

    public void GetCapsInfo()
    {
        string url = ServerAddress + "Caps.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["SKey"] = SKey;

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner),false,true);
    }

    public void LoginAccountWithStove()
    {
        // The login requests send PKey in place of SKey, and they are the only ones here that pass
        // true as the first RunPostMiner flag.
        string url = ServerAddress + "LoginStove.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["PKey"] = PKey;
        
        System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();	

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner), true, true);
    }

    public void LoginAccount()
    {
        // This matches the other login request, but posts to Login.php and adds GPresto from
        // csAndroidCall.instance.GetGPreCross().
        string url = ServerAddress + "Login.php";
        JsonData json = new JsonData();
        json["UKey"] = UKey;
        json["DKey"] = DKey;
        json["PKey"] = PKey;
        json["GPresto"] = csAndroidCall.instance.GetGPreCross();

        System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();	

        csRESTRun.instance.RunPostMiner(url, json, new RestCallbackDelegate(callbackFuncMiner), true, true);
    }
}
