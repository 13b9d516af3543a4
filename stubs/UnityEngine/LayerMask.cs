// Stand-in of the game engine's layers: each layer name the game asks for gets its own number.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct LayerMask
	{
		static readonly List<string> names = new List<string>();

		public static int NameToLayer(string argName)
		{
			if (!names.Contains(argName)) names.Add(argName);
			return 8 + names.IndexOf(argName);
		}
	}
}
