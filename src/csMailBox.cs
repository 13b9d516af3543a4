using UnityEngine;

/// <summary>
/// 우편함 창: 우편 목록을 새로 그린다.
/// </summary>
public class csMailBox : MonoBehaviour
{
	public void SetAllNew()
	{
		csMyMail.instance.SetList();
		GetComponent<UILabel>().text = csMyMail.instance.mailList.Count + " mail";
	}
}
