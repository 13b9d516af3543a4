using UnityEngine;

/// <summary>
/// 결과 화면에 세우는 모델 (영웅, 골드, 루비 ...): 전투용 csActor 대신 붙는다. 머리 위 이름표를 단다.
/// </summary>
public class csActorResult : MonoBehaviour
{
	public void SetHeadLine(string argText)
	{
		transform.Find("HeadLine").GetComponent<UILabel>().text = argText;
	}
}
