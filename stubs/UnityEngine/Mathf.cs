// Stand-in of the game engine's float maths.
using System;

namespace UnityEngine
{
	public static class Mathf
	{
		public static float Abs(float argValue) { return Math.Abs(argValue); }
		public static int Max(int a, int b) { return Math.Max(a, b); }
	}
}
