using UnityEngine;

/// <summary>
/// 요일 던전 정보: 고른 난이도.
/// </summary>
public class csDayDungeonInfo : MonoBehaviour
{
	public int iDiffcult = 0;

	public void SetDiffcultCount(int argDiffcult)
	{
		iDiffcult = argDiffcult;
		transform.FindChild("Diffcult").GetComponent<UILabel>().text = (argDiffcult + 1).ToString();
	}
}
