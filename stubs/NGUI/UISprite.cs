// Replacement of the UI plugin's sprite: the name of the sprite it shows from its atlas, its size,
// and its flip (from UIBasicSprite, the base of the plugin's sprites).
using UnityEngine;

public class UIBasicSprite : MonoBehaviour
{
	public enum Flip { Nothing, Horizontally, Vertically, Both }

	public Flip flip = Flip.Nothing;
}

public class UISprite : UIBasicSprite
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
