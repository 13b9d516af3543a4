using UnityEngine;

/// <summary>
/// 모델의 레이어 바꾸기: 이 객체와 그 아래 모두를 한 레이어로 (어느 카메라가 그리는지).
/// </summary>
public class csLayerControl : MonoBehaviour
{
	public void ChangeLayer(string argLayerName)
	{
		int layer = LayerMask.NameToLayer(argLayerName);
		foreach (Transform t in GetComponentsInChildren<Transform>())
			t.gameObject.layer = layer;
	}
}
