/// <summary>
/// 무게 단계: 맞은 쪽의 단계보다 높은 타격만 경직과 밀림을 준다 (low 11, mid 16, high 21).
/// </summary>
public enum eHeavyLevel
{
	Level11 = 11,
	Level16 = 16,
	Level21 = 21,
}
