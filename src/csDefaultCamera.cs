using UnityEngine;

/// <summary>
/// 전투 카메라의 대역: 지금 쓰는 스킬 카메라만 기억한다 (그리기와 흔들기는 렌더러의 일).
/// ReturnCamera 가 기본 카메라로 돌린다.
/// </summary>
public class csDefaultCamera : MonoBehaviour
{
	public static csDefaultCamera instance = null;

	public csCameraActor nowCam = null;
	public eCameraInterpolation nowInterpolation = eCameraInterpolation.Default;

	void Awake()
	{
		instance = this;
	}

	public void ChangeCamera(csCameraActor argCam, eCameraInterpolation argInterpolation)
	{
		nowCam = argCam;
		nowInterpolation = argInterpolation;
	}

	public void ReturnCamera()
	{
		nowCam = null;
	}
}
