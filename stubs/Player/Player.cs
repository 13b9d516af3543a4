// The start: plays the game engine's part. Puts each key=value of the command line into
// PlayerPrefs, loads src/Scenes/SCENE.txt and runs frames, taking typed commands from stdin:
// click PATH, tap, type PATH TEXT, wait SECONDS, show, scene NAME.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

public static class Player
{
	const float IdleLimit = 60f;

	public static int Main(string[] args)
	{
		Console.OutputEncoding = Encoding.UTF8;
		return Run(args, Console.In);
	}

	public static int Run(string[] args, TextReader argInput)
	{
		if (args.Length == 0)
		{
			Console.Error.WriteLine("usage: Player SCENE [key=value ...]");
			return 2;
		}
		// Unity keeps PlayerPrefs between runs, but here each run starts with only the command
		// line's values.
		PlayerPrefs.DeleteAll();
		foreach (string arg in args.Skip(1))
		{
			int eq = arg.IndexOf('=');
			if (eq > 0) PlayerPrefs.SetString(arg.Substring(0, eq), arg.Substring(eq + 1));
		}
		Runtime.quitRequested = false;
		Runtime.sceneLoader = LoadScene;
		LoadScene(args[0]);
		RunUntilIdle();
		string line;
		while (!Runtime.quitRequested && (line = argInput.ReadLine()) != null)
		{
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#")) continue;
			Command(line);
			RunUntilIdle();
		}
		if (Runtime.quitRequested) Console.Out.WriteLine("quit");
		Runtime.Clear();
		return 0;
	}

	static void RunFor(float argSeconds)
	{
		float end = UnityEngine.Time.time + argSeconds;
		while (!Runtime.quitRequested && UnityEngine.Time.time < end) Runtime.Frame();
	}

	// Frames until nothing is left to run, or a minute of game time.
	static void RunUntilIdle()
	{
		float end = UnityEngine.Time.time + IdleLimit;
		do Runtime.Frame();
		while (!Runtime.quitRequested && Runtime.Busy && UnityEngine.Time.time < end);
	}

	static void Command(string argLine)
	{
		string[] words = argLine.Split(new[] { ' ' }, 2);
		string rest = words.Length > 1 ? words[1].Trim() : "";
		switch (words[0])
		{
		case "click":
			GameObject target = Find(rest);
			if (target == null) Console.Error.WriteLine("no active object at " + rest);
			else target.SendMessage("OnClick");
			break;
		case "tap":
			Runtime.Tap();
			break;
		case "type":
			string[] pathText = rest.Split(new[] { ' ' }, 2);
			GameObject field = Find(pathText[0]);
			UIInput input = field == null ? null : field.GetComponents<UIInput>().FirstOrDefault();
			if (input == null) Console.Error.WriteLine("no input field at " + pathText[0]);
			else
			{
				input.value = pathText.Length > 1 ? pathText[1] : "";
				input.Submit();
			}
			break;
		case "wait":
			RunFor(float.Parse(rest, CultureInfo.InvariantCulture));
			break;
		case "show":
			foreach (GameObject root in Runtime.Roots)
				Show(root, 0);
			break;
		case "scene":
			LoadScene(rest);
			break;
		default:
			Console.Error.WriteLine("unknown command: " + argLine);
			break;
		}
	}

	static GameObject Find(string argPath)
	{
		GameObject go = GameObject.Find(argPath);
		return go != null && go.activeInHierarchy ? go : null;
	}

	static void Show(GameObject argObj, int argDepth)
	{
		if (!argObj.activeSelf) return;
		StringBuilder sb = new StringBuilder(new string(' ', argDepth * 2) + argObj.name);
		List<string> names = new List<string>();
		foreach (IGrouping<Type, Component> group in argObj.GetComponents<Component>().Where(c => !(c is Transform)).GroupBy(c => GroupType(argObj, c.GetType())))
		{
			int kinds = group.Select(c => c.GetType()).Distinct().Count();
			if (kinds > 1) names.Add(group.Count() + " " + group.Key.Name + " (" + kinds + " kinds)");
			else names.AddRange(group.Select(c => c.GetType().Name));
		}
		if (names.Count > 0) sb.Append("  [" + string.Join(", ", names) + "]");
		foreach (Component c in argObj.GetComponents<Component>())
		{
			PropertyInfo text = c.GetType().GetProperty("text", typeof(string));
			if (text != null) sb.Append("  " + c.GetType().Name + ": \"" + text.GetValue(c) + "\"");
			if (c is Animation)
				foreach (AnimationState state in (Animation)c)
					if (((Animation)c).IsPlaying(state.name)) sb.Append("  Animation: " + state.name);
		}
		Console.Out.WriteLine(sb.ToString());
		foreach (Transform child in argObj.transform)
			Show(child.gameObject, argDepth + 1);
	}

