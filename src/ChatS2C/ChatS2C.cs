/*
 * Defines three server-to-client remote calls on the Nettention ProudNet RMI layer. Proxy turns
 * each call into a Message: it writes the RMI ID, then the arguments in a fixed order, and passes
 * the message to RmiSend for one host or several. Stub reads the ID back, picks a case in a
 * switch, reads the arguments in that same order, runs the optional notify and profiling hooks,
 * and calls an assignable delegate. The write order in Proxy must match the read order in Stub,
 * and both repeat the numeric IDs declared in Common.
 */
using Nettention.Proud;

namespace ChatS2C
{
	/// <summary>RMI IDs shared by the Proxy and Stub of ChatS2C.</summary>
	/// <remarks>
	/// Don't change this file because this file is always overwrited if you re-generate the source files with IDL compiler.
	/// </remarks>
	class Common
	{

		/// <summary>
		/// Proxy and Stub use these numbers again as literal casts (3001–3003), so a changed ID
		/// here must also be changed in both of those places.
		/// </summary>
		public const RmiID ShowChat = (RmiID)3001;
		public const RmiID ErrorMsg = (RmiID)3002;
		public const RmiID ChannelMoveResult = (RmiID)3003;

		/// <summary>
		/// Both GetRmiIDList members return this array, telling the core which IDs this proxy or
		/// stub handles.
		/// </summary>
		public static RmiID[] RmiIDList = new RmiID[]{
			ShowChat,
			ErrorMsg,
			ChannelMoveResult,
			};

	}
	
	/// <summary>Proxy class of ChatS2C.</summary>
	/// <remarks>
	/// Don't change this file because this file is always overwrited if you re-generate the source files with IDL compiler.
	/// 
	/// It contains proxy methods for C2S(Client to Server), P2P and S2C(Server to Client).
	/// </remarks>
	class Proxy : RmiProxy
	{
		/// <summary>
		/// These names go to RmiSend and to the stub's warnings and profiling summaries to label
		/// each call.
		/// </summary>
		const string RmiName_ShowChat = "ShowChat";
		const string RmiName_ErrorMsg = "ErrorMsg";
		const string RmiName_ChannelMoveResult = "ChannelMoveResult";
		const string RmiName_First = RmiName_ShowChat;


		// synchronous methods
		
		// stub call: skipped.
		// proxy call: synchronous call
		public bool ShowChat(
				HostID remote,
				RmiContext rmiContext , 
				uint _MsgType,
				ulong _UKey,
				string _UserName,
				string _Msg		)
		{
			// Wire layout for ShowChat is the RMI ID, then uint type, ulong key, user name and
			// message, in that order; the Stub's case 3001 reads them back in the same sequence.
			Message __msg = new Message();
			
			// Copies the core's simple-packet setting onto the message before anything is written
			// to it.
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			
			RmiID rmiID = (RmiID)3001;
			__msg.Write(rmiID);
			Marshaler.Write(__msg, _MsgType);
			Marshaler.Write(__msg, _UKey);
			Marshaler.Write(__msg, _UserName);
			Marshaler.Write(__msg, _Msg);
			// Wraps the single target in a one-element array so both overloads use the same
			// multicast RmiSend.
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ShowChat,(RmiID)3001);
		}

		// stub call: skipped.
		// proxy call: synchronous call
		public bool ShowChat(
				HostID[] remotes,
				RmiContext rmiContext , 
				uint _MsgType,
				ulong _UKey,
				string _UserName,
				string _Msg		)
		{
			// Same layout as the single-host overload; the whole remotes array is passed to
			// RmiSend in one call.
			Message __msg = new Message();
			
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			
			RmiID rmiID = (RmiID)3001;
			__msg.Write(rmiID);
			Marshaler.Write(__msg, _MsgType);
			Marshaler.Write(__msg, _UKey);
			Marshaler.Write(__msg, _UserName);
			Marshaler.Write(__msg, _Msg);
			return RmiSend(remotes, rmiContext, __msg, RmiName_ShowChat,(RmiID)3001);
		}

