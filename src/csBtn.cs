using UnityEngine;

/// <summary>
/// 버튼: 누르면 효과음을 내고, 프리팹이 정한 버튼 기능(strFunction)을 csUIMainManager 에서 실행한다.
/// 튜토리얼이 손가락으로 가리키는 중이면 튜토리얼도 다음 단계로 간다.
/// </summary>
public class csBtn : MonoBehaviour
{
	public string strFunction = string.Empty;
	public string strParameter = string.Empty;
	public string soundName = "ui_sound_normal_button_fwd";

	void OnClick()
	{
		if (soundName != string.Empty)
			csMusicManager.instance.PlayEffectSound(soundName);
		csUIScenario scenario = FindObjectOfType<csUIScenario>();
		if (scenario != null)
			scenario.OnClickButton();
		csUIMainManager.instance.RunFunction(strFunction, this);
	}
}
