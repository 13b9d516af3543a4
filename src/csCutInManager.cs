using System.Collections;
using UnityEngine;

/// <summary>
/// 컷인 화면: 노드 뒤의 배경색, 자막 세 칸(자식 Label0..2 의 csLabelControl), 화면 탭.
/// </summary>
public class csCutInManager : MonoBehaviour
{
	public static csCutInManager instance = null;

	public bool anyInput = false;				// 화면을 탭했다. 기다리는 쪽이 지운다.
	public Color colorBG = new Color(0f, 0f, 0f);
	public csLabelControl[] labelSlot = null;

	void Awake()
	{
		instance = this;
		labelSlot = new csLabelControl[3];
		for (int i = 0; i < labelSlot.Length; i++)
		{
			labelSlot[i] = transform.FindChild("Label" + i).GetComponent<csLabelControl>();
			LabelHide(i);
		}
	}

	void Update()
	{
		if (Input.GetMouseButtonDown(0))
			anyInput = true;
	}

	/// <summary>
	/// 자막 0 과 대화창의 글 나오는 방식과 속도 (보통, 탭한 뒤). 바꿀 때까지 남는다.
	/// </summary>
	public void SetLabelControlAndSpeed(csLabelControl.eControlType argType, float argSpeed, float argHurrySpeed)
	{
		csTalkBox box = csTalkBox.GetTalkBox(0);
		SetLabelControlAndSpeed(0, argType, argSpeed, argHurrySpeed);
		box.labelLine1.SetControlAndSpeed(argType, argSpeed, argHurrySpeed);
		box.labelLine2.SetControlAndSpeed(argType, argSpeed, argHurrySpeed);
	}

	public void SetLabelControlAndSpeed(int argSlot, csLabelControl.eControlType argType, float argSpeed, float argHurrySpeed)
	{
		labelSlot[argSlot].SetControlAndSpeed(argType, argSpeed, argHurrySpeed);
	}

	/// <summary>
	/// 자막 칸에 글을 (x,y), 글자 크기 argSize 로 보이기 시작한다.
	/// </summary>
	public void SetLabelDirect(int argSlot, string argText, float argX, float argY, int argSize)
	{
		csLabelControl label = labelSlot[argSlot];
		label.transform.localPosition = new Vector3(argX, argY, 0f);
		label.GetComponent<UILabel>().fontSize = argSize;
		label.SetText(argText);
		label.gameObject.SetActive(true);
	}

	public void SetLabelDirect(string argText, float argX, float argY, int argSize)
	{
		SetLabelDirect(0, argText, argX, argY, argSize);
	}

	public void LabelHide(int argSlot)
	{
		labelSlot[argSlot].gameObject.SetActive(false);
	}

	public void LabelHide()
	{
		LabelHide(0);
	}

	/// <summary>
	/// 배경색을 argTime 초 동안 바꾼다 (0 이면 바로).
	/// </summary>
	public IEnumerator coBGColor(Color argColor, float argTime)
	{
		Color from = colorBG;
		for (float f = 0f; f < argTime; f += Time.deltaTime)
		{
			colorBG = Color.Lerp(from, argColor, f / argTime);
			yield return null;
		}
		colorBG = argColor;
	}
}
