using UnityEngine;

/// <summary>
/// 게임의 진행 로그.
/// </summary>
public static class Debug2
{
	public static void Log(object argMessage)
	{
		Debug.Log(argMessage);
	}
}
