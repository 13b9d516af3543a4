/*
 * Carries the ChatC2S remote calls over the Nettention.Proud RMI layer. Proxy turns each call into
 * a Message and sends it. Stub reads such a message back and hands its fields to a handler
 * delegate. Each Proxy method writes the call's RmiID first and then its arguments in a fixed
 * order, and the matching case in Stub.ProcessReceivedMessage reads the ID and then the same
 * fields in the same order, so the two sides must be changed together. Both classes report
 * Common.RmiIDList as their ID list. Until a handler is assigned to one of Stub's delegate fields,
 * that call returns false and the stub logs a not-implemented warning.
 */
namespace ChatC2S
{
	/// <summary>
	/// Sending side. Each public method builds one outgoing message and returns whatever the
	/// inherited RmiSend returns. Every call has a single-remote overload and an array overload,
	/// and both write the same fields in the same order.
	/// </summary>
	internal class Proxy : Nettention.Proud.RmiProxy
	{
		public Proxy()
		{
		}

		/// <summary>
		/// Passed to RmiSend together with the numeric ID. Stub keeps its own copy of the same
		/// string, so a rename has to be made in both classes.
		/// </summary>
		private const string RmiName_RequestLogon = "RequestLogon";
		/// <summary>
		/// Writes the RmiID, then _UKey as a ulong, then _UserName, then _GuildChannelName. The
		/// stub's RequestLogon case reads them back in exactly that order, so reordering or
		/// retyping a parameter here without changing the stub shifts every later field.
		/// </summary>
		public bool RequestLogon(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, ulong _UKey,string _UserName,string _GuildChannelName)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			// The packet mode is read from core each time a message is built, so a change in
			// core's mode applies to the next call made.
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = ChatC2S.Common.RmiID_RequestLogon;
			// The ID has to be written first, because ProcessReceivedMessage reads it before any
			// argument in order to choose the case.
			__msg.Write(__msgID);
			Nettention.Proud.Marshaler.Write(__msg, _UKey);
			Nettention.Proud.Marshaler.Write(__msg, _UserName);
			Nettention.Proud.Marshaler.Write(__msg, _GuildChannelName);

			// Wraps the single remote in a one-element array so both overloads share the same
			// RmiSend call; for a remote h the array is {h}.
			Nettention.Proud.HostID [] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;

			return RmiSend(__remotes,rmiContext,__msg,RmiName_RequestLogon,ChatC2S.Common.RmiID_RequestLogon);
		}

		/// <summary>
		/// Array overload: the message is built once and RmiSend receives every target in remotes
		/// along with that one message.
		/// </summary>
		public bool RequestLogon(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, ulong _UKey,string _UserName,string _GuildChannelName)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = ChatC2S.Common.RmiID_RequestLogon;
			__msg.Write(__msgID);
			Nettention.Proud.Marshaler.Write(__msg, _UKey);
			Nettention.Proud.Marshaler.Write(__msg, _UserName);
			Nettention.Proud.Marshaler.Write(__msg, _GuildChannelName);

