using UnityEngine;

/// <summary>
/// 버튼 기능(FunN_*, eFN_*, sFN_*)의 기반. csUIMainManager.FuntionClassInit 이 붙이고,
/// 버튼이 눌리면 csUIMainManager.RunFunction 이 OnFunction 을 부른다.
/// </summary>
public class csFunction : MonoBehaviour
{
	public virtual void OnFunction(csBtn argBtn)
	{
	}
}
