using UnityEngine;

/// <summary>
/// 안드로이드 기기 호출. 여기에는 기기가 없으므로 GetGPreCross 는 빈 값을 돌려주는 대역이다.
/// </summary>
public class csAndroidCall : MonoBehaviour
{
	public static csAndroidCall instance = null;

	void Awake()
	{
		instance = this;
	}

	public string GetGPreCross()
	{
		return string.Empty;
	}
}
