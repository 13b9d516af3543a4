using System.Collections;
using UnityEngine;

/// <summary>
/// 에셋 번들 읽기의 대역: 여기에는 그림이 없으므로 영웅 아이콘은 이름만 있는 빈 텍스처다.
/// </summary>
public class csAssetManager : MonoBehaviour
{
	public static csAssetManager instance = null;

	void Awake()
	{
		instance = this;
	}

	public void LoadUITextureHeroIcon(UITexture argTexture, HeroInfo argInfo)
	{
		argTexture.mainTexture = new Texture();
		argTexture.mainTexture.name = argInfo.resName;
	}

	// 번들의 에셋 하나를 argRes 에 읽는다: 그림이 없으면 빈 자리표시.
	public IEnumerator Load(csRes argRes, string argBundle, string argAsset)
	{
		argRes.res = Resources.Load(argAsset, typeof(GameObject));
		yield break;
	}
}
