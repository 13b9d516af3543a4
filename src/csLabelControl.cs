using UnityEngine;

/// <summary>
/// 라벨의 글을 천천히 보인다: ByChar 는 한 글자씩, ByAlpha 는 글 전체가 서서히.
/// 컷인 화면을 탭하면 빠른 속도로 마저 보인다.
/// </summary>
public class csLabelControl : MonoBehaviour
{
	public enum eControlType { ByChar, ByAlpha }

	public eControlType controlType = eControlType.ByChar;
	public float speed = 10f;			// 초당 글자 수, ByAlpha 는 초당 알파
	public float hurrySpeed = 100f;		// 탭한 뒤의 속도
	public string strText = string.Empty;	// 보일 글 전체
	public bool isDone = true;			// 다 보였다

	UILabel label = null;
	float fShown = 0f;					// 보인 글자 수, ByAlpha 는 알파
	bool bHurry = false;

	public void SetControlAndSpeed(eControlType argType, float argSpeed, float argHurrySpeed)
	{
		controlType = argType;
		speed = argSpeed;
		hurrySpeed = argHurrySpeed;
	}

	/// <summary>
	/// 새 글을 처음부터 보이기 시작한다. 숨은 라벨에도 쓸 수 있다.
	/// </summary>
	public void SetText(string argText)
	{
		label = GetComponent<UILabel>();
		strText = argText;
		fShown = 0f;
		bHurry = false;
		Refresh();
	}

	/// <summary>
	/// 남은 글을 바로 다 보인다.
	/// </summary>
	public void Complete()
	{
		fShown = controlType == eControlType.ByChar ? strText.Length : 1f;
		Refresh();
	}

	void Update()
	{
		if (isDone)
			return;
		if (csCutInManager.instance.anyInput)
			bHurry = true;
		fShown += (bHurry ? hurrySpeed : speed) * Time.deltaTime;
		Refresh();
	}

	void Refresh()
	{
		if (controlType == eControlType.ByAlpha)
		{
			isDone = fShown >= 1f;
			label.text = strText;
			label.alpha = isDone ? 1f : fShown;
			return;
		}
		// 색 태그 [c80e12], [-] 는 글자로 세지 않는다.
		int end = 0;
		for (int count = 0; end < strText.Length && count < fShown; )
		{
			int close = strText[end] == '[' ? strText.IndexOf(']', end) : -1;
			if (close > 0 && close - end <= 7)
				end = close + 1;
			else
			{
				end++;
				count++;
			}
		}
		isDone = end >= strText.Length;
		label.text = strText.Substring(0, end);
		label.alpha = 1f;
	}
}
