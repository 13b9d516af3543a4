/*
 * Defines the request numbers for chat messages sent to the server and the wire form of a name
 * list. Write puts the count first so Read knows how many names follow, so the two methods must
 * stay in step.
 */
namespace ChatC2S
{
	/// <summary>
	/// ChatC2S RMI 번호. ChatS2C 의 3001~3003 과 겹치지 않게 2001 부터.
	/// </summary>
	internal class Common
	{
		public const Nettention.Proud.RmiID RmiID_Unknown = (Nettention.Proud.RmiID)0;
		public const Nettention.Proud.RmiID RmiID_RequestLogon = (Nettention.Proud.RmiID)2001;
		public const Nettention.Proud.RmiID RmiID_ChannelMove = (Nettention.Proud.RmiID)2002;
		public const Nettention.Proud.RmiID RmiID_Chat = (Nettention.Proud.RmiID)2003;
		public const Nettention.Proud.RmiID RmiID_Whisper = (Nettention.Proud.RmiID)2004;
		public const Nettention.Proud.RmiID RmiID_WhisperArray = (Nettention.Proud.RmiID)2005;
		public const Nettention.Proud.RmiID RmiID_RequestGMLogon = (Nettention.Proud.RmiID)2006;
		public const Nettention.Proud.RmiID RmiID_GM_Chat = (Nettention.Proud.RmiID)2007;

		/// <summary>
		/// Holds every request number except RmiID_Unknown, so a new request needs both a constant
		/// and an entry here.
		/// </summary>
		public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[] {
			RmiID_RequestLogon,
			RmiID_ChannelMove,
			RmiID_Chat,
			RmiID_Whisper,
			RmiID_WhisperArray,
			RmiID_RequestGMLogon,
			RmiID_GM_Chat,
		};
	}

	/// <summary>
	/// 이름 목록(FastArray&lt;string&gt;): 개수(uint) 다음에 이름을 차례로.
	/// </summary>
	internal class Marshaler : Nettention.Proud.Marshaler
	{
		public static void Write(Nettention.Proud.Message argMsg, Nettention.Proud.FastArray<string> argArray)
		{
			Write(argMsg, (uint)argArray.Count);
			foreach (string name in argArray)
				Write(argMsg, name);
		}

		public static bool Read(Nettention.Proud.Message argMsg, out Nettention.Proud.FastArray<string> argArray)
		{
			// The array exists before any read, so the out value is never null; on a false return
			// it may hold only the names read so far.
			argArray = new Nettention.Proud.FastArray<string>();
			uint count;
			if (!Read(argMsg, out count))
				return false;
			// With a count of 2, exactly two strings are read; if the message ends early, the
			// second Read fails and the method returns false.
			for (uint i = 0; i < count; i++)
			{
				string name;
				if (!Read(argMsg, out name))
					return false;
				argArray.Add(name);
			}
			return true;
		}
	}
}
