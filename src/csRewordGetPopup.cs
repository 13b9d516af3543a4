using UnityEngine;

/// <summary>
/// 보상 획득 팝업: 보상 종류(gold, cash, fp, ticket, worldboss)의 아이콘과 양.
/// </summary>
public class csRewordGetPopup : MonoBehaviour
{
	public void SetMailInfo(string argKind, string argCount)
	{
		transform.FindChild("Icon").GetComponent<UISprite>().spriteName = argKind;
		transform.FindChild("Count").GetComponent<UILabel>().text = argCount;
	}

	public void SetMissionInfo(string argKind, string argCount)
	{
		SetMailInfo(argKind, argCount);
	}
}
