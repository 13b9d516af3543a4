/// <summary>
/// 한 번의 타격: 범위 (바라보는 쪽으로 back..front), 피해 배율, 무게 단계, 경직, 밀림, 다운.
/// 값 형식이라 default(DamageDesc) 로도 만들고, 쓰기 전에 Default() 로 채운다.
/// </summary>
public struct DamageDesc
{
	public enum eDamageTag
	{
		BluntAttack,
		SlashAttack,
		LightAttack,
		BulletAttack,
	}

	public double knockback;
	public double back;
	public double front;
	public double hitStun;
	public double damageRate;
	public int heavyLevel;
	public bool isDown;
	public eDamageTag tag;

	public void Default()
	{
		knockback = 0;
		back = 0;
		front = 0;
		hitStun = 0;
		damageRate = 1;
		heavyLevel = 10;
		isDown = false;
		tag = eDamageTag.BluntAttack;
	}
}
