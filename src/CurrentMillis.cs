using System;

/// <summary>
/// 기기 시각: 1970-01-01 UTC 부터의 밀리초.
/// </summary>
public static class CurrentMillis
{
	public static long Millis
	{
		get { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }
	}
}
