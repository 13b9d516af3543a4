// Replacement of the UI plugin's helper functions: AddMissingComponent, the component an object
// has, else a new one.
using UnityEngine;

public static class NGUITools
{
	public static T AddMissingComponent<T>(GameObject argObj) where T : Component
	{
		T comp = argObj.GetComponent<T>();
		return comp != null ? comp : argObj.AddComponent<T>();
	}
}
