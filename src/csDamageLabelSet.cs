/// <summary>
/// 피해 숫자의 설정 묶음 (csDamageLabel._DamageLabel, 쓰이지 않는다).
/// </summary>
public class csDamageLabelSet
{
}