		// stub call: skipped.
		// proxy call: synchronous call
		public bool ErrorMsg(
				HostID remote,
				RmiContext rmiContext , 
				ERROR_TYPE _ErrorType		)
		{
			Message __msg = new Message();
			
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			
			RmiID rmiID = (RmiID)3002;
			__msg.Write(rmiID);
			// The error enum is sent as one byte; the cast keeps only the low 8 bits, so only
			// values 0–255 arrive unchanged (for example, 300 would be read back as 44).
			byte byte_ErrorType=0;
			byte_ErrorType=(byte)_ErrorType;
			Marshaler.Write(__msg, byte_ErrorType);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ErrorMsg,(RmiID)3002);
		}

		// stub call: skipped.
		// proxy call: synchronous call
		public bool ErrorMsg(
				HostID[] remotes,
				RmiContext rmiContext , 
				ERROR_TYPE _ErrorType		)
		{
			Message __msg = new Message();
			
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			
			RmiID rmiID = (RmiID)3002;
			__msg.Write(rmiID);
			byte byte_ErrorType=0;
			byte_ErrorType=(byte)_ErrorType;
			Marshaler.Write(__msg, byte_ErrorType);
			return RmiSend(remotes, rmiContext, __msg, RmiName_ErrorMsg,(RmiID)3002);
		}

		// stub call: skipped.
		// proxy call: synchronous call
		public bool ChannelMoveResult(
				HostID remote,
				RmiContext rmiContext , 
				bool _Result,
				string _ChannelName		)
		{
			Message __msg = new Message();
			
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			
			RmiID rmiID = (RmiID)3003;
			__msg.Write(rmiID);
			// The bool result is written before the channel name; case 3003 in Stub reads them in
			// that order.
			Marshaler.Write(__msg, _Result);
			Marshaler.Write(__msg, _ChannelName);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ChannelMoveResult,(RmiID)3003);
		}

		// stub call: skipped.
		// proxy call: synchronous call
		public bool ChannelMoveResult(
				HostID[] remotes,
				RmiContext rmiContext , 
				bool _Result,
				string _ChannelName		)
		{
			Message __msg = new Message();
			
			__msg.SimplePacketMode = base.core.IsSimplePacketMode();
			
			RmiID rmiID = (RmiID)3003;
			__msg.Write(rmiID);
			Marshaler.Write(__msg, _Result);
			Marshaler.Write(__msg, _ChannelName);
			return RmiSend(remotes, rmiContext, __msg, RmiName_ChannelMoveResult,(RmiID)3003);
		}
		/// <summary>
		/// Reports the shared ID list from Common.
		/// </summary>
		public override RmiID[] GetRmiIDList()
		{
			return Common.RmiIDList;
		}
	} // end of class Proxy

    class Stub : RmiStub
    {
        const string RmiName_ShowChat = "ShowChat";
        const string RmiName_ErrorMsg = "ErrorMsg";
        const string RmiName_ChannelMoveResult = "ChannelMoveResult";
        const string RmiName_First = RmiName_ShowChat;

        /// <summary>
        /// The hooks start as empty delegates, so the profiling code can invoke them without a null
        /// check unless someone assigns null.
        /// </summary>
        public AfterRmiInvocationDelegate AfterRmiInvocation = delegate(AfterRmiSummary summary) { };
        public BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate(BeforeRmiSummary summary) { };

        public delegate bool ShowChatDelegate(
                HostID remote, //[in] Sender's HostID.
                RmiContext rmiContext, //[in] additional information of R M I.
                uint _MsgType, 
                ulong _UKey, 
                string _UserName, 
                string _Msg		//Chat Msg
            );

		/// <summary>
		/// The default handler returns false, which makes ProcessReceivedMessage log a
		/// not-implemented warning; assign a handler that returns true once the call is handled.
		/// </summary>
		public ShowChatDelegate ShowChat = delegate(
                HostID remote, //[in] Sender's HostID.
                RmiContext rmiContext, //[in] additional information of R M I.
                uint _MsgType, 
                ulong _UKey, 
                string _UserName, 
                string _Msg		//Chat Msg
            ) { return false; };


        public delegate bool ErrorMsgDelegate(
                HostID remote, //[in] Sender's HostID.
                RmiContext rmiContext, //[in] additional information of R M I.
                ERROR_TYPE _ErrorType
            );

		public ErrorMsgDelegate ErrorMsg = delegate(
                HostID remote, //[in] Sender's HostID.
                RmiContext rmiContext, //[in] additional information of R M I.
                ERROR_TYPE _ErrorType
            ) { return false; };


        public delegate bool ChannelMoveResultDelegate(
                HostID remote, //[in] Sender's HostID.
                RmiContext rmiContext, //[in] additional information of R M I.
                bool _Result, 
                string _ChannelName
            );

		public ChannelMoveResultDelegate ChannelMoveResult = delegate(
                HostID remote, //[in] Sender's HostID.
                RmiContext rmiContext, //[in] additional information of R M I.
                bool _Result, 
                string _ChannelName
            ) { return false; };

		/// <summary>
		/// Returns true when the RMI ID is one of the three handled here. Otherwise it rewinds the
		/// read offset and returns false, leaving the message as it was for other code.
		/// </summary>
		public override bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
		{
			HostID remote = pa.RemoteHostID;
			// An unknown sender only triggers a warning; decoding still goes on.
			if(remote==HostID.HostID_None)
			{
				base.ShowUnknownHostIDWarning(remote);
			}

			Message msg = pa.ReadOnlyMessage;
			// Saves the offset so that a failed ID read, or an unmatched ID, can restore the
			// message position.
			int readOffset = msg.ReadOffset;
			RmiID rmiID;
			// Fails when the message is too short to hold an RMI ID.
			if(msg.Read(out rmiID)==false)
			{
				msg.ReadOffset = readOffset;
				return false;
			}

			switch(rmiID)
			{
				case (RmiID)3001:
				{
					// Copies the sender, relay, tag, encryption and compression information from
					// the received message into the context handed to the handler.
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					uint _MsgType;
					Marshaler.Read(msg, out _MsgType);
					ulong _UKey;
					Marshaler.Read(msg, out _UKey);
					string _UserName;
					Marshaler.Read(msg, out _UserName);
					string _Msg;
					Marshaler.Read(msg, out _Msg);
					
					// Runs only after every parameter has been read, so the core can check how far
					// the message was consumed; the RMI name identifies the call in any report.
					base.core.PostCheckReadMessage(msg, RmiName_ShowChat);
					
					// Builds a comma-separated trace of the arguments; for example, type 1, key
					// 42, name "a" and text "hi" give "1,42,a,hi,".
					if(enableNotifyCallFromStub)
					{
						string stubMsgToString=string.Empty;
						stubMsgToString+=_MsgType.ToString()+",";
						stubMsgToString+=_UKey.ToString()+",";
						stubMsgToString+=_UserName.ToString()+",";
						stubMsgToString+=_Msg.ToString()+",";
						NotifyCallFromStub((RmiID)3001,RmiName_ShowChat,stubMsgToString);
					}
					if(enableStubProfiling)
					{
						BeforeRmiSummary before=new BeforeRmiSummary();
						before.rmiID=(RmiID)3001;
						before.rmiName=RmiName_ShowChat;
						before.hostID=remote;
						before.hostTag=hostTag;
						BeforeRmiInvocation(before);
					}

					// The start time is taken just before the handler, so the elapsed time covers
					// the handler call and any not-implemented warning.
					long __timeMs = PreciseCurrentTime.GetTimeMs();
					bool ret = ShowChat(
						remote,
						rmiContext, 
						_MsgType,
						_UKey,
						_UserName,
						_Msg							);

					if(ret==false)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_ShowChat);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary after=new AfterRmiSummary();
						after.rmiID=(RmiID)3001;						
						after.rmiName=RmiName_ShowChat;						
						after.hostID=remote;						
						after.hostTag=hostTag;						
						after.elapsedTime=PreciseCurrentTime.GetTimeMs() - __timeMs;						
						AfterRmiInvocation(after);
					}
					
				}
				// Returns true even if the handler returned false, because the message was still
				// recognised and decoded.
				return true;

				case (RmiID)3002:
				{
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					ERROR_TYPE _ErrorType;
					// Reads the single byte written by Proxy.ErrorMsg and casts it back to the
					// enum.
					byte byte__ErrorType=0;
					Marshaler.Read(msg, out byte__ErrorType);
					_ErrorType=(ERROR_TYPE)byte__ErrorType;
					// Checks the message only after the one-byte error type has been read.
					base.core.PostCheckReadMessage(msg, RmiName_ErrorMsg);
					
					if(enableNotifyCallFromStub)
					{
						string stubMsgToString=string.Empty;
						stubMsgToString+=_ErrorType.ToString()+",";
						NotifyCallFromStub((RmiID)3002,RmiName_ErrorMsg,stubMsgToString);
					}
					if(enableStubProfiling)
					{
						BeforeRmiSummary before=new BeforeRmiSummary();
						before.rmiID=(RmiID)3002;
						before.rmiName=RmiName_ErrorMsg;
						before.hostID=remote;
						before.hostTag=hostTag;
						BeforeRmiInvocation(before);
					}

					long __timeMs = PreciseCurrentTime.GetTimeMs();
					bool ret = ErrorMsg(
						remote,
						rmiContext, 
						_ErrorType						);

					if(ret==false)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_ErrorMsg);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary after=new AfterRmiSummary();
						after.rmiID=(RmiID)3002;						
						after.rmiName=RmiName_ErrorMsg;						
						after.hostID=remote;						
						after.hostTag=hostTag;						
						after.elapsedTime=PreciseCurrentTime.GetTimeMs() - __timeMs;						
						AfterRmiInvocation(after);
					}
					
				}
				return true;

				case (RmiID)3003:
				{
					// Builds the context from the received message in the same way as the other
					// two cases.
					RmiContext rmiContext = new RmiContext();
					rmiContext.sentFrom = pa.RemoteHostID;
					rmiContext.relayed = pa.IsRelayed;
					rmiContext.hostTag = hostTag;
					rmiContext.encryptMode = pa.EncryptMode;
					rmiContext.compressMode = pa.CompressMode;

					bool _Result;
					// Reads the bool, then the channel name, matching the order
					// Proxy.ChannelMoveResult writes them.
					Marshaler.Read(msg, out _Result);
					string _ChannelName;
					Marshaler.Read(msg, out _ChannelName);
					
					base.core.PostCheckReadMessage(msg, RmiName_ChannelMoveResult);
					
					if(enableNotifyCallFromStub)
					{
						string stubMsgToString=string.Empty;
						stubMsgToString+=_Result.ToString()+",";
						stubMsgToString+=_ChannelName.ToString()+",";
						NotifyCallFromStub((RmiID)3003,RmiName_ChannelMoveResult,stubMsgToString);
					}
					if(enableStubProfiling)
					{
						BeforeRmiSummary before=new BeforeRmiSummary();
						before.rmiID=(RmiID)3003;
						before.rmiName=RmiName_ChannelMoveResult;
						before.hostID=remote;
						before.hostTag=hostTag;
						BeforeRmiInvocation(before);
					}

					long __timeMs = PreciseCurrentTime.GetTimeMs();
					// The handler receives the move result flag and the channel name exactly as
					// they were decoded.
					bool ret = ChannelMoveResult(
						remote,
						rmiContext, 
						_Result,
						_ChannelName						);

					if(ret==false)
					{
						base.core.ShowNotImplementedRmiWarning(RmiName_ChannelMoveResult);
					}
					if(enableStubProfiling)
					{
						AfterRmiSummary after=new AfterRmiSummary();
						after.rmiID=(RmiID)3003;						
						after.rmiName=RmiName_ChannelMoveResult;						
						after.hostID=remote;						
						after.hostTag=hostTag;						
						after.elapsedTime=PreciseCurrentTime.GetTimeMs() - __timeMs;						
						AfterRmiInvocation(after);
					}
					
				}
				// Like the other cases, a recognised ID returns true whatever the handler
				// returned.
				return true;

				// For an unmatched ID, the offset is restored to where it was before the ID was
				// read.
				default:
				// RMI ID does not matched.
				msg.ReadOffset = readOffset;
				break;

			}//switch(rmiID)
			// Reached only from the default branch, after the offset has been rewound.
			return false;
		}
		/// <summary>
		/// Exposes the same shared list as the Proxy, here as a property override.
		/// </summary>
		public override RmiID[] GetRmiIDList {
			get { return Common.RmiIDList; }
		}

    }//end of class Stub
}