			return RmiSend(remotes,rmiContext,__msg,RmiName_RequestLogon,ChatC2S.Common.RmiID_RequestLogon);
		}

		private const string RmiName_ChannelMove = "ChannelMove";
		/// <summary>
		/// Message layout: RmiID_ChannelMove followed by the single string _MoveChannelName, which
		/// is what the stub's ChannelMove case expects.
		/// </summary>
		public bool ChannelMove(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, string _MoveChannelName)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = ChatC2S.Common.RmiID_ChannelMove;
			__msg.Write(__msgID);
			Nettention.Proud.Marshaler.Write(__msg, _MoveChannelName);

			// Same one-element wrapping as in RequestLogon, so this overload differs from the
			// array overload only in how the targets are given.
			Nettention.Proud.HostID [] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;

			return RmiSend(__remotes,rmiContext,__msg,RmiName_ChannelMove,ChatC2S.Common.RmiID_ChannelMove);
		}

		/// <summary>
		/// Builds the same message as the single-remote ChannelMove but addresses it to every host
		/// in remotes.
		/// </summary>
		public bool ChannelMove(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string _MoveChannelName)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = ChatC2S.Common.RmiID_ChannelMove;
			__msg.Write(__msgID);
			Nettention.Proud.Marshaler.Write(__msg, _MoveChannelName);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ChannelMove,ChatC2S.Common.RmiID_ChannelMove);
		}

		private const string RmiName_Chat = "Chat";
		/// <summary>
		/// Writes _MsgType as a uint before _Msg. For _MsgType 3 and _Msg "hi", the payload after
		/// the ID is the uint 3 followed by the string "hi", and the stub reads it in that same
		/// order.
		/// </summary>
		public bool Chat(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = ChatC2S.Common.RmiID_Chat;
			__msg.Write(__msgID);
			Nettention.Proud.Marshaler.Write(__msg, _MsgType);
			Nettention.Proud.Marshaler.Write(__msg, _Msg);

			Nettention.Proud.HostID [] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;

			return RmiSend(__remotes,rmiContext,__msg,RmiName_Chat,ChatC2S.Common.RmiID_Chat);
		}

		public bool Chat(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg)
		{
			// Same layout as the single-remote Chat. Only the target list passed to RmiSend
			// differs.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = ChatC2S.Common.RmiID_Chat;
			__msg.Write(__msgID);
			Nettention.Proud.Marshaler.Write(__msg, _MsgType);
			Nettention.Proud.Marshaler.Write(__msg, _Msg);

			return RmiSend(remotes,rmiContext,__msg,RmiName_Chat,ChatC2S.Common.RmiID_Chat);
		}

		private const string RmiName_Whisper = "Whisper";
		/// <summary>
		/// Three fields follow the ID: the uint type, the message text, and then _OtherUserName.
		/// The stub's Whisper case reads the name last.
		/// </summary>
		public bool Whisper(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg,string _OtherUserName)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = ChatC2S.Common.RmiID_Whisper;
			__msg.Write(__msgID);
			Nettention.Proud.Marshaler.Write(__msg, _MsgType);
			Nettention.Proud.Marshaler.Write(__msg, _Msg);
			Nettention.Proud.Marshaler.Write(__msg, _OtherUserName);

			Nettention.Proud.HostID [] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;

			return RmiSend(__remotes,rmiContext,__msg,RmiName_Whisper,ChatC2S.Common.RmiID_Whisper);
		}

		public bool Whisper(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg,string _OtherUserName)
		{
			// Identical field order to the single-remote Whisper, so either overload can be
			// decoded by the same stub case.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = ChatC2S.Common.RmiID_Whisper;
			__msg.Write(__msgID);
			Nettention.Proud.Marshaler.Write(__msg, _MsgType);
			Nettention.Proud.Marshaler.Write(__msg, _Msg);
			Nettention.Proud.Marshaler.Write(__msg, _OtherUserName);

			return RmiSend(remotes,rmiContext,__msg,RmiName_Whisper,ChatC2S.Common.RmiID_Whisper);
		}

		private const string RmiName_WhisperArray = "WhisperArray";
		/// <summary>
		/// Like Whisper, but the last field is a FastArray&lt;string&gt; of user names instead of a
		/// single name.
		/// </summary>
		public bool WhisperArray(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg,Nettention.Proud.FastArray<string> _arrUserName)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = ChatC2S.Common.RmiID_WhisperArray;
			__msg.Write(__msgID);
			Nettention.Proud.Marshaler.Write(__msg, _MsgType);
			Nettention.Proud.Marshaler.Write(__msg, _Msg);
			// The name list is written through the unqualified Marshaler rather than the fully
			// qualified Nettention.Proud.Marshaler used for the other fields. Its encoding
			// therefore comes from whichever type that name resolves to here, and the stub reads
			// it through the same name.
			Marshaler.Write(__msg, _arrUserName);

			Nettention.Proud.HostID [] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;

			return RmiSend(__remotes,rmiContext,__msg,RmiName_WhisperArray,ChatC2S.Common.RmiID_WhisperArray);
		}

		public bool WhisperArray(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg,Nettention.Proud.FastArray<string> _arrUserName)
		{
			// Same write order as the single-remote WhisperArray, including the unqualified
			// Marshaler for the array.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = ChatC2S.Common.RmiID_WhisperArray;
			__msg.Write(__msgID);
			Nettention.Proud.Marshaler.Write(__msg, _MsgType);
			Nettention.Proud.Marshaler.Write(__msg, _Msg);
			Marshaler.Write(__msg, _arrUserName);

			return RmiSend(remotes,rmiContext,__msg,RmiName_WhisperArray,ChatC2S.Common.RmiID_WhisperArray);
		}

		private const string RmiName_RequestGMLogon = "RequestGMLogon";
		/// <summary>
		/// _strID and _strPasswd are written as two string fields in that order. On the receiving
		/// side, only the notify trace text hides the password.
		/// </summary>
		public bool RequestGMLogon(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, string _strID,string _strPasswd)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = ChatC2S.Common.RmiID_RequestGMLogon;
			__msg.Write(__msgID);
			Nettention.Proud.Marshaler.Write(__msg, _strID);
			Nettention.Proud.Marshaler.Write(__msg, _strPasswd);

			Nettention.Proud.HostID [] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;

			return RmiSend(__remotes,rmiContext,__msg,RmiName_RequestGMLogon,ChatC2S.Common.RmiID_RequestGMLogon);
		}

		public bool RequestGMLogon(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string _strID,string _strPasswd)
		{
			// Same two-string layout as the single-remote RequestGMLogon.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = ChatC2S.Common.RmiID_RequestGMLogon;
			__msg.Write(__msgID);
			Nettention.Proud.Marshaler.Write(__msg, _strID);
			Nettention.Proud.Marshaler.Write(__msg, _strPasswd);

			return RmiSend(remotes,rmiContext,__msg,RmiName_RequestGMLogon,ChatC2S.Common.RmiID_RequestGMLogon);
		}

		private const string RmiName_GM_Chat = "GM_Chat";
		/// <summary>
		/// Same uint-then-string layout as Chat but with its own RmiID, so the stub dispatches it
		/// to the GM_Chat delegate instead of Chat.
		/// </summary>
		public bool GM_Chat(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = ChatC2S.Common.RmiID_GM_Chat;
			__msg.Write(__msgID);
			Nettention.Proud.Marshaler.Write(__msg, _MsgType);
			Nettention.Proud.Marshaler.Write(__msg, _Msg);

			Nettention.Proud.HostID [] __remotes = new Nettention.Proud.HostID[1];
			__remotes[0] = remote;

			return RmiSend(__remotes,rmiContext,__msg,RmiName_GM_Chat,ChatC2S.Common.RmiID_GM_Chat);
		}

		public bool GM_Chat(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg)
		{
			// Array form of GM_Chat. The message content matches the single-remote overload.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgID = ChatC2S.Common.RmiID_GM_Chat;
			__msg.Write(__msgID);
			Nettention.Proud.Marshaler.Write(__msg, _MsgType);
			Nettention.Proud.Marshaler.Write(__msg, _Msg);

			return RmiSend(remotes,rmiContext,__msg,RmiName_GM_Chat,ChatC2S.Common.RmiID_GM_Chat);
		}

		private const string RmiName_First = "RequestLogon";
		/// <summary>
		/// Returns Common.RmiIDList, the same list the Stub returns, so proxy and stub report one
		/// shared set of IDs.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList(){ return Common.RmiIDList; }

	
	}

	/// <summary>
	/// Receiving side. Each RMI has a delegate type and a public field of that type, and
	/// ProcessReceivedMessage decodes a message and invokes the field that matches its ID.
	/// </summary>
	internal class Stub : Nettention.Proud.RmiStub
	{

		/// <summary>
		/// These names have to match the Proxy's strings. They are passed to PostCheckReadMessage,
		/// NotifyCallFromStub, the profiling summaries and the not-implemented warning.
		/// </summary>
		private const string RmiName_RequestLogon = "RequestLogon";
		private const string RmiName_ChannelMove = "ChannelMove";
		private const string RmiName_Chat = "Chat";
		private const string RmiName_Whisper = "Whisper";
		private const string RmiName_WhisperArray = "WhisperArray";
		private const string RmiName_RequestGMLogon = "RequestGMLogon";
		private const string RmiName_GM_Chat = "GM_Chat";
		private const string RmiName_First = "RequestLogon";
		public delegate bool RequestLogonDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong _UKey,string _UserName,string _GuildChannelName);
		/// <summary>
		/// The default handler returns false, which ProcessReceivedMessage reports through
		/// core.ShowNotImplementedRmiWarning. Assign a delegate that returns true once the call is
		/// actually handled.
		/// </summary>
		public RequestLogonDelegate RequestLogon = 
			delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong _UKey,string _UserName,string _GuildChannelName)
		{ return false; } ;
		public delegate bool ChannelMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string _MoveChannelName);
		/// <summary>
		/// Same false-returning default as RequestLogon. The handler receives the channel name read
		/// from the message.
		/// </summary>
		public ChannelMoveDelegate ChannelMove = 
			delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string _MoveChannelName)
		{ return false; } ;
		public delegate bool ChatDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg);
		public ChatDelegate Chat = 
			delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg)
		{ return false; } ;
		public delegate bool WhisperDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg,string _OtherUserName);
		/// <summary>
		/// The handler gets the arguments in the order Proxy.Whisper writes them: type, text, other
		/// user's name.
		/// </summary>
		public WhisperDelegate Whisper = 
			delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg,string _OtherUserName)
		{ return false; } ;
		public delegate bool WhisperArrayDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg,Nettention.Proud.FastArray<string> _arrUserName);
		public WhisperArrayDelegate WhisperArray = 
			delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg,Nettention.Proud.FastArray<string> _arrUserName)
		{ return false; } ;
		public delegate bool RequestGMLogonDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string _strID,string _strPasswd);
		/// <summary>
		/// The handler receives the password string exactly as it was read. Only the notify trace
		/// text masks it.
		/// </summary>
		public RequestGMLogonDelegate RequestGMLogon = 
			delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string _strID,string _strPasswd)
		{ return false; } ;
		public delegate bool GM_ChatDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg);
		public GM_ChatDelegate GM_Chat = 
			delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint _MsgType,string _Msg)
		{ return false; } ;
	
		// processing rule when you call regular RMI stub after you called this RMI stub
		public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = new Nettention.Proud.RmiStub.AfterRmiInvocationDelegate(delegate(Nettention.Proud.AfterRmiSummary summary) {});
	
		// processing rule when you call this RMI stub after you called regular RMI stub
		public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = new Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate(delegate(Nettention.Proud.BeforeRmiSummary summary) {});
		
		/// <summary>
		/// Returns false only when the RmiID cannot be read or is not one of this stub's seven IDs,
		/// and in both cases restores ReadOffset first. Any known ID returns true, even when its
		/// handler returns false.
		/// </summary>
		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			// sender of this RMI.
			Nettention.Proud.HostID remote = pa.RemoteHostID;

			// A HostID_None sender only triggers a warning. Processing continues and the handler
			// still runs with that remote.
			if(remote == Nettention.Proud.HostID.HostID_None) // this RMI is reserved RMI cannot be sent from remote.
				ShowUnknownHostIDWarning(remote);

			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
			// Saved so the read position can be rolled back if the ID cannot be read or is
			// unknown.
			int __msgRead = __msg.ReadOffset;

			Nettention.Proud.RmiID __msgID = Common.RmiID_Unknown;
			// A failed ID read restores the offset and returns false before any argument is
			// touched.
			if(! __msg.Read(out __msgID))
				{ __msg.ReadOffset = __msgRead; return false; } // malformed message.

			switch(__msgID)
			{
			case ChatC2S.Common.RmiID_RequestLogon:
			{
				// A new context is made for each call. It copies the sender, relay flag, host tag,
				// encryption mode and compression mode from the received message so the handler
				// can see how the call arrived.
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				ulong _UKey;
				// Fields are read in the Proxy's write order: the ulong key, then the user name,
				// then the guild channel name. Changing this order without changing the proxy
				// misreads every field after the change.
				Nettention.Proud.Marshaler.Read(__msg, out _UKey);
				string _UserName;
				Nettention.Proud.Marshaler.Read(__msg, out _UserName);
				string _GuildChannelName;
				Nettention.Proud.Marshaler.Read(__msg, out _GuildChannelName);
				// Called once after the last field is read, with the RMI name, so core can check
				// the read against the message.
				core.PostCheckReadMessage(__msg, RmiName_RequestLogon);

				if (enableNotifyCallFromStub)
				{
					// The trace text is each value followed by a comma. For _UKey 7, _UserName "a"
					// and _GuildChannelName "g", the text is "7,a,g,".
					string ___paramText = string.Empty;
					___paramText += _UKey.ToString()+ ",";
					___paramText += _UserName.ToString()+ ",";
					___paramText += _GuildChannelName.ToString()+ ",";
					NotifyCallFromStub(ChatC2S.Common.RmiID_RequestLogon, RmiName_RequestLogon, ___paramText);
				}
				// BeforeRmiInvocation runs only when profiling is enabled, and always before the
				// handler is called.
				if (enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID = ChatC2S.Common.RmiID_RequestLogon;
					summary.rmiName = RmiName_RequestLogon;
					summary.hostID = remote;
					summary.hostTag = hostTag;
					BeforeRmiInvocation(summary);
				}
				// The start time is taken whether or not profiling is on. Only the later profiling
				// block uses it.
				long __processTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				
				// now call user-defined C++ code
				bool __ret = RequestLogon(remote, rmiContext, _UKey,_UserName,_GuildChannelName);
				
				// A false result only logs a warning. The method still returns true below, so the
				// message still counts as matched by this stub.
				if(__ret == false)
					core.ShowNotImplementedRmiWarning(RmiName_RequestLogon);
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID = ChatC2S.Common.RmiID_RequestLogon;
					summary.rmiName = RmiName_RequestLogon;
					summary.hostTag = hostTag;
					summary.hostID = remote;
					// The elapsed time covers the handler and the warning check. For example, a
					// start of 1000 ms and an end of 1004 ms gives 4.
					summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __processTime;
					AfterRmiInvocation(summary);
				}
				
				// True tells the caller that this stub recognised and consumed the message.
				return true;
			}
			case ChatC2S.Common.RmiID_ChannelMove:
			{
				// Each case builds its own context with the same five fields, so a handler never
				// sees another call's context.
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				string _MoveChannelName;
				// ChannelMove carries a single string. PostCheckReadMessage follows right after
				// it.
				Nettention.Proud.Marshaler.Read(__msg, out _MoveChannelName);
				core.PostCheckReadMessage(__msg, RmiName_ChannelMove);

				if (enableNotifyCallFromStub)
				{
					string ___paramText = string.Empty;
					___paramText += _MoveChannelName.ToString()+ ",";
					NotifyCallFromStub(ChatC2S.Common.RmiID_ChannelMove, RmiName_ChannelMove, ___paramText);
				}
				if (enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID = ChatC2S.Common.RmiID_ChannelMove;
					summary.rmiName = RmiName_ChannelMove;
					summary.hostID = remote;
					summary.hostTag = hostTag;
					BeforeRmiInvocation(summary);
				}
				long __processTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				
				// now call user-defined C++ code
				bool __ret = ChannelMove(remote, rmiContext, _MoveChannelName);
				
				// Same not-implemented rule as the other cases: the warning is logged, and true is
				// still returned.
				if(__ret == false)
					core.ShowNotImplementedRmiWarning(RmiName_ChannelMove);
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID = ChatC2S.Common.RmiID_ChannelMove;
					summary.rmiName = RmiName_ChannelMove;
					summary.hostTag = hostTag;
					summary.hostID = remote;
					summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __processTime;
					AfterRmiInvocation(summary);
				}
				
				return true;
			}
			case ChatC2S.Common.RmiID_Chat:
			{
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				// Reads the uint and then the string, matching Proxy.Chat. For _MsgType 3 and _Msg
				// "hi", the trace text is "3,hi,".
				uint _MsgType;
				Nettention.Proud.Marshaler.Read(__msg, out _MsgType);
				string _Msg;
				Nettention.Proud.Marshaler.Read(__msg, out _Msg);
				core.PostCheckReadMessage(__msg, RmiName_Chat);

				if (enableNotifyCallFromStub)
				{
					string ___paramText = string.Empty;
					___paramText += _MsgType.ToString()+ ",";
					___paramText += _Msg.ToString()+ ",";
					NotifyCallFromStub(ChatC2S.Common.RmiID_Chat, RmiName_Chat, ___paramText);
				}
				if (enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID = ChatC2S.Common.RmiID_Chat;
					summary.rmiName = RmiName_Chat;
					summary.hostID = remote;
					summary.hostTag = hostTag;
					BeforeRmiInvocation(summary);
				}
				long __processTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				
				// now call user-defined C++ code
				bool __ret = Chat(remote, rmiContext, _MsgType,_Msg);
				
				if(__ret == false)
					core.ShowNotImplementedRmiWarning(RmiName_Chat);
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID = ChatC2S.Common.RmiID_Chat;
					summary.rmiName = RmiName_Chat;
					summary.hostTag = hostTag;
					summary.hostID = remote;
					summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __processTime;
					AfterRmiInvocation(summary);
				}
				
				return true;
			}
			case ChatC2S.Common.RmiID_Whisper:
			{
				// Same context setup as the other cases. Whisper then reads three fields instead
				// of two.
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				uint _MsgType;
				Nettention.Proud.Marshaler.Read(__msg, out _MsgType);
				string _Msg;
				Nettention.Proud.Marshaler.Read(__msg, out _Msg);
				string _OtherUserName;
				// The third field is the other user's name, read after the message text because
				// Proxy.Whisper writes it there.
				Nettention.Proud.Marshaler.Read(__msg, out _OtherUserName);
				core.PostCheckReadMessage(__msg, RmiName_Whisper);

				if (enableNotifyCallFromStub)
				{
					string ___paramText = string.Empty;
					___paramText += _MsgType.ToString()+ ",";
					___paramText += _Msg.ToString()+ ",";
					___paramText += _OtherUserName.ToString()+ ",";
					NotifyCallFromStub(ChatC2S.Common.RmiID_Whisper, RmiName_Whisper, ___paramText);
				}
				if (enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID = ChatC2S.Common.RmiID_Whisper;
					summary.rmiName = RmiName_Whisper;
					summary.hostID = remote;
					summary.hostTag = hostTag;
					BeforeRmiInvocation(summary);
				}
				long __processTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				
				// now call user-defined C++ code
				bool __ret = Whisper(remote, rmiContext, _MsgType,_Msg,_OtherUserName);
				
				if(__ret == false)
					core.ShowNotImplementedRmiWarning(RmiName_Whisper);
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID = ChatC2S.Common.RmiID_Whisper;
					summary.rmiName = RmiName_Whisper;
					summary.hostTag = hostTag;
					summary.hostID = remote;
					summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __processTime;
					AfterRmiInvocation(summary);
				}
				
				return true;
			}
			case ChatC2S.Common.RmiID_WhisperArray:
			{
				// WhisperArray reads the same leading uint and string as Whisper, then the name
				// list.
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				uint _MsgType;
				Nettention.Proud.Marshaler.Read(__msg, out _MsgType);
				string _Msg;
				Nettention.Proud.Marshaler.Read(__msg, out _Msg);
				Nettention.Proud.FastArray<string> _arrUserName = new Nettention.Proud.FastArray<string>();
				// Reads through the unqualified Marshaler, the same name Proxy.WhisperArray writes
				// with, so both sides use one array encoding.
				Marshaler.Read(__msg, out _arrUserName);
				core.PostCheckReadMessage(__msg, RmiName_WhisperArray);

				if (enableNotifyCallFromStub)
				{
					string ___paramText = string.Empty;
					___paramText += _MsgType.ToString()+ ",";
					___paramText += _Msg.ToString()+ ",";
					___paramText += _arrUserName.ToString()+ ",";
					NotifyCallFromStub(ChatC2S.Common.RmiID_WhisperArray, RmiName_WhisperArray, ___paramText);
				}
				if (enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID = ChatC2S.Common.RmiID_WhisperArray;
					summary.rmiName = RmiName_WhisperArray;
					summary.hostID = remote;
					summary.hostTag = hostTag;
					BeforeRmiInvocation(summary);
				}
				long __processTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				
				// now call user-defined C++ code
				bool __ret = WhisperArray(remote, rmiContext, _MsgType,_Msg,_arrUserName);
				
				if(__ret == false)
					core.ShowNotImplementedRmiWarning(RmiName_WhisperArray);
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID = ChatC2S.Common.RmiID_WhisperArray;
					summary.rmiName = RmiName_WhisperArray;
					summary.hostTag = hostTag;
					summary.hostID = remote;
					summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __processTime;
					AfterRmiInvocation(summary);
				}
				
				return true;
			}
			case ChatC2S.Common.RmiID_RequestGMLogon:
			{
				// The GM logon context is built exactly like the others. Only the two string
				// fields differ.
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				string _strID;
				Nettention.Proud.Marshaler.Read(__msg, out _strID);
				string _strPasswd;
				Nettention.Proud.Marshaler.Read(__msg, out _strPasswd);
				core.PostCheckReadMessage(__msg, RmiName_RequestGMLogon);

				if (enableNotifyCallFromStub)
				{
					string ___paramText = string.Empty;
					___paramText += _strID.ToString()+ ",";
					// The password is replaced by "****" in the trace text, so for _strID "gm" the
					// text is "gm,****,". The handler still receives the real value.
					___paramText += "****" + ",";
					NotifyCallFromStub(ChatC2S.Common.RmiID_RequestGMLogon, RmiName_RequestGMLogon, ___paramText);
				}
				if (enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID = ChatC2S.Common.RmiID_RequestGMLogon;
					summary.rmiName = RmiName_RequestGMLogon;
					summary.hostID = remote;
					summary.hostTag = hostTag;
					BeforeRmiInvocation(summary);
				}
				// Timing starts after the Before callback, so the profiling time does not include
				// it.
				long __processTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				
				// now call user-defined C++ code
				bool __ret = RequestGMLogon(remote, rmiContext, _strID,_strPasswd);
				
				if(__ret == false)
					core.ShowNotImplementedRmiWarning(RmiName_RequestGMLogon);
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID = ChatC2S.Common.RmiID_RequestGMLogon;
					summary.rmiName = RmiName_RequestGMLogon;
					summary.hostTag = hostTag;
					summary.hostID = remote;
					summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __processTime;
					AfterRmiInvocation(summary);
				}
				
				return true;
			}
			case ChatC2S.Common.RmiID_GM_Chat:
			{
				// GM_Chat decodes the same uint-then-string payload as Chat. It is kept apart only
				// by its RmiID.
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				uint _MsgType;
				Nettention.Proud.Marshaler.Read(__msg, out _MsgType);
				string _Msg;
				Nettention.Proud.Marshaler.Read(__msg, out _Msg);
				core.PostCheckReadMessage(__msg, RmiName_GM_Chat);

				if (enableNotifyCallFromStub)
				{
					string ___paramText = string.Empty;
					___paramText += _MsgType.ToString()+ ",";
					___paramText += _Msg.ToString()+ ",";
					NotifyCallFromStub(ChatC2S.Common.RmiID_GM_Chat, RmiName_GM_Chat, ___paramText);
				}
				if (enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
					summary.rmiID = ChatC2S.Common.RmiID_GM_Chat;
					summary.rmiName = RmiName_GM_Chat;
					summary.hostID = remote;
					summary.hostTag = hostTag;
					BeforeRmiInvocation(summary);
				}
				long __processTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				
				// now call user-defined C++ code
				bool __ret = GM_Chat(remote, rmiContext, _MsgType,_Msg);
				
				// A false return from GM_Chat logs the warning under the GM_Chat name, not the
				// Chat name.
				if(__ret == false)
					core.ShowNotImplementedRmiWarning(RmiName_GM_Chat);
				
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
					summary.rmiID = ChatC2S.Common.RmiID_GM_Chat;
					summary.rmiName = RmiName_GM_Chat;
					summary.hostTag = hostTag;
					summary.hostID = remote;
					summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __processTime;
					AfterRmiInvocation(summary);
				}
				
				return true;
			}
			// An unknown ID puts the read position back where it was on entry and returns false.
			default:
				{ __msg.ReadOffset = __msgRead; return false; }
			}
		}

		/// <summary>
		/// Property form of the ID-list override. It returns the same Common.RmiIDList as the
		/// Proxy.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList{ get { return Common.RmiIDList; } }
	}
}
