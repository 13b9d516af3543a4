/*
 * Uses the same ordered-key scheme keyed by Type, where only the indexer setter adds entries.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 형식 키 사전: 넣은 순서를 지키고 순번으로도 읽는다.
/// </summary>
public class JTDic<T>
{
	List<Type> keys = new List<Type>();
	Dictionary<Type, T> values = new Dictionary<Type, T>();

	public int Count
	{
		get { return keys.Count; }
	}

	public T this[Type argKey]
	{
		get { return values[argKey]; }
		set
		{
			// Setting an existing key replaces its value but keeps its original position.
			if (!values.ContainsKey(argKey))
				keys.Add(argKey);
			values[argKey] = value;
		}
	}

	public bool ContainsKey(Type argKey)
	{
		return values.ContainsKey(argKey);
	}

	public T GetValueAt(int argIndex)
	{
		return values[keys[argIndex]];
	}
}
