using UnityEngine;

/// <summary>
/// 2D 화면 (BAPanel) 의 피해 숫자나 상태 글자 하나. 숫자는 글자판 (labelAtlas) 의 스프라이트로 그리는데,
/// 그림이 없으므로 숫자는 UILabel 에 적고 상태 글자는 스프라이트 이름만 든다. 끄는 것은 주인이 한다.
/// </summary>
public class cs2DLabel : MonoBehaviour
{
	public static UIAtlas labelAtlas = null;
	public static Transform panelParent = null;

	public UILabel label;
	public UISprite sprite;
	public Color color = Color.white;

	void Awake()
	{
		label = gameObject.AddComponent<UILabel>();
		sprite = gameObject.AddComponent<UISprite>();
		sprite.atlas = labelAtlas;
	}

	public void SetDamageLabelAsNum(int argScore, Color argColor)
	{
		color = argColor;
		sprite.spriteName = string.Empty;
		label.text = argScore.ToString();
		gameObject.SetActive(true);
	}

	public void SetLabelOne(string argSpriteName, Color argColor)
	{
		color = argColor;
		label.text = string.Empty;
		sprite.spriteName = argSpriteName;
		gameObject.SetActive(true);
	}
}
