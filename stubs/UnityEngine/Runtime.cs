// The engine's frame loop, as the stand-in runs it: the objects in play, the lifecycle calls
// (private methods found by name), Start before a behaviour's first Update, Update, LateUpdate and
// the coroutines each frame, at a fixed 1/30 s of game time per frame. The Player drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Runtime
	{
		internal static readonly List<GameObject> roots = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly HashSet<Behaviour> awoken = new HashSet<Behaviour>();
		static readonly HashSet<Behaviour> started = new HashSet<Behaviour>();
		static readonly List<Behaviour> enabled = new List<Behaviour>();
		static readonly HashSet<Behaviour> enabledSet = new HashSet<Behaviour>();
		internal static bool loading;

		public const float FrameTime = 1f / 30f;
		public static bool quitRequested;
		internal static string pendingScene;
		// Set by the Player: loads a scene by name, as the game's own scene change asks.
		public static Action<string> sceneLoader;

		// True while something is left to run: a coroutine.
		public static bool Busy
		{
			get { return coroutines.Count > 0; }
		}

		public static IEnumerable<GameObject> Roots
		{
			get { return roots.ToArray(); }
		}

		// Makes the objects built inside it scene content, whose Awake runs once all are made.
		public static void Load(Action argBuild)
		{
			loading = true;
			List<GameObject> before = new List<GameObject>(roots);
			try
			{
				argBuild();
			}
			finally
			{
				loading = false;
			}
			foreach (GameObject go in roots.ToArray())
				if (!before.Contains(go) && go.activeInHierarchy) ActiveChanged(go, true);
		}

		public static string PathOf(GameObject argObj)
		{
			Transform p = argObj.transform.parent;
			return p == null ? argObj.name : PathOf(p.gameObject) + "/" + argObj.name;
		}

		// An object the Player builds from a scene file is scene content.
		public static void MarkSceneContent(GameObject argObj)
		{
			argObj.sceneContent = true;
		}

		// A tap on the screen: the mouse button is down in the next frame.
		public static void Tap()
		{
			Input.tapFrame = Time.frameCount + 1;
		}

		// Ends the scene: every object but those kept with DontDestroyOnLoad; all with argAll.
		public static void Clear(bool argAll = true)
		{
			foreach (GameObject go in roots.ToArray())
				if (argAll || !go.keep) go.DestroyObject();
			if (argAll) coroutines.Clear();
		}

		static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> methods = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();

		internal static void Call(Component argComp, string argMethod)
		{
			KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(argComp.GetType(), argMethod);
			MethodInfo m;
			if (!methods.TryGetValue(key, out m))
			{
				for (Type t = key.Key; m == null && t != null && t != typeof(Component); t = t.BaseType)
					m = t.GetMethod(argMethod, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				methods[key] = m;
			}
			if (m == null) return;
			try
			{
				// A Start that is a coroutine runs as one, as the engine does it.
				IEnumerator routine = m.Invoke(argComp, null) as IEnumerator;
				if (routine != null && argComp is MonoBehaviour) ((MonoBehaviour)argComp).StartCoroutine(routine);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
		}

		internal static void Enable(Component argComp)
		{
			Behaviour b = argComp as Behaviour;
			if (b == null) return;
			if (awoken.Add(b)) Call(b, "Awake");
			// An Awake that hides its own object leaves it disabled, as the engine does.
			if (!b.enabled || b.destroyed || !b.gameObject.activeInHierarchy || !enabledSet.Add(b)) return;
			enabled.Add(b);
			Call(b, "OnEnable");
		}

		internal static void Disable(Component argComp)
		{
			Behaviour b = argComp as Behaviour;
			if (b == null || !enabledSet.Remove(b)) return;
			enabled.Remove(b);
			Call(b, "OnDisable");
		}

		internal static void ActiveChanged(GameObject argObj, bool argActive)
		{
			foreach (Component c in argObj.components.ToArray())
			{
				if (argActive && argObj.activeInHierarchy) Enable(c);
				if (!argActive) Disable(c);
			}
			if (!argActive)
				foreach (Coroutine co in coroutines.ToArray())
					if (co.owner.gameObject == argObj) co.Stop();
			foreach (Transform child in argObj.transform.children.ToArray())
				if (child.gameObject.activeSelf) ActiveChanged(child.gameObject, argActive);
		}

		// One frame: game time moves on, then Start, Update, LateUpdate and the coroutines that are due.
		public static void Frame()
		{
			Time.Advance(FrameTime);
			foreach (Behaviour b in enabled.ToArray())
			{
				if (!enabledSet.Contains(b)) continue;
				if (started.Add(b)) Call(b, "Start");
				if (enabledSet.Contains(b)) Call(b, "Update");
			}
			foreach (Behaviour b in enabled.ToArray())
				if (enabledSet.Contains(b) && started.Contains(b)) Call(b, "LateUpdate");
			foreach (Coroutine co in coroutines.ToArray())
				if (co.Ready()) co.Step();
			string scene = pendingScene;
			pendingScene = null;
			if (scene != null) sceneLoader(scene);
		}
	}
}
