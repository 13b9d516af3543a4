// Stand-in of the game engine's texture: an image asset, here only its name (there is no art).
namespace UnityEngine
{
	public class Texture : Object
	{
	}
}
