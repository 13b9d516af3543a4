// Replacement of the UI plugin's sprite: the name of the sprite it shows, from its atlas, and its size.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName = "";
	public UIAtlas atlas;
	public int width;
	public int height;

	// The sprite's data in the atlas: there is no art, so a blank sprite.
	public UISpriteData GetAtlasSprite()
	{
		return new UISpriteData();
	}
}

public class UISpriteData
{
	public int width;
	public int height;
}
