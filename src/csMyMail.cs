using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 우편함 상태: 우편 목록(키 순), 고른 탭, 받기 진행 플래그.
/// </summary>
public class csMyMail : MonoBehaviour
{
	public static csMyMail instance = null;

	public List<string> mailList = new List<string>();
	public int SelectTab = 0;
	public bool bRevMail = false;			// 받기 요청 중
	public bool FirstCheck = true;
	public bool bpopupopenChoice = true;	// 받은 보상 팝업을 띄운다

	void Awake()
	{
		instance = this;
	}

	public void SetList()
	{
		mailList = new List<string>(csSystemData.instance.gameData.mails.Keys);
		mailList.Sort((a, b) => long.Parse(a).CompareTo(long.Parse(b)));
	}
}
