// Stand-in of the game engine's legacy Animation: the clips it holds by name (AnimationState),
// and the one it plays. There are no models here, so a clip has no length: a played clip loops
// until Stop or another Play.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AnimationClip : Object
	{
	}

	public class AnimationState
	{
		public AnimationClip clip;
		public string name;
	}

	public class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> states = new List<AnimationState>();
		AnimationState playing;

		public bool isPlaying { get { return playing != null; } }

		// The clips the prefab holds, by name (a scene file sets them: clips=Idle00,Walk00).
		public string[] clips
		{
			set { foreach (string name in value) AddClip(new AnimationClip(), name); }
		}

		public bool IsPlaying(string argName)
		{
			return playing != null && playing.name == argName;
		}

		public AnimationState this[string argName]
		{
			get { return states.Find(s => s.name == argName); }
		}

		public AnimationClip GetClip(string argName)
		{
			AnimationState state = this[argName];
			return state == null ? null : state.clip;
		}

		public void AddClip(AnimationClip argClip, string argName)
		{
			states.Add(new AnimationState { clip = argClip, name = argName });
		}

		// A name it doesn't hold plays nothing.
		public bool Play(string argName)
		{
			playing = this[argName];
			return playing != null;
		}

		public void Stop()
		{
			playing = null;
		}

		public IEnumerator GetEnumerator()
		{
			return states.ToArray().GetEnumerator();
		}
	}
}
