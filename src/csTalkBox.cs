using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 두 줄 대화창: 이름과 두 줄. 첫 줄이 다 보이면 둘째 줄이 이어서 보이고, 둘 다 보이면 showNext.
/// 자식 Name(UILabel), Line1, Line2(csLabelControl). 처음엔 숨어 있다.
/// </summary>
public class csTalkBox : MonoBehaviour
{
	static Dictionary<int, csTalkBox> dicTalkBox = new Dictionary<int, csTalkBox>();

	public int index = 0;
	public bool showNext = false;		// 쪽이 다 보였다
	public UILabel labelName = null;
	public csLabelControl labelLine1 = null;
	public csLabelControl labelLine2 = null;

	string strLine2 = string.Empty;

	public static csTalkBox GetTalkBox(int argIndex)
	{
		return dicTalkBox[argIndex];
	}

	void Awake()
	{
		dicTalkBox[index] = this;
		labelName = transform.FindChild("Name").GetComponent<UILabel>();
		labelLine1 = transform.FindChild("Line1").GetComponent<csLabelControl>();
		labelLine2 = transform.FindChild("Line2").GetComponent<csLabelControl>();
		gameObject.SetActive(false);
	}

	void Update()
	{
		if (!labelLine1.isDone)
			return;
		if (labelLine2.strText != strLine2)
			labelLine2.SetText(strLine2);
		showNext = labelLine2.isDone;
	}

	/// <summary>
	/// (x,y) 에 창을 띄우고 이름과 두 줄을 보이기 시작한다.
	/// </summary>
	public void Show(float argX, float argY, string argName, string argLine1, string argLine2)
	{
		transform.localPosition = new Vector3(argX, argY, 0f);
		labelName.text = argName;
		labelLine1.SetText(argLine1);
		labelLine2.SetText(string.Empty);
		strLine2 = argLine2;
		showNext = false;
		gameObject.SetActive(true);
	}

	public void DirectShow(float argX, float argY, string argName, string argLine1, string argLine2)
	{
		Show(argX, argY, argName, argLine1, argLine2);
		DirectShow();
	}

	/// <summary>
	/// 보이는 중인 쪽을 바로 다 보인다.
	/// </summary>
	public void DirectShow()
	{
		labelLine1.Complete();
		labelLine2.SetText(strLine2);
		labelLine2.Complete();
		showNext = true;
	}

	/// <summary>
	/// 말을 둘째 줄에 이어 한다. argKeep 이 아니면 첫 줄은 지운다.
	/// </summary>
	public void ReTalkEx(string argText, bool argKeep)
	{
		if (!argKeep)
			labelLine1.SetText(string.Empty);
		labelLine2.SetText(string.Empty);
		strLine2 = argText;
		showNext = false;
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
