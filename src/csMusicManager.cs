using UnityEngine;

/// <summary>
/// 효과음. 여기에는 오디오 장치가 없으므로 낼 소리를 기록하고 로그로 남긴다.
/// </summary>
public class csMusicManager : MonoBehaviour
{
	public static csMusicManager instance = null;

	public string lastEffectSound = string.Empty;

	void Awake()
	{
		instance = this;
	}

	public void PlayEffectSound(string argName)
	{
		lastEffectSound = argName;
		Debug.Log("sound " + argName);
	}
}
