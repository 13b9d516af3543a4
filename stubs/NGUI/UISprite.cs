// Replacement of the UI plugin's sprite: the name of the sprite it shows.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName = "";
}
