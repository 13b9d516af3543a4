// Stand-in of the game engine's asset loading: the file under src/Resources/ where one ships
// (copied beside the build), else a blank placeholder of scene content.
using System;
using System.IO;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		public string text = "";
	}

	public static class Resources
	{
		public static T Load<T>(string argPath) where T : Object
		{
			return (T)Load(argPath, typeof(T));
		}

		public static Object Load(string argPath, Type argType)
		{
			string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(argPath));
			string name = Path.GetFileName(argPath);
			string[] files = Directory.Exists(dir) ? Directory.GetFiles(dir, name + ".*") : new string[0];
			if (argType == typeof(TextAsset))
			{
				if (files.Length == 0) return null;
				return new TextAsset { name = name, text = File.ReadAllText(files[0]) };
			}
			GameObject go = new GameObject(name);
			go.sceneContent = true;
			go.asset = true;
			go.SetActive(false);
			return go;
		}
	}
}
