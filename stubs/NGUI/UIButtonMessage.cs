// Replacement of the UI plugin's button message: a click sends functionName to the behaviours
// of target, as the prefab wires it.
using UnityEngine;

public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName = "";

	void OnClick()
	{
		if (target != null) target.SendMessage(functionName);
	}
}
