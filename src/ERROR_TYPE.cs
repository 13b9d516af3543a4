/// <summary>
/// 채팅 서버가 알리는 오류. ErrorMsg 로 1 바이트에 실려 온다.
/// </summary>
public enum ERROR_TYPE : byte
{
	eNotLogon = 1,		// 로그온 전에 보낸 요청
	eUnknownUser,		// 귓속말 상대가 접속해 있지 않다
	eNoGuild,			// 길드 채널 없이 보낸 길드 채팅
}
