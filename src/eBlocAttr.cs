/// <summary>
/// 속성 (actor.attr 1..5), SCRx0102, SCRx0103 의 이름.
/// </summary>
public enum eBlocAttr
{
	physic = 1,
	magic = 2,
	fire = 3,
	water = 4,
	light = 5,
}
