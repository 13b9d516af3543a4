// Replacement of the UI plugin's sprite: the name of the sprite it shows, and its flip
// (from UIBasicSprite, the base of the plugin's sprites).
using UnityEngine;

public class UIBasicSprite : MonoBehaviour
{
	public enum Flip { Nothing, Horizontally, Vertically, Both }

	public Flip flip = Flip.Nothing;
}

public class UISprite : UIBasicSprite
{
	public string spriteName = "";
}
