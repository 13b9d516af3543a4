// Replacement of the UI plugin's text helper: escaping of its colour markup ([RRGGBB] ... [-]),
// and the printed size of a text in the settings a label loads (UILabel.UpdateNGUIText), with a
// fixed-width font: each printed character is fontSize wide, a line wraps at rectWidth.
using System;
using System.Text.RegularExpressions;
using UnityEngine;

public static class NGUIText
{
	public static int fontSize = 20;
	public static int rectWidth = 1000000;

	// A "[" becomes "[[]", which prints as "[" and starts no tag.
	public static string EscapeSymbols(string argText)
	{
		return argText.Replace("[", "[[]");
	}

	public static Vector2 CalculatePrintedSize(string argText)
	{
		string printed = Regex.Replace(argText, @"\[([0-9A-Fa-f]{6}|-)\]", "").Replace("[[]", "[");
		float width = 0;
		int lines = 0;
		foreach (string line in printed.Split('\n'))
		{
			float lineWidth = line.Length * fontSize;
			lines += Math.Max(1, (int)Math.Ceiling(lineWidth / rectWidth));
			width = Math.Max(width, Math.Min(lineWidth, rectWidth));
		}
		return new Vector2(width, lines * fontSize);
	}
}
