using UnityEngine;

/// <summary>
/// 스킬 카메라 하나: 전투원에게서 떨어진 자리 (x 는 진영에 따라 뒤집힌다, y 높이, z 거리).
/// 화면을 그리는 것은 렌더러의 일이라 여기서는 자리만 든다.
/// </summary>
public class csCameraActor
{
	public csActor2 target;
	public Vector3 offset;
}
