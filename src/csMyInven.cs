using UnityEngine;

/// <summary>
/// 내 인벤토리: 등급 색.
/// </summary>
public class csMyInven : MonoBehaviour
{
	public static csMyInven instance = null;

	void Awake()
	{
		instance = this;
	}

	/// <summary>
	/// 등급의 NGUI 색 태그 (닫는 "[-]" 는 부르는 쪽이 붙인다).
	/// </summary>
	public string GetGradeColor(int argGrade)
	{
		switch (argGrade)
		{
		case 2: return "[5AFF00]";
		case 3: return "[00B4FF]";
		case 4: return "[C850FF]";
		case 5: return "[FFB400]";
		case 6: return "[FF3C3C]";
		case 7: return "[A446FF]";
		default: return "[FFFFFF]";
		}
	}
}
