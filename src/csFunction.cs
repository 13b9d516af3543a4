using UnityEngine;

/// <summary>
/// 버튼 기능(FunN_*, eFN_*, sFN_*)의 기반. csUIMainManager.FuntionClassInit 이 붙인다.
/// </summary>
public class csFunction : MonoBehaviour
{
}
