// Stand-in of the game engine's box collider: the size and centre of the area a tap hits, as
// the game sets them (the Player's click names the object instead of hitting an area).
namespace UnityEngine
{
	public class BoxCollider : Component
	{
		public Vector3 size = Vector3.one;
		public Vector3 center = Vector3.zero;
	}
}
