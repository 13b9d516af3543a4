/*
 * Moves a fired bullet along the stage in battle time after Shot sets its owner, start and
 * direction, and destroys it on its first hit or when it leaves range or the stage.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 총알 스크립트 (SCRBulletx####) 바탕: 쏜 전투원이 바라보는 쪽으로 날아가 처음 닿은 적을 치고 사라진다.
/// 무대 끝이나 range 를 넘으면 그냥 사라진다.
/// </summary>
public class csScrBullet : MonoBehaviour
{
	public double speed = 12;
	public double range = 12;

	public csActor2 owner;
	public double pos;
	public float dir;
	public DamageDesc dd;
	double flown = 0;
	List<csActor2> listTargets = new List<csActor2>();

	public void Shot(csActor2 argOwner, double argDamageRate, double argPos)
	{
		owner = argOwner;
		pos = argPos;
		dir = argOwner.GetDir();
		dd.Default();
		dd.damageRate = argDamageRate;
		dd.tag = DamageDesc.eDamageTag.BulletAttack;
		transform.localPosition = new Vector3((float)pos, 1, 0);
	}

	void Update()
	{
		double step = speed * csBattleManager.GetDeltaTime();
		double from = pos;
		pos += dir * step;
		flown += step;
		transform.localPosition = new Vector3((float)pos, 1, 0);
		// The whole segment swept this frame is searched, so moving left from 3.0 to 2.8 checks
		// 2.8 to 3.0.
		csActorManager2.instance.GetTargetsInArea(owner.refIndex, listTargets, System.Math.Min(from, pos), System.Math.Max(from, pos));
		if (listTargets.Count > 0)
		{
			// Only listTargets[0] is hit, picked by the comparer for the travel direction.
			listTargets.Sort(dir > 0 ? (System.Comparison<csActor2>)csActor2.CompareRight : csActor2.CompareLeft);
			listTargets[0].OnDamage(owner, dd);
			Destroy(gameObject);
		}
		else if (flown >= range || pos < csStage.instance.leftMax || pos > csStage.instance.rightMax)
		{
			Destroy(gameObject);
		}
	}
}
