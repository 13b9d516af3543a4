/// <summary>
/// 채팅 메시지 종류. uint 로 채팅 서버에 오가므로 서버와 같은 값을 쓴다.
/// </summary>
public enum MSG_TYPE : uint
{
	eNormal = 0,
	eSystem,
	eNotice,
	eGuildNormal,
	eGuildSystem,
	eGuildMaster,
	eHero,
	eTrans,
	eItem,
}
