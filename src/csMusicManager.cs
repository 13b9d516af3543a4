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

	// 스킬 연출의 효과음 (되풀이, 실제 시간 뒤 멈춤, 크기): 장치가 없어 이름만 남긴다.
	public void PlayEffectSoundEx(string argName, bool loop = false, float afterRealTime = 1f, float argVolume = 0.6f, float argVolume2 = 0.6f)
	{
		PlayEffectSound(argName);
	}
}
