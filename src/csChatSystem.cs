/*
 * Runs the client side of a chat server connection, and every incoming message lands in one shared
 * room. Connect reads a "host:port" setting, builds a NetClient, attaches the send proxy and the
 * receive stub, and starts connecting. Update pumps the client each frame so its callbacks run.
 * The join callback sets IsConnect and sends the logon, and sends are dropped until then. Received
 * chats and errors go through AddChat into the HostID_Server room, which raises bChatUIUpdate for
 * the UI to redraw.
 */
using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;

/// <summary>
/// 채팅 서버 접속. ChatC2S 로 보내고 ChatS2C 로 받아 채팅방에 쌓는다.
/// </summary>
public class csChatSystem : MonoBehaviour
{
	public static csChatSystem Instance = null;

	public class ChatRoomInfo
	{
		public List<ChatData> _ChatData = new List<ChatData>();
	}

	public bool IsConnect = false;
	public bool bChatUIUpdate = false;
	public Dictionary<HostID, ChatRoomInfo> ChatRooms = new Dictionary<HostID, ChatRoomInfo>();
	public List<string> benUserList = new List<string>();

	NetClient _netClient = null;
	ChatC2S.Proxy _c2sProxy = new ChatC2S.Proxy();
	ChatS2C.Stub _s2cStub = new ChatS2C.Stub();

	ulong uKey = 0;
	string strUserName = string.Empty;
	string strGuildChannelName = string.Empty;
	string strNowChannel = string.Empty;
	long chatCount = 0;

	void Awake()
	{
		Instance = this;
		// AddChat always writes to the HostID_Server key, so this room must exist before any
		// message arrives or the dictionary indexer would throw.
		ChatRooms[HostID.HostID_Server] = new ChatRoomInfo();
		// The handlers are bound here in Awake, before any Connect, so messages from the first
		// frame are routed to this object.
		_s2cStub.ShowChat = ShowChat;
		_s2cStub.ErrorMsg = ErrorMsg;
		_s2cStub.ChannelMoveResult = ChannelMoveResult;
	}

	void Update()
	{
		// The join result and incoming messages are delivered from FrameMove, so nothing arrives
		// unless this keeps running every frame.
		if (_netClient != null)
			_netClient.FrameMove();
	}

	void OnDestroy()
	{
		if (_netClient != null)
			_netClient.Disconnect();
	}

	/// <summary>
	/// 설정 "chat" (127.0.0.1:PORT) 의 채팅 서버에 접속한다. 접속되면 로그온을 보낸다.
	/// </summary>
	public void Connect(ulong argUKey, string argUserName, string argGuildChannelName)
	{
		string address = PlayerPrefs.GetString("chat");
		// With no "chat" setting nothing is connected, IsConnect stays false, and every send below
		// returns early.
		if (address == string.Empty)
			return;
		uKey = argUKey;
		strUserName = argUserName;
		strGuildChannelName = argGuildChannelName;

		string[] hostPort = address.Split(':');
		_netClient = new NetClient();
		_netClient.AttachProxy(_c2sProxy);
		_netClient.AttachStub(_s2cStub);
		_netClient.JoinServerCompleteHandler = OnJoinServerComplete;
		_netClient.Connect(hostPort[0], int.Parse(hostPort[1]));
	}

	void OnJoinServerComplete(bool argSuccess)
	{
		// IsConnect is set on failure too, so a failed join keeps sends blocked.
		IsConnect = argSuccess;
		if (!argSuccess)
		{
			Debug.LogError("chat server connect failed: " + PlayerPrefs.GetString("chat"));
			return;
		}
		// The logon reuses the key, name and guild channel that Connect stored, which is why
		// Connect must store them before connecting.
		_c2sProxy.RequestLogon(HostID.HostID_Server, RmiContext.ReliableSend, uKey, strUserName, strGuildChannelName);
	}

	public string GetNowChannel()
	{
		return strNowChannel;
	}

	/// <summary>
	/// 채팅 보내기. argGuild 는 길드 탭에서 보낸 것 (서버가 MSG_TYPE 으로 길드 채널을 고른다).
	/// </summary>
	public void C2SChat(HostID argRemote, RmiContext argContext, MSG_TYPE argType, string argMsg, bool argGuild)
	{
		if (!IsConnect)
			return;
		_c2sProxy.Chat(argRemote, argContext, (uint)argType, argMsg);
	}

	public void RequestChannelMove(HostID argRemote, RmiContext argContext, string argChannelName)
	{
		if (!IsConnect)
			return;
		_c2sProxy.ChannelMove(argRemote, argContext, argChannelName);
	}

	bool ShowChat(HostID argRemote, RmiContext argContext, uint argMsgType, ulong argUKey, string argUserName, string argMsg)
	{
		// 차단한 유저의 채팅은 버린다
		if (!benUserList.Contains(argUKey.ToString()))
			AddChat(argUKey.ToString(), argUserName, argMsg, (MSG_TYPE)argMsgType);
		return true;
	}

	bool ErrorMsg(HostID argRemote, RmiContext argContext, ERROR_TYPE argErrorType)
	{
		// Errors are shown as system chat lines with user key "0" and the error name as the text.
		AddChat("0", string.Empty, argErrorType.ToString(), MSG_TYPE.eSystem);
		return true;
	}

	bool ChannelMoveResult(HostID argRemote, RmiContext argContext, bool argResult, string argChannelName)
	{
		if (argResult)
			strNowChannel = argChannelName;
		return true;
	}

	void AddChat(string argUKey, string argUserName, string argMsg, MSG_TYPE argType)
	{
		ChatData data = new ChatData();
		// The counter is pre-incremented, so the first message gets 1, giving each entry a running
		// order number.
		data.chatCount = ++chatCount;
		data.strUKey = argUKey;
		data.strUserName = argUserName;
		data.strChatMsg = argMsg;
		data.mChatType = argType;
		ChatRooms[HostID.HostID_Server]._ChatData.Add(data);
		// Only AddChat sets this flag; the reader is left to clear it.
		bChatUIUpdate = true;
	}
}
