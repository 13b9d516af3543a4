using UnityEngine;

/// <summary>
/// 늘 카메라를 바라보게 돌리는 것의 대역: 돌려 그리는 것은 렌더러의 일이라 여기서는 하는 일이 없다.
/// </summary>
public class csBillboard : MonoBehaviour
{
}
