using UnityEngine;

/// <summary>
/// 내 길드: 길드 이름 (길드가 없으면 빈 문자열).
/// </summary>
public class csMyGuild : MonoBehaviour
{
	public static csMyGuild instance = null;

	public string sGuildName = string.Empty;

	void Awake()
	{
		instance = this;
	}
}
