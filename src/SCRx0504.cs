using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0504 : csScrActor
{
	private csCameraActor skillCam = null;
	private csCameraActor skill1Cam = null;
	private csCameraActor skill2Cam = null;

	public SCRx0504()
	{
	}

	/// <summary>
	/// Effect_ring_s3_00 is a multi key for the asset Effect_ring_s1_00, not an s3 asset.
	/// ring_s2_00 is a multi key for Effect_ring_s2_00, which is also registered singly. coSkill1
	/// and coSkill3 pass these multi keys to PlayEffectAutoTargets.
	/// </summary>
	public override void InitRes()
	{
		InitResBasic();
		RegEffect("Effect_ring_cut", "Effect_ring_cut", true);
		RegEffect("Effect_ring_cut00", "Effect_ring_cut00", true);
		RegEffect("Effect_ring_s1_00", "Effect_ring_s1_00", true);
		RegEffect("Effect_ring_s1_01", "Effect_ring_s1_01", true);
		RegEffect("Effect_ring_s2_00", "Effect_ring_s2_00", true);
		RegEffectMulty("Effect_ring_s3_00", "Effect_ring_s1_00", 10, true);
		RegEffectMulty("ring_s2_00", "Effect_ring_s2_00", 10, true);
		// The three keys share the bulletx0102 prefab and the SCRBulletx0102 script. coAttack
		// fires each once, in the order 1, 2, 3.
		RegBullet("bulletx01021", "bulletx0102", "SCRBulletx0102");
		RegBullet("bulletx01022", "bulletx0102", "SCRBulletx0102");
		RegBullet("bulletx01023", "bulletx0102", "SCRBulletx0102");
		RegSound("char_normal_hit_sound_light_1");
		RegSound("char_normal_hit_sound_light_2");
		RegSound("char_normal_skill_attack_hit");
		RegSound("char_normal_skill_heal_heal");
	}

	public override void Init()
	{
		// damage
		RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		// attack1
		RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		//attack2
		RegAniFade("Attack00r", "default", "{ \"aniname\":\"Attack00\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack01r", "default", "{ \"aniname\":\"Attack01\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack02r", "default", "{ \"aniname\":\"Attack02\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");


		// attackLen is 1.5, as in the melee characters, although the hits here come from bullets.
		attackLen = 1.5;

		//camera
		if (actor.bloc == eBlocType.Me)
			skillCam = CreateCam(0, 1.3f, -6);
		else
			skillCam = CreateCam(0, 1.3f, -6);

		// All three cameras are centred on x 0 and use the same offset for either bloc. Only
		// skillCam is passed to ChangeCamera in this class.
		if (actor.bloc == eBlocType.Me)
			skill1Cam = CreateCam(0, 1.5f, -8f);
		else
			skill1Cam = CreateCam(0, 1.5f, -8f);

		if (actor.bloc == eBlocType.Me)
			skill2Cam = CreateCam(0, 1.8f, -10f);
		else
			skill2Cam = CreateCam(0, 1.8f, -10f);
	}

	/// <summary>
	/// The combo never calls Damage, so any hit comes from the bullets. The bullets fire 0.30 s,
	/// 0.26 s and 0.3 s into the three swings.
	/// </summary>
	public override IEnumerator coAttack()
	{
		int _coIndex = StartCo();

		int _attackStep = actor.grup.attackStep;

		// Raised to 11 here instead of 15, and reset right after the third bullet.
		OverHeavyLevel(11);

		yield return StartCoroutine(TryRunDash(0.15));

		//attack00
		RunAni("Attack00");
		actor.PlaySound("char_normal_hit_sound_light_1");

		yield return StartCoroutine(WaitSec(0.16));

		// Called 0.16 s in, before the first bullet leaves at 0.16 + 0.14 = 0.30 s.
		actor.grup.NextStepAttack();

		yield return StartCoroutine(WaitSec(0.14));

		ShotBullet("bulletx01021", 1);

		yield return StartCoroutine(WaitSec(0.36));

		//attack01
		MoveDash(0.5, 0.2);

		// The second and third swings use MoveDash, called without yield (second argument 0.2,
		// then 0.3), so the swing starts without waiting for it.
		RunAni("Attack01");
		actor.PlaySound("char_normal_hit_sound_light_2");

		yield return StartCoroutine(WaitSec(0.26));

		// Fired 0.26 s into Attack01; a 0.4 s wait follows before the third swing.
		ShotBullet("bulletx01022", 1);

		yield return StartCoroutine(WaitSec(0.4));

		//attack02
		MoveDash(0.5, 0.3);

		RunAni("Attack02");
		actor.PlaySound("char_normal_hit_sound_light_1");

		yield return StartCoroutine(WaitSec(0.3));

		ShotBullet("bulletx01023", 1);

		// The heavy level resets at the third bullet, then 0.5 s of recovery runs before EndCo.
		actor.SetDefaultHeavyLevel();

		yield return StartCoroutine(WaitSec(0.5));

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);
		CheckRunSpecialSkill();
	}

	/// <summary>
	/// Removes the step, maps argIsAuto to 1 or 0 and runs coSkill1 for each of the five attr
	/// cases.
	/// </summary>
	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

		eSkillCallType _callType = (eSkillCallType)((argIsAuto) ? 1 : 0);

		switch (actor.attr)
		{
			case (int)csActor2.eAttr.Type1:
					yield return StartCoroutine(coSkill1(_callType));
					break;
			case (int)csActor2.eAttr.Type2:
					yield return StartCoroutine(coSkill1(_callType));
					break;
			case (int)csActor2.eAttr.Type3:
					yield return StartCoroutine(coSkill1(_callType));
					break;
			case (int)csActor2.eAttr.Type4:
					yield return StartCoroutine(coSkill1(_callType));
					break;
			case (int)csActor2.eAttr.Type5:
					yield return StartCoroutine(coSkill1(_callType));
					break;
		}
	}

	/// <summary>
	/// Same steps, with every listed attr running coSkill3.
	/// </summary>
	public override IEnumerator coActiveSkill2(bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

		eSkillCallType _callType = (eSkillCallType)((argIsAuto) ? 1 : 0);

		switch (actor.attr)
		{
			case (int)csActor2.eAttr.Type5:
					yield return StartCoroutine(coSkill3(_callType));
					break;
			case (int)csActor2.eAttr.Type4:
					yield return StartCoroutine(coSkill3(_callType));
					break;
			case (int)csActor2.eAttr.Type3:
					yield return StartCoroutine(coSkill3(_callType));
					break;
			case (int)csActor2.eAttr.Type2:
					yield return StartCoroutine(coSkill3(_callType));
					break;
			case (int)csActor2.eAttr.Type1:
					yield return StartCoroutine(coSkill3(_callType));
					break;
		}
	}

	/// <summary>
	/// Switches to skillCam before the 0.2 s dash. The cut effect plays only for Me outside big
	/// boss stages. SSpeed is 0.7 from the fade until the camera returns.
	/// </summary>
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		actor.SetOverheavylevel(20);

		ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        yield return StartCoroutine(TryRunDash(0.2));

		RunAni("Skill1");

		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
			actor.PlayEffect("Effect_ring_cut00", 0, 0, 0);

		FadeIn(0.3, new Color(0, 0, 0), 0.7);

		SSpeed = 0.7;

		yield return StartCoroutine(WaitSec(0.3));
		// The first effect plays 0.3 s in; at 0.6 s the auto-target effect, sound and damage come
		// together.
		actor.PlayEffect("Effect_ring_s1_01");

		yield return StartCoroutine(WaitSec(0.3));
		SSpeed = 0.7;
		
		// Uses the key registered with RegEffectMulty, which maps to the Effect_ring_s1_00 asset.
		actor.PlayEffectAutoTargets("Effect_ring_s3_00");
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1, 0.6f, 0.6f);

		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);

		yield return StartCoroutine(WaitSec(1.0));
		// The camera returns after a 1.0 s hold past the hit, and only then does SSpeed go back to
		// 1.
		csDefaultCamera.instance.ReturnCamera();
		SSpeed = 1;

		EndCo(_coIndex);

		actor.SetDefaultHeavyLevel();
		actor.SetIdle();
	}

	/// <summary>
	/// Runs at SSpeed 1 during the fade. After 0.4 s the camera returns and SSpeed drops to 0.7 for
	/// the hit and the following 1 s.
	/// </summary>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		actor.SetOverheavylevel(20);

		MoveFront(0);
		ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        RunAni("Skill2");

		FadeIn(0.3, new Color(0, 0, 0), 0.7);

		SSpeed = 1;

		yield return StartCoroutine(WaitSec(0.4));
		csDefaultCamera.instance.ReturnCamera();

		SSpeed = 0.7;

		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);

		yield return StartCoroutine(WaitSec(1));
		SSpeed = 1;
		
		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);
		actor.SetIdle();
	}

	/// <summary>
	/// Uses the heal sound, yet still applies a damage descriptor. The camera returns and SSpeed
	/// goes back to 1 at 0.86 s, just before the hit.
	/// </summary>
	public override IEnumerator coSkill3(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		actor.SetOverheavylevel(20);

		MoveFront(0);
		ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");

        RunAni("Skill3");

		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
			actor.PlayEffect("Effect_ring_cut", 0, 0, 0);

		FadeIn(0.3, new Color(0, 0, 0.5f), 0.7);

		SSpeed = 0.7;

		yield return StartCoroutine(WaitSec(0.86));

		SSpeed = 1;
		csDefaultCamera.instance.ReturnCamera();

		actor.PlayEffectAutoTargets("ring_s2_00");
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal", true, 1, 0.6f, 0.6f);

		// Overrides the auto descriptor with hitStun 0.5, heavyLevel 21, knockback 1 and the
		// LightAttack tag.
		DamageDesc dd = CreateAutoDamageDesc();
		dd.hitStun = 0.5;
		dd.heavyLevel = 21;
		dd.knockback = 1;
		dd.tag = DamageDesc.eDamageTag.LightAttack;
		Damage(dd);

		yield return StartCoroutine(WaitSec(0.64));

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);
		actor.SetIdle();
	}
}
