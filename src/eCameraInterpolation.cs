/// <summary>
/// 스킬 카메라로 옮기는 방식: 바로 옮기거나 (Default) 따라가거나 (Follow).
/// </summary>
public enum eCameraInterpolation
{
	Default,
	Follow,
}
