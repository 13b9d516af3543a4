// Stand-in of the game engine's object model (UnityEngine.Object): names, Destroy,
// Instantiate and FindObjectOfType over the objects the Runtime holds.
using System;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name = "";
		internal bool destroyed;

		public static implicit operator bool(Object argObj)
		{
			return !ReferenceEquals(argObj, null) && !argObj.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object argOther)
		{
			return this == (argOther as Object);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			// Gives the short type name, as in "Cube (GameObject)". Unity prints the full name, as
			// in "Cube (UnityEngine.GameObject)".
			return name + " (" + GetType().Name + ")";
		}

		public static void Destroy(Object argObj)
		{
			if (!argObj) return;
			GameObject go = argObj as GameObject;
			if (go != null) { go.DestroyObject(); return; }
			Component comp = argObj as Component;
			if (comp != null) comp.gameObject.RemoveComponent(comp);
		}

		public static void DontDestroyOnLoad(Object argObj)
		{
			GameObject go = argObj as GameObject ?? ((Component)argObj).gameObject;
			// Marks the whole root as kept even when called on a child. Unity keeps only root
			// objects and warns for the others.
			go.transform.root.gameObject.keep = true;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			foreach (GameObject root in Runtime.roots.ToArray())
			{
				T found = root.GetComponentInChildren<T>();
				if (found != null) return found;
			}
			return null;
		}

		public static Object Instantiate(Object argOriginal)
		{
			GameObject go = argOriginal as GameObject;
			if (go == null) go = ((Component)argOriginal).gameObject;
			GameObject copy = go.Clone(null);
			Component comp = argOriginal as Component;
			if (comp != null) return copy.GetComponent(comp.GetType());
			return copy;
		}

		public static T Instantiate<T>(T argOriginal) where T : Object
		{
			return (T)Instantiate((Object)argOriginal);
		}

		public static Object Instantiate(Object argOriginal, Vector3 argPosition, Quaternion argRotation)
		{
			Object copy = Instantiate(argOriginal);
			Transform t = copy is GameObject ? ((GameObject)copy).transform : ((Component)copy).transform;
			t.position = argPosition;
			t.rotation = argRotation;
			return copy;
		}
	}
}
