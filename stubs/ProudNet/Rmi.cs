// Replacement of the networking library's RMI layer: host and RMI ids, the call context, the
// received message, the bases the generated Proxy and Stub classes derive from, and the
// profiling summaries and clock the generated Stubs use.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Nettention.Proud
{
	// The server is 1; the server gives each client connection the next id after it.
	public enum HostID
	{
		HostID_None = 0,
		HostID_Server = 1,
	}

	public enum RmiID
	{
	}

	// One mode each: messages go as they are, on loopback.
	public enum EncryptMode { EM_None }
	public enum CompressMode { CM_None }

	public class RmiContext
	{
		// TCP delivers in order or not at all: every send is reliable.
		public static readonly RmiContext ReliableSend = new RmiContext();

		public HostID sentFrom;
		public bool relayed;
		public object hostTag;
		public EncryptMode encryptMode;
		public CompressMode compressMode;
	}

	public class ReceivedMessage
	{
		public HostID RemoteHostID;
		public Message ReadOnlyMessage;
		public bool IsRelayed;
		public EncryptMode EncryptMode;
		public CompressMode CompressMode;
	}

	public class BeforeRmiSummary
	{
		public RmiID rmiID;
		public string rmiName;
		public HostID hostID;
		public object hostTag;
	}

	public class AfterRmiSummary : BeforeRmiSummary
	{
		public long elapsedTime;
	}

	public static class PreciseCurrentTime
	{
		public static long GetTimeMs()
		{
			return Stopwatch.GetTimestamp() * 1000 / Stopwatch.Frequency;
		}
	}

	public class FastArray<T> : List<T>
	{
		public override string ToString()
		{
			return "{" + string.Join(",", this) + "}";
		}
	}

	// Sending side: the generated methods build a Message and hand it to RmiSend.
	public abstract class RmiProxy
	{
		protected internal NetCore core;

		public abstract RmiID[] GetRmiIDList();

		public bool RmiSend(HostID[] argRemotes, RmiContext argContext, Message argMsg, string argRmiName, RmiID argRmiID)
		{
			return core.Send(argRemotes, argMsg);
		}
	}

	// Receiving side: the core offers each message to its stubs until one takes it.
	public abstract class RmiStub
	{
		public delegate void AfterRmiInvocationDelegate(AfterRmiSummary summary);
		public delegate void BeforeRmiInvocationDelegate(BeforeRmiSummary summary);

		protected internal NetCore core;
		public bool enableNotifyCallFromStub;
		public bool enableStubProfiling;

		public abstract bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag);
		public abstract RmiID[] GetRmiIDList { get; }

		public void NotifyCallFromStub(RmiID argRmiID, string argRmiName, string argParamText)
		{
			Console.Out.WriteLine(argRmiName + "(" + argParamText + ")");
		}

		public void ShowUnknownHostIDWarning(HostID argHostID)
		{
			Console.Error.WriteLine("warning: message from unknown host " + argHostID);
		}
	}
}
