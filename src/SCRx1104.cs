/*
 * Scripts a ranged character on csScrActor. Its combo makes no Damage call of its own and instead
 * fires one of three registered bullets per swing, while both skills hit through
 * CreateAutoDamageDesc. InitRes registers effects, bullets and sounds by name, and Init registers
 * fades and three cameras. The coroutines run them on WaitSec timelines bracketed by StartCo and
 * EndCo.
 */
using UnityEngine;
using System.Collections;

public class SCRx1104 : csScrActor
{
	public SCRx1104()
	{
	}

	csCameraActor skillCam;
	csCameraActor skill1Cam;
	csCameraActor skill2Cam;

	public override void InitRes()
	{
		InitResBasic();
		RegEffect("Effect_lana_cut00", "Effect_lana_cut00", true);
		RegEffect("Effect_attack_tail03");
		RegEffect("Effect_lana_s1_00", "Effect_lana_s1_00", true);
		RegEffect("Effect_lana_s1_01", "Effect_lana_s1_01", true);
		RegEffectMulty("Effect_lana_s1_10", "Effect_lana_s1_10", 10, true);
		RegEffect("Effect_lana_s2_00", "Effect_lana_s2_00", true);
		RegEffectMulty("Effect_lana_s2_01", "Effect_lana_s2_01", 10, true);
		// The three bullets share the same second and third arguments and differ only in the name
		// that ShotBullet uses.
		RegBullet("bulletx11041", "bulletx1104", "SCRBulletx0007");
		RegBullet("bulletx11042", "bulletx1104", "SCRBulletx0007");
		RegBullet("bulletx11043", "bulletx1104", "SCRBulletx0007");
		RegSound("char_normal_hit_sound_light_1");
		RegSound("char_normal_hit_sound_light_2");
		RegSound("char_main_skill_eunji_activea");
		RegSound("char_main_skill_eunji_activeb");
	}

