using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 우편함 창: 우편 목록을 새로 그린다. 칸마다 우편의 보상, 칸의 버튼 파라미터는 우편 키.
/// </summary>
public class csMailBox : MonoBehaviour
{
	public void SetAllNew()
	{
		csMyMail.instance.SetList();
		List<string> keys = csMyMail.instance.mailList;
		for (int i = 0; i < keys.Count; i++)
		{
			MailData mail = csSystemData.instance.gameData.mails[keys[i]];
			Transform slot = transform.FindChild("Slot" + i.ToString("000"));
			slot.GetComponent<csBtn>().strParameter = keys[i];
			slot.GetComponent<UILabel>().text = mail.objectType + " " + mail.objectValue;
		}
		csUtil.ShowSlots(transform, keys.Count);
		GetComponent<UILabel>().text = keys.Count + " mail";
	}
}
