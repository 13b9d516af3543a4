using UnityEngine;

/// <summary>
/// 요일 던전 선택 창.
/// </summary>
public class csDayDungeonSelect : MonoBehaviour
{
	public csDayDungeonInfo _csDayDungeonInfo;

	void Awake()
	{
		_csDayDungeonInfo = transform.FindChild("Info").GetComponent<csDayDungeonInfo>();
	}
}
