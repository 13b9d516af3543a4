using UnityEngine;

/// <summary>
/// 미션 창의 상태: 고른 탭.
/// </summary>
public class csMyMission : MonoBehaviour
{
	public static csMyMission instance = null;

	public int SelectTab = 0;

	void Awake()
	{
		instance = this;
	}
}
