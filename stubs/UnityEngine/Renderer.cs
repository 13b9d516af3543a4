// Stand-in of the game engine's renderer and material: the colour a mesh is drawn with.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Material : Object
	{
		public Color color = Color.white;
	}
}
