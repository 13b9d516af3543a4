/// <summary>
/// 속성 (actor.attr 1..5). Dark 는 Earth 자리의 다른 이름이다.
/// </summary>
public enum eAttr
{
	Fire = 1,
	Water = 2,
	Wind = 3,
	Earth = 4,
	Dark = 4,
	Light = 5,
}
