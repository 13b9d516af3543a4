// Stand-in of the game engine's colour type.
namespace UnityEngine
{
	public struct Color
	{
		public float r, g, b, a;

		public Color(float argR, float argG, float argB) { r = argR; g = argG; b = argB; a = 1f; }

		public static Color Lerp(Color from, Color to, float t)
		{
			return new Color(from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t, from.b + (to.b - from.b) * t);
		}
	}
}
