using UnityEngine;

/// <summary>
/// 전투 무대: 왼쪽과 오른쪽 끝. 전투원은 이 안에서만 움직이고 밀린다.
/// </summary>
public class csStage : MonoBehaviour
{
	public static csStage instance = null;

	public double leftMax = -8;
	public double rightMax = 8;

	void Awake()
	{
		instance = this;
	}
}
