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
	/// 목록 창의 칸 "Slot000", "Slot001" ...: 앞의 argCount 칸만 켠다.
	/// </summary>
	public static void ShowSlots(UnityEngine.Transform argList, int argCount)
	{
		foreach (UnityEngine.Transform slot in argList)
		{
			int index;
			if (slot.gameObject.name.StartsWith("Slot") && int.TryParse(slot.gameObject.name.Substring(4), out index))
				slot.gameObject.SetActive(index < argCount);
		}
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