	// Many components of one base (the buttons' handlers) are told as one count.
	static Type GroupType(GameObject argObj, Type argType)
	{
		for (Type b = argType.BaseType; b != null && b.Assembly == argType.Assembly; b = b.BaseType)
			if (argObj.GetComponents<Component>().Count(c => b.IsInstanceOfType(c)) > 8) return b;
		return argType;
	}

	public static void LoadScene(string argName)
	{
		string file = Path.Combine(AppContext.BaseDirectory, "Scenes", argName + ".txt");
		if (!File.Exists(file))
		{
			Debug.LogError("scene not found: " + argName);
			return;
		}
		Runtime.Clear(false);
		// An object kept from the scene before (DontDestroyOnLoad) is not made a second time.
		HashSet<string> kept = new HashSet<string>(Runtime.Roots.Select(r => r.name));
		Runtime.Load(() =>
		{
			foreach (string raw in File.ReadAllLines(file))
			{
				string line = raw.Trim();
				if (line.Length == 0 || line.StartsWith("#")) continue;
				int colon = line.IndexOf(':');
				if (kept.Contains(line.Substring(0, colon).Trim().Split('/')[0])) continue;
				GameObject go = Make(line.Substring(0, colon).Trim());
				List<string> words = Words(line.Substring(colon + 1));
				if (words.Count == 0) continue;
				object target = words[0] == "GameObject" ? (object)go : go.AddComponent(FindType(words[0]));
				foreach (string word in words.Skip(1))
				{
					int eq = word.IndexOf('=');
					Set(target, word.Substring(0, eq), word.Substring(eq + 1));
				}
			}
		});
	}

	static GameObject Make(string argPath)
	{
		string[] parts = argPath.Split('/');
		GameObject root = Runtime.Roots.FirstOrDefault(r => r.name == parts[0]);
		if (root == null)
		{
			root = new GameObject(parts[0]);
			Runtime.MarkSceneContent(root);
		}
		return parts.Length == 1 ? root : root.transform.Find(string.Join("/", parts.Skip(1))).gameObject;
	}

	static Type FindType(string argName)
	{
		foreach (Assembly a in new[] { typeof(csUIMainManager).Assembly, typeof(GameObject).Assembly })
		{
			Type t = a.GetTypes().FirstOrDefault(x => x.Name == argName);
			if (t != null) return t;
		}
		throw new InvalidDataException("no component named " + argName);
	}

	// Words split at spaces; a value in double quotes keeps its spaces.
	static List<string> Words(string argText)
	{
		List<string> words = new List<string>();
		StringBuilder sb = new StringBuilder();
		bool quoted = false;
		foreach (char ch in argText)
		{
			if (ch == '"') { quoted = !quoted; continue; }
			if (ch == ' ' && !quoted)
			{
				if (sb.Length > 0) words.Add(sb.ToString());
				sb.Clear();
				continue;
			}
			sb.Append(ch);
		}
		if (sb.Length > 0) words.Add(sb.ToString());
		return words;
	}

	// A field value as the prefab would hold it: a list (of words or of objects) is comma-separated, a linked object (or a component on it) is named by its path.
	static void Set(object argTarget, string argField, string argValue)
	{
		if (argTarget is GameObject && argField == "active")
		{
			((GameObject)argTarget).SetActive(bool.Parse(argValue));
			return;
		}
		Type t = argTarget.GetType();
		FieldInfo f = t.GetField(argField, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
		PropertyInfo p = f == null ? t.GetProperty(argField) : null;
		Type type = f != null ? f.FieldType : p != null ? p.PropertyType : null;
		if (type == null) throw new InvalidDataException(t.Name + " has no field " + argField);
		object value;
		if (type == typeof(string[])) value = argValue.Split(',');
		else if (type == typeof(GameObject[])) value = argValue.Split(',').Select(Make).ToArray();
		else if (type == typeof(GameObject)) value = Make(argValue);
		else if (typeof(Component).IsAssignableFrom(type)) value = Make(argValue).GetComponent(type);
		else if (type.IsEnum) value = Enum.Parse(type, argValue);
		else value = Convert.ChangeType(argValue, type, CultureInfo.InvariantCulture);
		if (f != null) f.SetValue(argTarget, value);
		else p.SetValue(argTarget, value);
	}
}
