// Stand-in of the game engine's Transform: parent and children, lookups by name or path
// (FindChild, Find), local and world position, scale and rotation.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentValue;

		public Vector3 localPosition = Vector3.zero;
		public Vector3 localScale = Vector3.one;
		public Quaternion localRotation = Quaternion.identity;

		public Transform parent
		{
			get { return parentValue; }
			set { SetParent(value); }
		}

		/// <summary>
		/// Keeps the local position, rotation and scale, so the object moves in the world with its
		/// new parent. Unity's one-argument SetParent and its parent setter keep the world place
		/// instead.
		/// </summary>
		public void SetParent(Transform argParent)
		{
			if (parentValue == argParent) return;
			GameObject go = gameObject;
			bool before = !go.destroyed && go.activeInHierarchy;
			if (parentValue != null) parentValue.children.Remove(this);
			else Runtime.roots.Remove(go);
			parentValue = argParent;
			if (argParent != null) argParent.children.Add(this);
			else if (!go.destroyed) Runtime.roots.Add(go);
			bool after = !go.destroyed && go.activeInHierarchy;
			if (before != after) Runtime.ActiveChanged(go, after);
		}

		// With argWorldPositionStays the object keeps its place in the world, else its local place.
		public void SetParent(Transform argParent, bool argWorldPositionStays)
		{
			Vector3 world = position;
			SetParent(argParent);
			// Only the world position is kept. Unity also keeps the world rotation and scale.
			if (argWorldPositionStays) position = world;
		}

		public Transform root
		{
			get { return parentValue == null ? this : parentValue.root; }
		}

		public int childCount { get { return children.Count; } }

		public Transform GetChild(int argIndex)
		{
			return children[argIndex];
		}

		public IEnumerator GetEnumerator()
		{
			return children.ToArray().GetEnumerator();
		}

		internal Transform FindExisting(string argPath)
		{
			Transform t = this;
			foreach (string part in argPath.Split('/'))
			{
				Transform next = null;
				foreach (Transform c in t.children)
					if (c.gameObject.name == part) { next = c; break; }
				if (next == null) return null;
				t = next;
			}
			return t;
		}

		// In scene content a path that names nothing gives blank children of those names.
		public Transform Find(string argPath)
		{
			Transform t = FindExisting(argPath);
			// Unity's Find gives null for a path that names nothing.
			if (t != null || !gameObject.sceneContent) return t;
			t = this;
			foreach (string part in argPath.Split('/'))
			{
				Transform next = t.FindExisting(part);
				if (next == null)
				{
					GameObject go = new GameObject(part);
					go.sceneContent = true;
					go.transform.SetParent(t);
					next = go.transform;
				}
				t = next;
			}
			return t;
		}

		public Transform FindChild(string argPath)
		{
			return Find(argPath);
		}

		public Vector3 position
		{
			get
			{
				if (parentValue == null) return localPosition;
				return parentValue.TransformPoint(localPosition);
			}
			set
			{
				if (parentValue == null) { localPosition = value; return; }
				localPosition = parentValue.InverseTransformPoint(value);
			}
		}

		public Quaternion rotation
		{
			get { return parentValue == null ? localRotation : parentValue.rotation * localRotation; }
			set { localRotation = parentValue == null ? value : Quaternion.Inverse(parentValue.rotation) * value; }
		}

		public Vector3 lossyScale
		{
			get { return parentValue == null ? localScale : Vector3.Scale(parentValue.lossyScale, localScale); }
		}

		public Vector3 TransformPoint(Vector3 argPoint)
		{
			return position + rotation * Vector3.Scale(lossyScale, argPoint);
		}

		public Vector3 InverseTransformPoint(Vector3 argPoint)
		{
			Vector3 local = Quaternion.Inverse(rotation) * (argPoint - position);
			Vector3 s = lossyScale;
			return new Vector3(s.x == 0 ? 0 : local.x / s.x, s.y == 0 ? 0 : local.y / s.y, s.z == 0 ? 0 : local.z / s.z);
		}
	}
}
