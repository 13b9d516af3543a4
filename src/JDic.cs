/*
 * Keeps a key list beside the dictionary so that index reads follow insertion order; both must
 * always change together.
 */
using System.Collections.Generic;

/// <summary>
/// 문자열 키 사전: 넣은 순서를 지키고 순번으로도 읽는다.
/// </summary>
public class JDic<T>
{
	List<string> keys = new List<string>();
	Dictionary<string, T> values = new Dictionary<string, T>();

	public int Count
	{
		get { return keys.Count; }
	}

	public T this[string argKey]
	{
		get { return values[argKey]; }
	}

	public T GetValueAt(int argIndex)
	{
		return values[keys[argIndex]];
	}

	public string GetKeyAt(int argIndex)
	{
		return keys[argIndex];
	}

	public bool ContainsKey(string argKey)
	{
		return values.ContainsKey(argKey);
	}

	public bool TryGetValue(string argKey, out T argValue)
	{
		return values.TryGetValue(argKey, out argValue);
	}

	public void Add(string argKey, T argValue)
	{
		// The dictionary is added to first, so a duplicate key throws before the list changes.
		values.Add(argKey, argValue);
		keys.Add(argKey);
	}

	public void Remove(string argKey)
	{
		// The list is touched only after a successful dictionary removal, so an unknown key
		// changes nothing; List.Remove is a linear search.
		if (values.Remove(argKey))
			keys.Remove(argKey);
	}

	public List<T> Values()
	{
		List<T> rev = new List<T>();
		for (int i = 0; i < keys.Count; i++)
			rev.Add(values[keys[i]]);
		return rev;
	}
}
