using UnityEngine;

/// <summary>
/// 로비의 새 미션 알림 슬롯: 미션과 그 보상.
/// </summary>
public class csNewMission : MonoBehaviour
{
	public void ReSetSlot(string argMission, OBJECT_TYPE argType, int argCount, long argObjKey)
	{
		gameObject.SetActive(true);
		GetComponent<UILabel>().text = argMission + ": " + argType + " x" + argCount;
	}
}
