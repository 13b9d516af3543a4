// Stand-in of the game engine's coroutine: a stack of IEnumerators stepped each frame by
// the Runtime; a yielded WaitForSeconds waits game time, a yielded Coroutine or IEnumerator
// runs nested until it ends, anything else waits one frame.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public class WaitForSeconds : YieldInstruction
	{
		internal float seconds;

		public WaitForSeconds(float argSeconds)
		{
			seconds = argSeconds;
		}
	}

	public class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		internal readonly string methodName;
		readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		float resumeTime;
		Coroutine waitFor;
		internal bool done;

		internal Coroutine(MonoBehaviour argOwner, IEnumerator argRoutine)
		{
			owner = argOwner;
			stack.Push(argRoutine);
			string typeName = argRoutine.GetType().Name;
			int end = typeName.IndexOf('>');
			methodName = typeName.StartsWith("<") && end > 0 ? typeName.Substring(1, end - 1) : typeName;
		}

		internal void Stop()
		{
			done = true;
			Runtime.coroutines.Remove(this);
		}

		internal bool Ready()
		{
			if (done) return false;
			if (waitFor != null && !waitFor.done) return false;
			return Time.time >= resumeTime;
		}

		// Runs until the next yield; a nested coroutine started here runs at once too.
		internal void Step()
		{
			waitFor = null;
			while (!done && stack.Count > 0)
			{
				IEnumerator top = stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					Stop();
					return;
				}
				if (!more) { stack.Pop(); continue; }
				object y = top.Current;
				if (y is WaitForSeconds) { resumeTime = Time.time + Math.Max(((WaitForSeconds)y).seconds, Time.deltaTime * 0.5f); return; }
				if (y is Coroutine) { waitFor = (Coroutine)y; return; }
				if (y is IEnumerator) { stack.Push((IEnumerator)y); continue; }
				resumeTime = Time.time + Time.deltaTime * 0.5f;
				return;
			}
			if (stack.Count == 0) Stop();
		}
	}
}
