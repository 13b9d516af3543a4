// Replacement of the UI plugin's label, the renderer's stand-in: prints
// "label <path>: <text>" when its text changes while its object is active, or when the object
// is activated. Its font size (what NGUIText measures with) and alpha are kept, not drawn.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	string mText = "";
	public int fontSize = 20;
	public float alpha = 1f;

	public string text
	{
		get { return mText; }
		set
		{
			if (value == null) value = "";
			if (mText == value) return;
			mText = value;
			if (gameObject.activeInHierarchy) Print();
		}
	}

	// Loads this label's settings into NGUIText, for its measurements.
	public void UpdateNGUIText()
	{
		NGUIText.fontSize = fontSize;
	}

	void OnEnable()
	{
		if (mText != "") Print();
	}

	void Print()
	{
		Debug.Log("label " + Runtime.PathOf(gameObject) + ": " + mText);
	}
}
