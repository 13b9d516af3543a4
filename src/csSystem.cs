using System;

/// <summary>
/// 시스템 시각.
/// </summary>
public static class csSystem
{
	/// <summary>
	/// 서버 시계의 지금 (GMT): 기기 시각에 서버와의 차이(csSystemData.serverOffMSS)를 더한다.
	/// </summary>
	public static DateTime GTMDateTime()
	{
		return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(CurrentMillis.Millis + csSystemData.instance.serverOffMSS);
	}
}
