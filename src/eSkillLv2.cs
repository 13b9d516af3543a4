/// <summary>
/// 스킬 속성 (actor.attr 1..5), SCRx0109, SCRx0201 의 이름.
/// </summary>
public class eSkillLv2
{
	public enum SkillAttribute
	{
		FIRE = 1,
		ICE = 2,
		WIND = 3,
		EARTH = 4,
		LIGHT = 5,
	}
}
