// Stand-in of the game engine's small services: game time, logging, settings (PlayerPrefs),
// random numbers, Application and the system language.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; private set; }
		public static float deltaTime { get { return Runtime.FrameTime; } }
		public static int frameCount { get; private set; }

		internal static void Advance(float argSeconds)
		{
			time += argSeconds;
			frameCount++;
		}
	}

	public static class Debug
	{
		public static void Log(object argMessage)
		{
			Console.Out.WriteLine(argMessage);
		}

		public static void LogWarning(object argMessage)
		{
			Console.Error.WriteLine("warning: " + argMessage);
		}

		public static void LogError(object argMessage)
		{
			Console.Error.WriteLine("error: " + argMessage);
		}

		public static void LogException(Exception argException)
		{
			Console.Error.WriteLine("exception: " + argException);
		}
	}

	// The settings: the Player puts each key=value of its command line here.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public static bool HasKey(string argKey) { return values.ContainsKey(argKey); }
		public static void DeleteKey(string argKey) { values.Remove(argKey); }
		public static void DeleteAll() { values.Clear(); }
		/// <summary>
		/// Values live only in memory for the life of the process, so Save does nothing; Unity
		/// writes them to disk.
		/// </summary>
		public static void Save() { }

		public static void SetString(string argKey, string argValue) { values[argKey] = argValue; }
		public static void SetInt(string argKey, int argValue) { values[argKey] = argValue.ToString(); }

		public static string GetString(string argKey, string argDefault = "")
		{
			string v;
			return values.TryGetValue(argKey, out v) ? v : argDefault;
		}

		public static int GetInt(string argKey, int argDefault = 0)
		{
			int n;
			return int.TryParse(GetString(argKey, null), out n) ? n : argDefault;
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		// A float between the two ends, as the engine's float Range gives.
		public static float Range(float argMin, float argMax)
		{
			// NextDouble stays below 1, so argMax itself never comes back here, unlike Unity's
			// float Range, which includes it.
			return argMin + (float)random.NextDouble() * (argMax - argMin);
		}
	}

	public static class Input
	{
		internal static int tapFrame = -1;

		public static bool GetMouseButtonDown(int argButton)
		{
			return argButton == 0 && Time.frameCount == tapFrame;
		}
	}

	public enum SystemLanguage
	{
		Chinese, English, Korean, Thai, ChineseSimplified, ChineseTraditional, Unknown
	}

	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier
		{
			// This is the machine's name, not the device id Unity gives.
			get { return Environment.MachineName; }
		}
	}

	public static class Application
	{
		// The scene changes at the end of the frame, as the engine does it.
		public static void LoadLevel(string argName)
		{
			Runtime.pendingScene = argName;
		}

		public static SystemLanguage systemLanguage
		{
			get
			{
				switch (System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
				{
				case "ko": return SystemLanguage.Korean;
				case "th": return SystemLanguage.Thai;
				case "zh": return SystemLanguage.Chinese;
				default: return SystemLanguage.English;
				}
			}
		}

		public static void Quit()
		{
			Runtime.quitRequested = true;
		}
	}
}
