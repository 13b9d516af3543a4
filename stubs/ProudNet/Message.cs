// Replacement of the networking library's message buffer and marshaler: an RMI id and its
// arguments written one after another, little-endian, strings as a byte count and UTF-8.
// A read past the end gives false and leaves the read offset where it was.
using System;
using System.Buffers.Binary;
using System.Text;

namespace Nettention.Proud
{
	public class Message
	{
		byte[] data;
		int length;

		public bool SimplePacketMode { get; set; }
		public int ReadOffset { get; set; }

		public Message()
		{
			data = new byte[64];
		}

		internal Message(byte[] argData)
		{
			data = argData;
			length = argData.Length;
		}

		internal int Length { get { return length; } }

		internal void CopyTo(byte[] argDest, int argOffset)
		{
			Array.Copy(data, 0, argDest, argOffset, length);
		}

		// The next argCount bytes to write into.
		internal Span<byte> Append(int argCount)
		{
			if (length + argCount > data.Length)
				Array.Resize(ref data, Math.Max(data.Length * 2, length + argCount));
			Span<byte> span = new Span<byte>(data, length, argCount);
			length += argCount;
			return span;
		}

		// The next argCount bytes to read, or false when the message is shorter.
		internal bool Take(int argCount, out ReadOnlySpan<byte> argSpan)
		{
			if (argCount < 0 || ReadOffset + argCount > length)
			{
				argSpan = ReadOnlySpan<byte>.Empty;
				return false;
			}
			argSpan = new ReadOnlySpan<byte>(data, ReadOffset, argCount);
			ReadOffset += argCount;
			return true;
		}

		public void Write(RmiID argID)
		{
			Marshaler.Write(this, (uint)argID);
		}

		public bool Read(out RmiID argID)
		{
			uint id;
			bool ok = Marshaler.Read(this, out id);
			argID = (RmiID)id;
			return ok;
		}
	}

	// Not sealed: the generated code's own Marshaler derives from it for its array types.
	public class Marshaler
	{
		public static void Write(Message argMsg, bool argValue)
		{
			Write(argMsg, (byte)(argValue ? 1 : 0));
		}

		public static void Write(Message argMsg, byte argValue)
		{
			argMsg.Append(1)[0] = argValue;
		}

		public static void Write(Message argMsg, uint argValue)
		{
			BinaryPrimitives.WriteUInt32LittleEndian(argMsg.Append(4), argValue);
		}

		public static void Write(Message argMsg, ulong argValue)
		{
			BinaryPrimitives.WriteUInt64LittleEndian(argMsg.Append(8), argValue);
		}

		public static void Write(Message argMsg, string argValue)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(argValue);
			Write(argMsg, (uint)bytes.Length);
			bytes.CopyTo(argMsg.Append(bytes.Length));
		}

		public static bool Read(Message argMsg, out bool argValue)
		{
			byte b;
			bool ok = Read(argMsg, out b);
			argValue = b != 0;
			return ok;
		}

		public static bool Read(Message argMsg, out byte argValue)
		{
			ReadOnlySpan<byte> span;
			bool ok = argMsg.Take(1, out span);
			argValue = ok ? span[0] : (byte)0;
			return ok;
		}

		public static bool Read(Message argMsg, out uint argValue)
		{
			ReadOnlySpan<byte> span;
			bool ok = argMsg.Take(4, out span);
			argValue = ok ? BinaryPrimitives.ReadUInt32LittleEndian(span) : 0;
			return ok;
		}

		public static bool Read(Message argMsg, out ulong argValue)
		{
			ReadOnlySpan<byte> span;
			bool ok = argMsg.Take(8, out span);
			argValue = ok ? BinaryPrimitives.ReadUInt64LittleEndian(span) : 0;
			return ok;
		}

		public static bool Read(Message argMsg, out string argValue)
		{
			argValue = string.Empty;
			int start = argMsg.ReadOffset;
			uint count;
			ReadOnlySpan<byte> span;
			if (!Read(argMsg, out count) || !argMsg.Take((int)count, out span))
			{
				argMsg.ReadOffset = start;
				return false;
			}
			argValue = Encoding.UTF8.GetString(span);
			return true;
		}
	}
}
