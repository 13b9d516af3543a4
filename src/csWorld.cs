using UnityEngine;

/// <summary>
/// 월드(모험) 선택 상태: 요일 던전의 고른 난이도.
/// </summary>
public class csWorld : MonoBehaviour
{
	public static csWorld instance = null;

	public int SelectDayDiff = 0;

	void Awake()
	{
		instance = this;
	}
}
