/// <summary>
/// 떠오르는 숫자의 종류: 피해 (치명, 막기, 관통의 조합), 회복과 상태 피해, 반사, 복수, 스팀팩.
/// </summary>
public enum eDamageLabelType
{
	NormalDamage,
	CriticalDamage,
	BlockDamage,
	PenetrateDamage,
	BlockCriticalDamage,
	CriticalPenetrateDamage,
	BlockPenetrateDamage,
	BlockCriticalPenetrateDamage,
	Heal,
	Poison,
	BloodHeal,
	Burn,
	Frostbite,
	Bleed,
	Reflect,
	Revenge,
	Steampack,
}
