using UnityEngine;

/// <summary>
/// 글자판 (UIAtlas) 을 든 에셋 (AtlasHave_*).
/// </summary>
public class csAtlasHave : MonoBehaviour
{
	public UIAtlas atlas;
}
