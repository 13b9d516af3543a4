using System;

/// <summary>
/// 서버 시각: 로그인 때 맞춘 서버 시계(csSystemData.serverOffMSS)에 서버 시간대를 더한다.
/// </summary>
public static class csSystem
{
	public static int serverGMTOffset = 9 * 60 * 60;	// 서버 시간대 GMT+9 (한국), 초

	public static DateTime GTMDateTime()
	{
		return DateTime.UtcNow.AddMilliseconds(csSystemData.instance.serverOffMSS).AddSeconds(serverGMTOffset);
	}
}
