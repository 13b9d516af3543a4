// Stand-in of the game's chat server, on 127.0.0.1 only: logon, channels (a default channel "1"
// and the guild channel), chat to the channel, whisper by name, errors back to the sender.
// Usage: ChatServer PORT
using System;
using System.Collections.Generic;
using System.Threading;
using Nettention.Proud;

public class ChatServer
{
	class User
	{
		public HostID hostID;
		public ulong uKey;
		public string name;
		public string channel;
		public string guildChannel;
	}

	const string DefaultChannel = "1";

	readonly NetServer server = new NetServer();
	readonly ChatC2S.Stub stub = new ChatC2S.Stub();
	readonly ChatS2C.Proxy proxy = new ChatS2C.Proxy();
	// The handlers run one at a time (NetServer), so these need no lock.
	readonly Dictionary<HostID, User> users = new Dictionary<HostID, User>();

	public static int Main(string[] args)
	{
		int port = int.Parse(args[0]);
		Start(port);
		Console.WriteLine("chat server on 127.0.0.1:" + port);
		Thread.Sleep(Timeout.Infinite);
		return 0;
	}

	public static ChatServer Start(int argPort)
	{
		ChatServer chat = new ChatServer();
		chat.stub.RequestLogon = chat.RequestLogon;
		chat.stub.ChannelMove = chat.ChannelMove;
		chat.stub.Chat = chat.Chat;
		chat.stub.Whisper = chat.Whisper;
		chat.stub.WhisperArray = chat.WhisperArray;
		chat.server.AttachStub(chat.stub);
		chat.server.AttachProxy(chat.proxy);
		chat.server.ClientLeaveHandler = argHostID => chat.users.Remove(argHostID);
		chat.server.Start(argPort);
		return chat;
	}

	public void Stop()
	{
		server.Stop();
	}

	// The user who sent from argRemote; a request before logon gets eNotLogon.
	User Sender(HostID argRemote)
	{
		User user;
		if (!users.TryGetValue(argRemote, out user))
			proxy.ErrorMsg(argRemote, RmiContext.ReliableSend, ERROR_TYPE.eNotLogon);
		return user;
	}

	bool RequestLogon(HostID argRemote, RmiContext argContext, ulong argUKey, string argUserName, string argGuildChannelName)
	{
		User user = new User();
		user.hostID = argRemote;
		user.uKey = argUKey;
		user.name = argUserName;
		user.channel = DefaultChannel;
		user.guildChannel = argGuildChannelName;
		users[argRemote] = user;
		// tells the client the channel it is in
		proxy.ChannelMoveResult(argRemote, RmiContext.ReliableSend, true, user.channel);
		return true;
	}

	bool ChannelMove(HostID argRemote, RmiContext argContext, string argChannelName)
	{
		User user = Sender(argRemote);
		if (user == null)
			return true;
		bool moved = argChannelName != string.Empty;
		if (moved)
			user.channel = argChannelName;
		proxy.ChannelMoveResult(argRemote, RmiContext.ReliableSend, moved, user.channel);
		return true;
	}

	bool Chat(HostID argRemote, RmiContext argContext, uint argMsgType, string argMsg)
	{
		User user = Sender(argRemote);
		if (user == null)
			return true;
		MSG_TYPE type = (MSG_TYPE)argMsgType;
		bool guild = type == MSG_TYPE.eGuildNormal || type == MSG_TYPE.eGuildSystem || type == MSG_TYPE.eGuildMaster;
		if (guild && user.guildChannel == string.Empty)
		{
			proxy.ErrorMsg(argRemote, RmiContext.ReliableSend, ERROR_TYPE.eNoGuild);
			return true;
		}
		List<HostID> to = new List<HostID>();
		foreach (User other in users.Values)
			if (guild ? other.guildChannel == user.guildChannel : other.channel == user.channel)
				to.Add(other.hostID);
		proxy.ShowChat(to.ToArray(), RmiContext.ReliableSend, argMsgType, user.uKey, user.name, argMsg);
		return true;
	}

	bool Whisper(HostID argRemote, RmiContext argContext, uint argMsgType, string argMsg, string argOtherUserName)
	{
		User user = Sender(argRemote);
		if (user != null)
			WhisperTo(user, argMsgType, argMsg, argOtherUserName);
		return true;
	}

	bool WhisperArray(HostID argRemote, RmiContext argContext, uint argMsgType, string argMsg, FastArray<string> argUserNames)
	{
		User user = Sender(argRemote);
		if (user != null)
			foreach (string name in argUserNames)
				WhisperTo(user, argMsgType, argMsg, name);
		return true;
	}

	void WhisperTo(User argFrom, uint argMsgType, string argMsg, string argName)
	{
		foreach (User other in users.Values)
		{
			if (other.name == argName)
			{
				proxy.ShowChat(other.hostID, RmiContext.ReliableSend, argMsgType, argFrom.uKey, argFrom.name, argMsg);
				return;
			}
		}
		proxy.ErrorMsg(argFrom.hostID, RmiContext.ReliableSend, ERROR_TYPE.eUnknownUser);
	}
}