	public override void Init()
	{
		RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, " +
			"\"starttime\" : 0.1 }");
		RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, " +
			"\"isreset\": true, " +
			"\"ispass\": false, " +
			"\"starttime\" : 0.2 }");
		RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, " +
			"\"starttime\" : 0.0 }");
		// The Attack self-transition sets isreset and clears ispass with a 0.0 start.
		RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, " +
			"\"isreset\": true, " +
			"\"ispass\": false, " +
			"\"starttime\" : 0.0 }");
		attackLen = 1.5;
		// skillCam and skill1Cam give x 0 on both branches, so only the else branches differ in
		// float notation.
		if (actor.bloc == eBlocType.Me)
			skillCam = CreateCam(0f, 1.7f, -5.5f);
		else
			skillCam = CreateCam(0.0f, 1.7f, -5.5f);

		if (actor.bloc == eBlocType.Me)
			skill1Cam = CreateCam(0f, 1.5f, -8f);
		else
			skill1Cam = CreateCam(0, 1.5f, -8);

		if (actor.bloc == eBlocType.Me)
			skill2Cam = CreateCam(2, 2f, -10.5f);
		else
			skill2Cam = CreateCam(2, 2f, -10.5f);
	}

	public override IEnumerator coAttack()
	{
		int _coIndex = StartCo();
		int _attackStep = actor.grup.attackStep;

		// Level 11 is set on the actor and restored by SetDefaultHeavyLevel after the third
		// bullet.
		actor.SetOverheavylevel(11);

		// 0
		MoveFront();
		yield return StartCoroutine(TryRunDash());
		RunAni("Attack00");
		actor.PlaySound("char_normal_hit_sound_light_1");
		// Bullets leave 0.16 + 0.04 = 0.2 s after Attack00, 0.26 s after Attack01 and 0.3 s after
		// Attack02, where a shake accompanies the third bullet.
		yield return StartCoroutine(WaitSec(0.16));
		actor.grup.NextStepAttack();
		actor.PlayEffect("Effect_attack_tail03", csActor2.ePlayEffectAttackType.My, 1, new Vector3(0, 0, 0), new Vector3(0, 0, 0), false, 0);
		// 20
		yield return StartCoroutine(WaitSec(0.04));
		ShotBullet("bulletx11041");
		// 30
		yield return StartCoroutine(WaitSec(0.26));

		// 40
		RunAni("Attack01");
		actor.PlaySound("char_normal_hit_sound_light_2");
		actor.PlayEffect("Effect_attack_tail03", csActor2.ePlayEffectAttackType.My, 1, new Vector3(0, 0, 0), new Vector3(0, 0, 0), false, 0);
		yield return StartCoroutine(WaitSec(0.26));

		// 130
		ShotBullet("bulletx11042");
		yield return StartCoroutine(WaitSec(0.2));

		RunAni("Attack02");
		actor.PlaySound("char_normal_hit_sound_light_1");
		actor.PlayEffect("Effect_attack_tail03", csActor2.ePlayEffectAttackType.My, 1, new Vector3(0, 0, 0), new Vector3(0, 0, 0), false, 0);
		// 130
		yield return StartCoroutine(WaitSec(0.3));

		actor.Shake(0.1f, 3, 0.15f);

		ShotBullet("bulletx11043");

		yield return StartCoroutine(WaitSec(0.36));

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);

		CheckRunSpecialSkill();
	}

	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

		eSkillCallType callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Default;
		switch(actor.attr)
		{
			case 1:
				yield return StartCoroutine(coSkill1(callType));
				break;
			case 2:
				yield return StartCoroutine(coSkill1(callType));
				break;
			case 3:
				yield return StartCoroutine(coSkill1(callType));
				break;
			case 4:
				yield return StartCoroutine(coSkill1(callType));
				break;
			case 5:
				yield return StartCoroutine(coSkill1(callType));
				break;

		}
		yield break;
	}

	public override IEnumerator coActiveSkill2(bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

		eSkillCallType callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Default;
		switch(actor.attr)
		{
			case 1:
				yield return StartCoroutine(coSkill2(callType));
				break;
			case 2:
				yield return StartCoroutine(coSkill2(callType));
				break;
			case 3:
				yield return StartCoroutine(coSkill2(callType));
				break;
			case 4:
				yield return StartCoroutine(coSkill2(callType));
				break;
			case 5:
				yield return StartCoroutine(coSkill2(callType));
				break;

		}
		yield break;
	}

	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		ChangeCamera(skillCam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
		// The heavy level is raised only for a manual call, when argIsAuto was false. The
		// SetDefaultHeavyLevel at the end runs for both call types.
		if (argCallType == eSkillCallType.Default)
			actor.SetOverheavylevel(20);
		// 0
		MoveFront();
		// 0
		RunAni("Skill1");
		if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
			actor.PlayEffect("Effect_lana_cut00", 0, 0, 0);
		FadeIn(0.5f, new Color(0, 0, 0.3f), 1.1f);
		SSpeed = 0.7;
		actor.PlayEffect("Effect_lana_s1_00");
		actor.PlayEffect("Effect_lana_s1_01");
		// 0
		// 300
		yield return StartCoroutine(WaitSec(0.2));
		ChangeCamera(skill2Cam);
		actor.PlayEffect("Effect_attack_tail03", csActor2.ePlayEffectAttackType.My, 1, new Vector3(0, 0, 0), new Vector3(0, 0, 0), false, 0);
		yield return StartCoroutine(WaitSec(0.8));
		// The camera moves to skill2Cam at 0.2 s, and the hit comes at 0.2 + 0.8 = 1.0 s, at the
		// same moment SSpeed returns to 1.
		SSpeed = 1;
		// 400
		actor.PlayEffectAutoTargets("Effect_lana_s1_10");
		actor.Shake(0.4f, 6f, 0.25f);
		DamageDesc _dd = CreateAutoDamageDesc();
		Damage(_dd);

		// 400
		yield return StartCoroutine(WaitSec(0.2));
		csDefaultCamera.instance.ReturnCamera();

		yield return StartCoroutine(WaitSec(0.4));

		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);

		actor.SetIdle();

		// After SetIdle, the coroutine yields one more frame before it ends.
		yield return null;
	}

	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		// The level is always raised here, whatever argCallType is, and no camera sound cue plays.
		actor.SetOverheavylevel(20);

		ChangeCamera(skill1Cam);
		MoveFront();
		RunAni("Skill2");
		if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
			actor.PlayEffect("Effect_lana_s2_00", 0, 0, 0);

		FadeIn(0.2f, new Color(0, 0.1f, 0.8f), 0.8f);
		SSpeed = 0.7;

		// 0
		yield return StartCoroutine(WaitSec(0.6));
		// The camera return, SSpeed reset and hit all happen 0.6 s after Skill2, followed by 0.73
		// s of recovery before the heavy level is restored.
		csDefaultCamera.instance.ReturnCamera();
		// 53
		actor.PlayEffectAutoTargets("Effect_lana_s2_01");
		SSpeed = 1;
		actor.Shake(0.4f, 6f, 0.25f);
		DamageDesc _dd = CreateAutoDamageDesc();
		Damage(_dd);

		// 53
		yield return StartCoroutine(WaitSec(0.73));

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);

		actor.SetIdle();		
	}
}
