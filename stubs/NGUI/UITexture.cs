// Replacement of the UI plugin's texture widget: the texture it shows.
using UnityEngine;

public class UITexture : MonoBehaviour
{
	public Texture mainTexture;
}
