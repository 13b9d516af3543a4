/// <summary>
/// 공용 도우미.
/// </summary>
public static class csUtil
{
	/// <summary>
	/// 보상의 영웅 번호를 영웅 테이블의 키로: 테이블에 없으면 뒤의 두 자리(초월, 각성)를 뗀다.
	/// </summary>
	public static string ValidHeroKeyName(string argKey)
	{
		if (csSystemData.instance.gameInfo.heros.ContainsKey(argKey) || argKey.Length <= 2)
			return argKey;
		return argKey.Substring(0, argKey.Length - 2);
	}

	/// <summary>
	/// argRoot 아래의 점으로 이은 경로 ("2D_GUI.Anchor_C") 의 객체.
	/// </summary>
	public static UnityEngine.GameObject GetObjectByFullPath(UnityEngine.GameObject argRoot, string argPath)
	{
		UnityEngine.Transform t = argRoot.transform.Find(argPath.Replace('.', '/'));
		return t == null ? null : t.gameObject;
	}
}
