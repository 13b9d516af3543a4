// Replacement of the UI plugin's scroll view. There is no screen to drag it on here, so its
// content never leaves the start and ResetPosition has nothing to move.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
	public void ResetPosition()
	{
	}
}
