// Replacement of the UI plugin's atlas: the sheet that sprites are cut from (no art here).
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
}
