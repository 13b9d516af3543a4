// Replacement of the UI plugin's text input: the text typed into it (value), and its submit,
// which sends functionName to the behaviours of eventReceiver, as the prefab wires it.
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public string value = "";
	public GameObject eventReceiver;
	public string functionName = "OnSubmit";

	public void Submit()
	{
		if (eventReceiver != null) eventReceiver.SendMessage(functionName);
	}
}
