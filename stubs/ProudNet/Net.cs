// Replacement of the networking library's client and server: TCP on 127.0.0.1, one frame per
// message (its length as 4 bytes little-endian, then the message). The attached proxies send
// through the core; each received message is offered to the attached stubs.
using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Nettention.Proud
{
	public abstract class NetCore
	{
		readonly List<RmiStub> stubs = new List<RmiStub>();

		public void AttachProxy(RmiProxy argProxy)
		{
			argProxy.core = this;
		}

		public void AttachStub(RmiStub argStub)
		{
			argStub.core = this;
			stubs.Add(argStub);
		}

		public bool IsSimplePacketMode()
		{
			return false;
		}

		// After a stub has read its arguments: all of the message, no more, no less.
		public void PostCheckReadMessage(Message argMsg, string argRmiName)
		{
			if (argMsg.ReadOffset != argMsg.Length)
				Console.Error.WriteLine("warning: " + argRmiName + ": " + argMsg.ReadOffset + " of " + argMsg.Length + " bytes read");
		}

		public void ShowNotImplementedRmiWarning(string argRmiName)
		{
			Console.Error.WriteLine("warning: RMI " + argRmiName + " is not implemented");
		}

		internal abstract bool Send(HostID[] argRemotes, Message argMsg);

		protected void Dispatch(HostID argFrom, byte[] argFrame)
		{
			ReceivedMessage pa = new ReceivedMessage();
			pa.RemoteHostID = argFrom;
			pa.ReadOnlyMessage = new Message(argFrame);
			foreach (RmiStub stub in stubs)
				if (stub.ProcessReceivedMessage(pa, null)) return;
			Console.Error.WriteLine("warning: no stub takes a message from " + argFrom);
		}

		protected static void WriteFrame(Stream argStream, Message argMsg)
		{
			byte[] frame = new byte[4 + argMsg.Length];
			BinaryPrimitives.WriteInt32LittleEndian(frame, argMsg.Length);
			argMsg.CopyTo(frame, 4);
			lock (argStream)
				argStream.Write(frame, 0, frame.Length);
		}

		// Throws IOException once the connection is closed.
		protected static byte[] ReadFrame(Stream argStream)
		{
			byte[] head = new byte[4];
			argStream.ReadExactly(head, 0, 4);
			byte[] frame = new byte[BinaryPrimitives.ReadInt32LittleEndian(head)];
			argStream.ReadExactly(frame, 0, frame.Length);
			return frame;
		}
	}

	// The client: connects in the background; the join result and the received messages wait
	// for FrameMove, which runs their handlers on the caller's thread.
	public class NetClient : NetCore
	{
		public Action<bool> JoinServerCompleteHandler;

		readonly ConcurrentQueue<Action> arrived = new ConcurrentQueue<Action>();
		Socket socket;
		NetworkStream stream;

		public void Connect(string argHost, int argPort)
		{
			IPEndPoint end = new IPEndPoint(IPAddress.Parse(argHost), argPort);
			socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			Socket s = socket;
			Thread thread = new Thread(() => Receive(s, end));
			thread.IsBackground = true;
			thread.Start();
		}

		void Receive(Socket argSocket, IPEndPoint argEnd)
		{
			try
			{
				argSocket.Connect(argEnd);
			}
			catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
			{
				arrived.Enqueue(() => JoinServerCompleteHandler(false));
				return;
			}
			NetworkStream s = new NetworkStream(argSocket, true);
			arrived.Enqueue(() => { stream = s; JoinServerCompleteHandler(true); });
			try
			{
				for (;;)
				{
					byte[] frame = ReadFrame(s);
					arrived.Enqueue(() => Dispatch(HostID.HostID_Server, frame));
				}
			}
			catch (IOException) { }
			catch (ObjectDisposedException) { }
		}

		public void FrameMove()
		{
			Action action;
			while (arrived.TryDequeue(out action))
				action();
		}

		public void Disconnect()
		{
			if (socket != null)
				socket.Close();
			socket = null;
			stream = null;
		}

		// A client sends only to the server.
		internal override bool Send(HostID[] argRemotes, Message argMsg)
		{
			if (stream == null)
				return false;
			try
			{
				WriteFrame(stream, argMsg);
				return true;
			}
			catch (IOException)
			{
				return false;
			}
		}
	}

	// The server: listens on 127.0.0.1 only and gives each connection the next HostID after
	// HostID_Server. Handlers run on the connections' threads, one at a time.
	public class NetServer : NetCore
	{
		public Action<HostID> ClientLeaveHandler;

		readonly Dictionary<HostID, NetworkStream> clients = new Dictionary<HostID, NetworkStream>();
		readonly object handlerLock = new object();
		TcpListener listener;
		int lastHostID = (int)HostID.HostID_Server;

		public void Start(int argPort)
		{
			listener = new TcpListener(IPAddress.Loopback, argPort);
			listener.Start();
			Thread thread = new Thread(Accept);
			thread.IsBackground = true;
			thread.Start();
		}

		public void Stop()
		{
			listener.Stop();
			lock (clients)
				foreach (NetworkStream s in clients.Values)
					s.Close();
		}

		void Accept()
		{
			try
			{
				for (;;)
				{
					NetworkStream s = new NetworkStream(listener.AcceptSocket(), true);
					HostID hostID;
					lock (clients)
					{
						hostID = (HostID)(++lastHostID);
						clients[hostID] = s;
					}
					Thread thread = new Thread(() => Receive(hostID, s));
					thread.IsBackground = true;
					thread.Start();
				}
			}
			catch (SocketException) { }
			catch (ObjectDisposedException) { }
		}

		void Receive(HostID argHostID, NetworkStream argStream)
		{
			try
			{
				for (;;)
				{
					byte[] frame = ReadFrame(argStream);
					lock (handlerLock)
						Dispatch(argHostID, frame);
				}
			}
			catch (IOException) { }
			catch (ObjectDisposedException) { }
			lock (clients)
				clients.Remove(argHostID);
			argStream.Close();
			lock (handlerLock)
				if (ClientLeaveHandler != null)
					ClientLeaveHandler(argHostID);
		}

		// True when every remote got the message.
		internal override bool Send(HostID[] argRemotes, Message argMsg)
		{
			bool all = true;
			foreach (HostID remote in argRemotes)
			{
				NetworkStream s;
				lock (clients)
					clients.TryGetValue(remote, out s);
				try
				{
					if (s == null)
						all = false;
					else
						WriteFrame(s, argMsg);
				}
				catch (Exception e) when (e is IOException || e is ObjectDisposedException)
				{
					all = false;
				}
			}
			return all;
		}
	}
}
