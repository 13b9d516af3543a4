// Stand-in of the game engine's colour: red, green, blue and alpha, 0 to 1.
namespace UnityEngine
{
	public struct Color
	{
		public float r, g, b, a;

		public Color(float argR, float argG, float argB) { r = argR; g = argG; b = argB; a = 1f; }
		public Color(float argR, float argG, float argB, float argA) { r = argR; g = argG; b = argB; a = argA; }

		public static Color white { get { return new Color(1, 1, 1); } }
		public static Color black { get { return new Color(0, 0, 0); } }

		/// <summary>
		/// t is not clamped here, unlike Unity's Lerp, which clamps it to 0..1.
		/// </summary>
		public static Color Lerp(Color from, Color to, float t)
		{
			return new Color(from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t, from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);
		}
	}
}
