/// <summary>
/// Holds one chat entry: a count, key, sender name, message text and message type, with Init
/// resetting the count, name, text and type to their defaults.
/// </summary>
public class ChatData
{
	public long chatCount = 0;
	public string strUKey = string.Empty;
	public string strUserName = string.Empty;
	public string strChatMsg = string.Empty;
	public MSG_TYPE mChatType = MSG_TYPE.eNormal;


	public void Init()
	{
		chatCount = 0;
		strUserName = string.Empty;
		strChatMsg = string.Empty;
		mChatType = MSG_TYPE.eNormal;
	}
}
