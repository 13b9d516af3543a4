// Stand-in of the game engine's float maths.
using System;

namespace UnityEngine
{
	public static class Mathf
	{
		public static float Abs(float argValue) { return Math.Abs(argValue); }
		public static int Max(int a, int b) { return Math.Max(a, b); }
		public static float Atan2(float y, float x) { return (float)Math.Atan2(y, x); }
		public const float Rad2Deg = (float)(180.0 / Math.PI);
	}
}
