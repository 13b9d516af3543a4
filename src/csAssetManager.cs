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
}
