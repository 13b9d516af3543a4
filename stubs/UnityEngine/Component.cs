// Stand-in of the game engine's Component, Behaviour and MonoBehaviour, with coroutines:
// StartCoroutine (an IEnumerator, or a method's name), nested coroutines, WaitForSeconds,
// StopCoroutine and StopAllCoroutines, run by the Runtime each frame.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject gameObjectValue;

		public GameObject gameObject { get { return gameObjectValue; } }
		public Transform transform { get { return gameObjectValue.transform; } }

		public T GetComponent<T>()
		{
			return gameObjectValue.GetComponent<T>();
		}

		public T[] GetComponents<T>()
		{
			return gameObjectValue.GetComponents<T>();
		}

		public T GetComponentInChildren<T>()
		{
			return gameObjectValue.GetComponentInChildren<T>();
		}

		public T[] GetComponentsInChildren<T>()
		{
			return gameObjectValue.GetComponentsInChildren<T>();
		}
	}

	public class Behaviour : Component
	{
		bool enabledValue = true;

		public bool enabled
		{
			get { return enabledValue; }
			set
			{
				if (enabledValue == value) return;
				bool active = gameObjectValue != null && gameObjectValue.activeInHierarchy;
				if (active && !value) Runtime.Disable(this);
				enabledValue = value;
				if (active && value) Runtime.Enable(this);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator argRoutine)
		{
			if (!gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the game object '" + gameObject.name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine(this, argRoutine);
			Runtime.coroutines.Add(co);
			co.Step();
			return co;
		}

		public Coroutine StartCoroutine(string argMethodName)
		{
			MethodInfo m = GetType().GetMethod(argMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null || m.GetParameters().Length != 0)
			{
				Debug.LogError("Coroutine '" + argMethodName + "' couldn't be started!");
				return null;
			}
			return StartCoroutine((IEnumerator)m.Invoke(this, null));
		}

		public void StopCoroutine(Coroutine argRoutine)
		{
			if (argRoutine != null) argRoutine.Stop();
		}

		/// <summary>
		/// This matches any of this behaviour's coroutines whose iterator came from a method of
		/// that name, however it was started; Unity's StopCoroutine(string) stops only coroutines
		/// that were started by name.
		/// </summary>
		public void StopCoroutine(string argMethodName)
		{
			foreach (Coroutine co in Runtime.coroutines.ToArray())
				if (co.owner == this && co.methodName == argMethodName) co.Stop();
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine co in Runtime.coroutines.ToArray())
				if (co.owner == this) co.Stop();
		}
	}
}
