// Replacement of the UI plugin's scrolling text list: keeps its paragraphs, newest last.
using System.Collections.Generic;
using UnityEngine;

public class UITextList : MonoBehaviour
{
	public int paragraphHistory = 100;
	readonly List<string> mParagraphs = new List<string>();

	public void Clear()
	{
		mParagraphs.Clear();
	}

	public void Add(string argText)
	{
		mParagraphs.Add(argText);
		if (mParagraphs.Count > paragraphHistory) mParagraphs.RemoveAt(0);
	}
}
