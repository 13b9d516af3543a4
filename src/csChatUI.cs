/*
 * Drives the chat panel. InitObj, run from Awake, resolves the widgets, localizes their captions
 * and sets the tab buttons. While bOpenChat is set, Update rebuilds the list whenever
 * csChatSystem.Instance raises bChatUIUpdate, and refreshes the server clock label each minute. A
 * rebuild copies messages from the server chat room into _chatDataList, filtered by strSelectTab
 * and capped at MaxChatSlot; SetChatSlot then grows a pool of csChatSlot rows cloned from the
 * template, fills them in order and hides the rest. SendChat and SendChangeChannel pass the input
 * fields to csChatSystem, and PopupOpen shows per-user actions for the row at a slot index.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Nettention.Proud;
/// <summary>
/// Wraps one ChatData for display; SetChatList creates each one with bView false, and SetChatSlot
/// sets it true once the row is drawn.
/// </summary>
public class ViewChatData
{
    public bool bView;
    public ChatData _chatData = new ChatData();
}


//------------------------------------------------------------------------------------
// ChatUI
//------------------------------------------------------------------------------------

public class csChatUI : MonoBehaviour {
    public csChatSlot _chatBaseSlot;

    /// <summary>
    /// Pool of slot objects cloned from _chatBaseSlot; it only grows, and rows beyond the current
    /// data are hidden rather than destroyed.
    /// </summary>
    public List<GameObject> _slotList = new List<GameObject>();
    public List<ViewChatData> _chatDataList = new List<ViewChatData>();
    
    /// <summary>
    /// Upper bound on _chatDataList: SetChatList drops the oldest entry whenever an add goes past
    /// it.
    /// </summary>
    int MaxChatSlot = 200;
    /// <summary>
    /// Prefix for pooled slot names, followed by a three-digit index.
    /// </summary>
    string slotName = "ChatSlot";

    /// <summary>
    /// Either "normal" or "guild". SendChat treats any value other than "normal" as guild, while
    /// SetChatList filters only on exactly "guild".
    /// </summary>
    public string strSelectTab = "normal";

    GameObject _SelectGuild;
    GameObject _NonSelectGuild;
    GameObject _SelectNormal;
    GameObject _NonSelectNormal;
    GameObject _ChannelBtn;

    GameObject _Popup;
    GameObject _PopupDisableVisit;
    csListParmeterBtn _btnVisit;
    csListParmeterBtn _btnAdd;
    csBtn _btnBen;
    csBtn _btnClose;
    UILabel _uilbVisit, _uilbAdd, _uilbChat;
    UILabel _uilaServerTime;
    GameObject _PopupDisableAdd;
    GameObject _PopupDisableBen;
    UILabel _uilbPopupName;
    /// <summary>
    /// Starts at -1, which no Minute value (0 to 59) equals, so the first open frame always writes
    /// the time.
    /// </summary>
    int iMin = -1;
    #region UIgRID_SCROLLVIEW
    csUIMainManager UIMain;
    UIGrid _uiGrid;
    UIScrollView _uiScrollView;
    #endregion
    public bool bOpenChat;
    
    /// <summary>
    /// Keeps Update from starting another rebuild until SetChatSlot has finished and cleared it.
    /// </summary>
    bool bWaitUpdate = false;

    #region INPUTS
    public UIInput _uiipText;
    public UIInput _uiipChannel;
    #endregion

    UILabel uilbNormal, uilbNormal0, uilbGuild, uilbGuild0, uilbchannel, uilbnotice, uilbnotice2,uilbinputmessage;

    /// <summary>
    /// Resolves every widget by a fixed child path, so the scene hierarchy must match these names
    /// or the chained FindChild calls throw.
    /// </summary>
    public void InitObj()
    {
        // Template row; CreateChatSlot clones its GameObject for each pooled slot.
        _chatBaseSlot = gameObject.transform.FindChild("Label").FindChild("ChatSlot").gameObject.GetComponent<csChatSlot>();

        #region UIGRID_SCROLLVIEW
        _uiGrid = gameObject.transform.FindChild("Label").FindChild("ChatList").FindChild("Scroll View").FindChild("UIGrid").gameObject.GetComponent<UIGrid>();
        _uiScrollView = gameObject.transform.FindChild("Label").FindChild("ChatList").FindChild("Scroll View").gameObject.GetComponent<UIScrollView>();
        #endregion



        _uiipText = gameObject.transform.FindChild("TextEnter").FindChild("Label_Enter").gameObject.GetComponent<UIInput>();
        _SelectGuild = gameObject.transform.FindChild("Chatting_Content").FindChild("Button_Guild_01").gameObject;
        _NonSelectGuild = gameObject.transform.FindChild("Chatting_Content").FindChild("Button_Guild_02").gameObject;
        _SelectNormal = gameObject.transform.FindChild("Chatting_Content").FindChild("Button_Normal_01").gameObject;
        _NonSelectNormal = gameObject.transform.FindChild("Chatting_Content").FindChild("Button_Normal_02").gameObject;
        _ChannelBtn = gameObject.transform.FindChild("Chatting_Content").FindChild("Button_Channel").gameObject;

        _uiipChannel = _ChannelBtn.gameObject.GetComponent<UIInput>();

        _Popup = gameObject.transform.FindChild("Label").FindChild("PopUp").gameObject;
        _btnVisit = _Popup.transform.FindChild("Visit").FindChild("Common_Img_Btn_01").gameObject.GetComponent<csListParmeterBtn>();
        _btnAdd = _Popup.transform.FindChild("Add").FindChild("Common_Img_Btn_01").gameObject.GetComponent<csListParmeterBtn>();
        _btnBen = _Popup.transform.FindChild("Block").FindChild("Common_Img_Btn_01").gameObject.GetComponent<csBtn>();
        _btnClose = _Popup.transform.FindChild("Button_Close").gameObject.GetComponent<csBtn>();
        _uilbVisit = _Popup.transform.FindChild("Visit").FindChild("Label_Accept").gameObject.GetComponent<UILabel>();
        _uilbAdd = _Popup.transform.FindChild("Add").FindChild("Label_Add").gameObject.GetComponent<UILabel>();
        _uilbChat = _Popup.transform.FindChild("Block").FindChild("Label_Block").gameObject.GetComponent<UILabel>();

        _uilbVisit.text = JsonUtil.LocalString("uistring", "chatbtn00");
        _uilbAdd.text = JsonUtil.LocalString("uistring", "chatbtn01");
        _uilbChat.text = JsonUtil.LocalString("uistring", "chatbtn02");

        _PopupDisableVisit = _Popup.transform.FindChild("Visit").FindChild("Common_Img_Btn_disable").gameObject;
        _PopupDisableAdd = _Popup.transform.FindChild("Add").FindChild("Common_Img_Btn_disable").gameObject;
        _PopupDisableBen = _Popup.transform.FindChild("Block").FindChild("Common_Img_Btn_disable").gameObject;
        _uilbPopupName = _Popup.transform.FindChild("Label_Nick").gameObject.GetComponent<UILabel>();
        // The popup stays hidden until PopupOpen shows it.
        _Popup.SetActive(false);

        // Init toggles the tab buttons, so it must run after they are looked up above.
        Init();
        UIMain = GameObject.FindObjectOfType<csUIMainManager>();

        uilbNormal = gameObject.transform.FindChild("Chatting_Content").FindChild("Button_Normal_01").FindChild("Label_Normal").gameObject.GetComponent<UILabel>();
        uilbNormal0 = gameObject.transform.FindChild("Chatting_Content").FindChild("Button_Normal_02").FindChild("Label_Normal").gameObject.GetComponent<UILabel>();
        uilbGuild = gameObject.transform.FindChild("Chatting_Content").FindChild("Button_Guild_01").FindChild("Label_Normal").gameObject.GetComponent<UILabel>();
        uilbGuild0 = gameObject.transform.FindChild("Chatting_Content").FindChild("Button_Guild_02").FindChild("Label_Normal").gameObject.GetComponent<UILabel>();
        uilbchannel = gameObject.transform.FindChild("Chatting_Content").FindChild("Button_Channel").FindChild("Channel").gameObject.GetComponent<UILabel>();
        uilbnotice = gameObject.transform.FindChild("Label").FindChild("Label_Notice").gameObject.GetComponent<UILabel>();
        uilbnotice2 = gameObject.transform.FindChild("Label").FindChild("Label_Notice2").gameObject.GetComponent<UILabel>();
        uilbinputmessage = gameObject.transform.FindChild("TextEnter").FindChild("Label_Enter").FindChild("Label").gameObject.GetComponent<UILabel>();

        _uilaServerTime =gameObject.transform.FindChild("TextEnter").FindChild("ServerTimeLabel").gameObject.GetComponent<UILabel>();
        // SetLocal writes to the labels fetched just above and has to come after them.
        SetLocal();
    }

    void SetLocal()
    {
        uilbNormal.text = JsonUtil.LocalString("uilobbystring", "normal_chatting");
        uilbNormal0.text = JsonUtil.LocalString("uilobbystring", "normal_chatting");
        uilbGuild.text = JsonUtil.LocalString("uilobbystring", "guild_chatting");
        uilbGuild0.text = JsonUtil.LocalString("uilobbystring", "guild_chatting");
        uilbchannel.text = JsonUtil.LocalString("uilobbystring", "nowchannel");
        uilbnotice.text = JsonUtil.LocalString("uilobbystring", "chatting_info");
        uilbnotice2.text = JsonUtil.LocalString("uilobbystring", "chatting_info2");
        uilbinputmessage.text = JsonUtil.LocalString("uilobbystring", "inputmessage");
    }

	void Awake () {
        InitObj();
	}

    void Update()
    {
        // Rebuilds only while the panel is open; csChatSystem raises bChatUIUpdate, and
        // SetChatSlot lowers it together with bWaitUpdate.
        if (csChatSystem.Instance.bChatUIUpdate && bOpenChat && !bWaitUpdate)
        {
            bWaitUpdate = true;
            SetChatList();
        }
        if (bOpenChat)
        {
            // Redraws the clock only when the minute changes, not every frame.
            if (csSystem.GTMDateTime().Minute != iMin)
            {
                DateTime Now = csSystem.GTMDateTime();
                iMin = Now.Minute;
                // The "0#" format pads to two digits, so a minute of 7 prints as "07"; the result
                // reads year/MM/dd, two spaces, then HH:mm.
                _uilaServerTime.text = Now.Year.ToString() + "/" + Now.Month.ToString("0#") + "/" + Now.Day.ToString("0#") + "  " + Now.Hour.ToString("0#") + ":" + Now.Minute.ToString("0#");
            }
        }
    }

    //------------------------------------------------------------------------------------
    // Init UI
    //------------------------------------------------------------------------------------
    public void Init()
    {

        // Without a guild, both guild buttons are hidden and the tab is forced to normal. With a
        // guild, the _01 button marks the active tab and the _02 button stands for the other tab;
        // the channel button shows only on the normal tab.
        if (csMyGuild.instance.sGuildName == string.Empty)
        {
            strSelectTab = "normal";
            _SelectGuild.SetActive(false);
            _NonSelectGuild.SetActive(false);
            _SelectNormal.SetActive(true);
            _NonSelectNormal.SetActive(false);
            _ChannelBtn.SetActive(true);
        }
        else
        {

            if (strSelectTab == "normal")
            {
                _SelectGuild.SetActive(false);
                _NonSelectGuild.SetActive(true);
                _SelectNormal.SetActive(true);
                _NonSelectNormal.SetActive(false);
                _ChannelBtn.SetActive(true);

            }
            else
            {
                _SelectGuild.SetActive(true);
                _NonSelectGuild.SetActive(false);
                _SelectNormal.SetActive(false);
                _NonSelectNormal.SetActive(true);
                _ChannelBtn.SetActive(false);

            }
        }
    }

    /// <summary>
    /// 받은 값을 서버로 전송.
    /// </summary>
    public void SendChat()
    {
        // Empty input sends nothing and leaves the field unchanged.
        if (_uiipText.value == string.Empty)
            return;

        if (strSelectTab == "normal")
        {
            // The normal tab sends eNormal and the guild tab eGuildNormal, each with a different
            // last argument, reliably to the server host.
            csChatSystem.Instance.C2SChat(HostID.HostID_Server, RmiContext.ReliableSend, MSG_TYPE.eNormal, _uiipText.value, false);

        }
        else
        {
            csChatSystem.Instance.C2SChat(HostID.HostID_Server, RmiContext.ReliableSend, MSG_TYPE.eGuildNormal, _uiipText.value, true);
        }
        // Both the input value and its child display label are cleared after sending.
        _uiipText.value = string.Empty;
        _uiipText.gameObject.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = string.Empty;
    }

    /// <summary>
    /// 채널 이동.
    /// </summary>
    public void SendChangeChannel()
    {
        // Channel requests are made only from the normal tab, where the channel button is visible.
        if (_uiipChannel.value == string.Empty)
            return;
        if (strSelectTab == "guild")
            return;
        // Encoding to UTF-16 and decoding back yields the same characters; the loop then rejects
        // any character outside '0' to '9' (codes 48 to 57). For example "12" is sent, while "1a"
        // or "-3" returns without a request.
        System.Text.UnicodeEncoding UE = new System.Text.UnicodeEncoding();
        byte[] Tangbyte = UE.GetBytes(_uiipChannel.value);
        System.Char[] Tangchar = UE.GetChars(Tangbyte);
        for (int bb = 0; bb < Tangchar.Length; bb++)
        {
            if (Tangchar[bb] < 48 || Tangchar[bb] > 57)
            {
                return;
            }
        }
        
        csChatSystem.Instance.RequestChannelMove(HostID.HostID_Server, RmiContext.ReliableSend, _uiipChannel.value.ToString());
        _uiipChannel.gameObject.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = _uiipChannel.gameObject.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text;
        
    }

    //------------------------------------------------------------------------------------
    // CreateChatSlot
    //------------------------------------------------------------------------------------
    public void CreateChatSlot()
    {
        // Clones the template at this panel's position; the grid places it later through
        // Reposition.
        GameObject obj = (GameObject)Instantiate(_chatBaseSlot.gameObject, new Vector3(transform.position.x, transform.position.y, transform.position.z), Quaternion.identity);
        
        obj.transform.parent = _uiGrid.transform;
        // Reparenting keeps the world scale, so the local scale is reset to match the grid's
        // space.
        obj.transform.localScale = new Vector3(1, 1, 1);
        // Stacks rows 70 units apart downward; for example, the fourth slot (count 3) starts at y
        // = -210.
        obj.transform.localPosition = new Vector3(0, -70 * _slotList.Count, 0);
        
        // Names run ChatSlot000, ChatSlot001 and so on; the name is built before the Add, so its
        // number matches the slot's position in the list.
        obj.name = slotName + _slotList.Count.ToString("000");
        _slotList.Add(obj);
        // New slots stay hidden until SetChatSlot fills and activates them.
        obj.SetActive(false);

    }
    /// <summary>
    /// 채팅 슬롯(게임오브젝트)
    /// </summary>


    //------------------------------------------------------------------------------------
    // SetChatSlot
    //------------------------------------------------------------------------------------
    public void SetChatSlot()
    {
        // Grows the pool only while the data fits under MaxChatSlot; the fill loop below indexes
        // _slotList by data position and needs a slot for every entry.
        if (_chatDataList.Count <= MaxChatSlot)
        {
            if (_chatDataList.Count > _slotList.Count)
            {
                int iCreateSlotNum = _chatDataList.Count - _slotList.Count;
                for (int i = 0; i < iCreateSlotNum; i++)
                {
                    CreateChatSlot();
                }
            }
        }

        // Each shown slot gets its list position as its index, which PopupOpen later uses to find
        // the slot.
        for (int i = 0; i < _chatDataList.Count; i++)
        {
            _slotList[i].SetActive(true);
            _slotList[i].GetComponent<csChatSlot>().SetSlot(_chatDataList[i]._chatData, i);
            _chatDataList[i].bView = true;
        }


        // Example: 3 entries with 5 pooled slots fills slots 0 to 2 and hides slots 3 and 4.
        if (_chatDataList.Count < _slotList.Count)
        {
            for (int i = _chatDataList.Count; i < _slotList.Count; i++)
            {
                _slotList[i].SetActive(false);
            }
        }
        // The grid is repositioned before the scroll view is reset, so the reset works on the new
        // layout.
        _uiGrid.Reposition();
        _uiScrollView.ResetPosition();
        // Clearing both flags ends this rebuild; Update then waits for csChatSystem to raise
        // bChatUIUpdate again.
        bWaitUpdate = false;
        csChatSystem.Instance.bChatUIUpdate = false;
    }


    /// <summary>
    /// Applies the same button layout as Init, also shows the current channel on the normal tab,
    /// then rebuilds the list for the chosen tab straight away. Unlike Init, it stores argString in
    /// strSelectTab even for a player without a guild.
    /// </summary>
    public void SetTab(string argString)
    {
        strSelectTab = argString;

        if (csMyGuild.instance.sGuildName == string.Empty)
        {
            _SelectGuild.SetActive(false);
            _NonSelectGuild.SetActive(false);
            _SelectNormal.SetActive(true);
            _NonSelectNormal.SetActive(false);
            _ChannelBtn.SetActive(true);

            _uiipChannel.gameObject.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = csChatSystem.Instance.GetNowChannel();
        }
        else
        {
            if (argString == "normal")
            {
                _SelectGuild.SetActive(false);
                _NonSelectGuild.SetActive(true);
                _SelectNormal.SetActive(true);
                _NonSelectNormal.SetActive(false);
                _ChannelBtn.SetActive(true);

                _uiipChannel.gameObject.transform.FindChild("Label").gameObject.GetComponent<UILabel>().text = csChatSystem.Instance.GetNowChannel();
            }
            else
            {
                _SelectGuild.SetActive(true);
                _NonSelectGuild.SetActive(false);
                _SelectNormal.SetActive(false);
                _NonSelectNormal.SetActive(true);
                _ChannelBtn.SetActive(false);

            }
        }
        SetChatList();
    }
    /// <summary>
    /// 채팅 슬롯을 생성(ui grid 기능을 이용해~)
    /// </summary>
    public void SetChatList()
    {
        // The list is rebuilt from scratch each time, so Count is 0 at the check below and the
        // first branch runs.
        _chatDataList.Clear();

        if (_chatDataList.Count == 0)
        {
            foreach (System.Collections.Generic.KeyValuePair<HostID, csChatSystem.ChatRoomInfo> pair in csChatSystem.Instance.ChatRooms)
            {
                // Only the chat room keyed by the server host is read; any other room is skipped.
                if (pair.Key == HostID.HostID_Server)
                {
                    //메세지저장공간 크기만큼 반복
                    for (int i = 0; i < pair.Value._ChatData.Count; i++)
                    {
                        //최근 채팅정보를 가져와서 
                        ChatData SetChat = pair.Value._ChatData[i];
                        //ViewChatData에 추가하여  '확인한것은 false' 처리
                        ViewChatData ViewChatData = new ViewChatData();
                        ViewChatData._chatData = SetChat;
                        ViewChatData.bView = false;
                        //길드채팅시 길드데이터만 담아두고
                        if (strSelectTab == "guild")
                        {
                            // The guild tab keeps guild messages plus notice and system messages;
                            // the normal tab keeps every type.
                            if (ViewChatData._chatData.mChatType == MSG_TYPE.eGuildMaster ||
                                ViewChatData._chatData.mChatType == MSG_TYPE.eGuildNormal ||
                                ViewChatData._chatData.mChatType == MSG_TYPE.eGuildSystem ||
                                ViewChatData._chatData.mChatType == MSG_TYPE.eNotice ||
                                ViewChatData._chatData.mChatType == MSG_TYPE.eSystem)
                                _chatDataList.Add(ViewChatData);
                            else
                                continue;
                        }
                        else
                            _chatDataList.Add(ViewChatData);

                        // Keeps the most recent MaxChatSlot entries in source order: with 250
                        // stored messages on the normal tab, the first 50 are dropped and the last
                        // 200 remain.
                        if (_chatDataList.Count > MaxChatSlot)
                        {
                            ViewChatData _ViewChatData = _chatDataList[0];

                            _chatDataList.Remove(_ViewChatData);
                        }
                    }
                }
            }
        }
        else
        {
            foreach (System.Collections.Generic.KeyValuePair<HostID, csChatSystem.ChatRoomInfo> pair in csChatSystem.Instance.ChatRooms)
            {
                if (pair.Key == HostID.HostID_Server)
                {
                    for (int i = 0; i < pair.Value._ChatData.Count; i++)
                    {
                        ChatData SetChat = pair.Value._ChatData[i];
                        bool bDataCheck = true;

                        for (int i2 = 0; i2 < _chatDataList.Count; ++i2)
                        {
                            if (_chatDataList[i2]._chatData.chatCount == SetChat.chatCount)
                            {
                                bDataCheck = false;
                                break;
                            }
                        }
                        if (bDataCheck)
                        {
                            ViewChatData ViewChatData = new ViewChatData();
                            ViewChatData._chatData = SetChat;
                            ViewChatData.bView = false;
                            if (strSelectTab == "guild")
                            {
                                if (ViewChatData._chatData.mChatType == MSG_TYPE.eGuildMaster ||
                                    ViewChatData._chatData.mChatType == MSG_TYPE.eGuildNormal ||
                                    ViewChatData._chatData.mChatType == MSG_TYPE.eGuildSystem ||
                                    ViewChatData._chatData.mChatType == MSG_TYPE.eNotice ||
                                    ViewChatData._chatData.mChatType == MSG_TYPE.eSystem)
                                    _chatDataList.Add(ViewChatData);
                                else
                                    continue;
                            }
                            else
                                _chatDataList.Add(ViewChatData);

                            if (_chatDataList.Count > MaxChatSlot)
                            {
                                ViewChatData _ViewChatData = _chatDataList[0];

                                _chatDataList.Remove(_ViewChatData);
                            }
                        }
                    }
                }
            }
        }

        // SetChatSlot then sizes the pool, fills the rows and clears the update flags.
        SetChatSlot();

    }
    /// <summary>
    /// iIndex is a position in _slotList, the value SetSlot hands to the slot's Pop button; bLobby
    /// decides whether Visit is enabled.
    /// </summary>
    public void PopupOpen(int iIndex, bool bLobby)
    {
        ChatData TempChatData = _slotList[iIndex].GetComponent<csChatSlot>()._chatData;
        // No popup opens for a sender whose key or name is empty, "none", "0", or the local
        // player's own.
        if (TempChatData.strUKey == string.Empty || TempChatData.strUKey == "none" || TempChatData.strUKey == "0" || TempChatData.strUKey == csProtocol.instance.UKey)
            return;
        if (TempChatData.strUserName == string.Empty || TempChatData.strUserName == "none" || TempChatData.strUserName == "0" || TempChatData.strUserName == csSystemData.instance.gameData.nickName)
            return;

        _Popup.SetActive(true);
        // Outside the lobby, the disable overlay covers the Visit button.
        if (bLobby)
            _PopupDisableVisit.SetActive(false);
        else
            _PopupDisableVisit.SetActive(true);
        _uilbPopupName.text = NGUIText.EscapeSymbols(TempChatData.strUserName);
        // The Visit parameters are an action name, the sender's key and name, then fixed values.
        _btnVisit.SetParameterlist(new string[] { "Visit", TempChatData.strUKey, TempChatData.strUserName, "0", "LOBBY", "0" });

        // A sender who is already a friend, already requested, or has sent a request gets the
        // disabled Add overlay, and _btnAdd keeps its previous parameters.
        if (csSystemData.instance.gameData.myFriend.ContainsKey(TempChatData.strUKey) ||
            csSystemData.instance.gameData.requestFriend.ContainsKey(TempChatData.strUKey) ||
            csSystemData.instance.gameData.receiveFriend.ContainsKey(TempChatData.strUKey))
            _PopupDisableAdd.SetActive(true);
        else
        {
            _PopupDisableAdd.SetActive(false);
            _btnAdd.SetParameterlist(new string[] { "AddRequest", TempChatData.strUKey });
        }

        // Users already in benUserList get the disabled block overlay; otherwise the block button
        // is given the sender's key.
        if (csChatSystem.Instance.benUserList.Contains(TempChatData.strUKey))
            _PopupDisableBen.SetActive(true);
        else
        {
            _PopupDisableBen.SetActive(false);
            _btnBen.strParameter = TempChatData.strUKey;
        }
    }
    public void PopupClose()
    {
        _Popup.SetActive(false);
    }
}
