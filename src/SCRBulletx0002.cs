/// <summary>
/// 총알 스크립트 SCRBulletx0002 (RegBullet 이 이름으로 부른다): 날아가 처음 닿은 적을 친다.
/// </summary>
public class SCRBulletx0002 : csScrBullet
{
}
