using UnityEngine;

/// <summary>
/// 시작 씬의 메인 UI.
/// </summary>
public class csStartUI : csUIMain
{
	// 왼쪽 메뉴를 띄운다.
	public void StartLeftAni()
	{
		transform.FindChild("Left").gameObject.SetActive(true);
	}
}
