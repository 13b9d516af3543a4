/// <summary>
/// 속성 (actor.attr 1..5), SCRx0007, SCRx0101 의 이름.
/// </summary>
public enum Attribute
{
	fire = 1,
	cold = 2,
	elect = 3,
	wind = 4,
	light = 5,
}
