// Replacement of the UI plugin's panel: the widgets under it are drawn together (by the renderer).
using UnityEngine;

public class UIPanel : MonoBehaviour
{
}
