// Stand-in of the game engine's GameObject: components, activation and the lifecycle calls
// (Awake and OnEnable on an active object, OnDisable, OnDestroy), as the engine makes them.
// An object that is scene content (loaded from a scene file, made by Instantiate or
// Resources.Load) answers a lookup that finds nothing with a blank placeholder.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool sceneContent;
		internal bool keep;
		internal bool asset;
		bool activeSelfValue = true;

		public int layer;
		public string tag = "Untagged";

		public Transform transform { get; private set; }
		public GameObject gameObject { get { return this; } }

		public GameObject() : this("New Game Object") { }

		public GameObject(string argName)
		{
			name = argName;
			transform = new Transform();
			transform.gameObjectValue = this;
			components.Add(transform);
			Runtime.roots.Add(this);
		}

		public bool activeSelf { get { return activeSelfValue; } }

		public bool activeInHierarchy
		{
			get
			{
				if (destroyed || !activeSelfValue) return false;
				Transform p = transform.parent;
				// While the Runtime is loading, every root, and so every object under it, reads
				// inactive; Unity has no such state.
				return p == null ? !Runtime.loading : p.gameObject.activeInHierarchy;
			}
		}

		public void SetActive(bool argActive)
		{
			if (activeSelfValue == argActive) return;
			bool before = activeInHierarchy;
			activeSelfValue = argActive;
			bool after = activeInHierarchy;
			if (before != after) Runtime.ActiveChanged(this, after);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type argType)
		{
			Component comp = (Component)Activator.CreateInstance(argType);
			comp.gameObjectValue = this;
			comp.name = name;
			components.Add(comp);
			if (activeInHierarchy) Runtime.Enable(comp);
			return comp;
		}

		internal void RemoveComponent(Component argComp)
		{
			if (!components.Remove(argComp)) return;
			if (activeInHierarchy) Runtime.Disable(argComp);
			Runtime.Call(argComp, "OnDestroy");
			argComp.destroyed = true;
		}

		public T GetComponent<T>()
		{
			object comp = GetComponent(typeof(T));
			return comp == null ? default(T) : (T)comp;
		}

		public Component GetComponent(Type argType)
		{
			foreach (Component c in components)
				if (argType.IsInstanceOfType(c)) return c;
			// Unity's GetComponent returns null here and adds nothing.
			if (sceneContent && typeof(Component).IsAssignableFrom(argType) && !argType.IsAbstract)
				return AddComponent(argType);
			return null;
		}

		public T[] GetComponents<T>()
		{
			List<T> found = new List<T>();
			foreach (Component c in components)
				if (c is T) found.Add((T)(object)c);
			return found.ToArray();
		}

		public T GetComponentInChildren<T>()
		{
			foreach (Component c in components)
				if (c is T) return (T)(object)c;
			foreach (Transform child in transform.children.ToArray())
			{
				if (!child.gameObject.activeSelf) continue;
				T found = child.gameObject.GetComponentInChildren<T>();
				if (found != null) return found;
			}
			return default(T);
		}

		public T[] GetComponentsInChildren<T>()
		{
			List<T> found = new List<T>(GetComponents<T>());
			foreach (Transform child in transform.children)
				if (child.gameObject.activeSelf) found.AddRange(child.gameObject.GetComponentsInChildren<T>());
			return found.ToArray();
		}

		// Calls the named method on every behaviour of this object, as the engine's messages do.
		public void SendMessage(string argMethod)
		{
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour) Runtime.Call(c, argMethod);
		}

		public static GameObject Find(string argPath)
		{
			foreach (GameObject root in Runtime.roots.ToArray())
			{
				if (!root.activeInHierarchy) continue;
				// A name without a slash matches only a root here, while Unity's Find finds an
				// active object of that name at any depth.
				string[] parts = argPath.TrimStart('/').Split(new[] { '/' }, 2);
				if (root.name != parts[0]) continue;
				if (parts.Length == 1) return root;
				Transform t = root.transform.FindExisting(parts[1]);
				if (t != null) return t.gameObject;
			}
			return null;
		}

		// The first active object with that tag.
		public static GameObject FindWithTag(string argTag)
		{
			foreach (GameObject root in Runtime.roots.ToArray())
			{
				GameObject found = root.FindTagged(argTag);
				if (found != null) return found;
			}
			return null;
		}

		GameObject FindTagged(string argTag)
		{
			if (!activeInHierarchy) return null;
			if (tag == argTag) return this;
			foreach (Transform child in transform.children.ToArray())
			{
				GameObject found = child.gameObject.FindTagged(argTag);
				if (found != null) return found;
			}
			return null;
		}

		internal void DestroyObject()
		{
			if (destroyed) return;
			if (activeInHierarchy) Runtime.ActiveChanged(this, false);
			foreach (Transform child in transform.children.ToArray())
				child.gameObject.DestroyObject();
			foreach (Component c in components.ToArray())
			{
				Runtime.Call(c, "OnDestroy");
				c.destroyed = true;
			}
			transform.SetParent(null);
			Runtime.roots.Remove(this);
			destroyed = true;
		}

		// Copies this object and its children, with each component's fields; references into
		// the copied hierarchy point at the copies.
		internal GameObject Clone(Transform argParent)
		{
			Dictionary<object, object> map = new Dictionary<object, object>();
			GameObject copy = CloneTree(argParent, map);
			foreach (KeyValuePair<object, object> pair in map)
			{
				if (!(pair.Key is Component) || pair.Key is Transform) continue;
				for (Type t = pair.Key.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
				{
					// Every instance field is copied, private and non-serialized ones too, where
					// Unity's Instantiate copies only serialized fields.
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						object value = f.GetValue(pair.Key);
						object mapped;
						if (value != null && map.TryGetValue(value, out mapped)) value = mapped;
						f.SetValue(pair.Value, value);
					}
				}
			}
			// A loaded asset waits inactive; its copy is active, as a prefab saved active gives.
			copy.activeSelfValue = activeSelfValue || asset;
			if (copy.activeInHierarchy) Runtime.ActiveChanged(copy, true);
			return copy;
		}

		GameObject CloneTree(Transform argParent, Dictionary<object, object> argMap)
		{
			GameObject copy = new GameObject(name);
			copy.sceneContent = true;
			copy.activeSelfValue = argParent == null ? false : activeSelfValue;
			copy.transform.SetParent(argParent);
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localScale = transform.localScale;
			copy.transform.localRotation = transform.localRotation;
			argMap[this] = copy;
			argMap[transform] = copy.transform;
			foreach (Component c in components)
			{
				if (c is Transform) continue;
				Component cc = (Component)Activator.CreateInstance(c.GetType());
				cc.gameObjectValue = copy;
				cc.name = name;
				copy.components.Add(cc);
				argMap[c] = cc;
			}
			foreach (Transform child in transform.children)
				child.gameObject.CloneTree(copy.transform, argMap);
			return copy;
		}
	}
}
