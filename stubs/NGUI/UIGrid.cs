// Replacement of the UI plugin's grid: Reposition lays its active children out in one column,
// cellHeight apart, in their order.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public float cellHeight = 0f;

	public void Reposition()
	{
		int row = 0;
		foreach (Transform child in transform)
			if (child.gameObject.activeSelf) child.localPosition = new Vector3(0, -cellHeight * row++, 0);
	}
}
