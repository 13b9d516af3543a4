using System.Collections.Generic;

/// <summary>
/// 정수 키 사전 (refIndex 로 전투원을 찾는다).
/// </summary>
public class JIDic<T>
{
	Dictionary<int, T> values = new Dictionary<int, T>();

	public void Add(int argKey, T argValue)
	{
		values.Add(argKey, argValue);
	}

	public void Remove(int argKey)
	{
		values.Remove(argKey);
	}

	public bool TryGetValue(int argKey, out T argValue)
	{
		return values.TryGetValue(argKey, out argValue);
	}
}
