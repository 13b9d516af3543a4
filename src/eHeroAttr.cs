/// <summary>
/// 영웅 속성 (actor.attr 1..5), SCRx0004 의 이름.
/// </summary>
public enum eHeroAttr
{
	F = 1,
	H = 2,
	M = 3,
	L = 4,
	N = 5,
}
