using UnityEngine;

/// <summary>
/// 3D 자리 (trans3D) 위에 2D 화면의 것 (trans2D) 을 매 프레임 둔다. 카메라 투영은 렌더러의 일이라
/// 이 대역은 자리를 그대로 옮긴다.
/// </summary>
public class cs3D2DSynchro : MonoBehaviour
{
	public Transform trans3D;
	public Transform trans2D;

	public static void Synchro(Transform argTrans3D, Transform argTrans2D)
	{
		argTrans2D.position = argTrans3D.position;
	}

	void Update()
	{
		if (trans2D.gameObject.activeSelf)
			Synchro(trans3D, trans2D);
	}
}
