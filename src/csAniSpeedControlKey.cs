/// <summary>
/// 스킬 연출의 애니메이션 속도 (SSpeed). 1 이 보통 속도.
/// </summary>
public class csAniSpeedControlKey
{
	public static double sspeed = 1;
}
