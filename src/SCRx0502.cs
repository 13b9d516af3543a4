/*
 * Scripts one battle character whose basic attack is a three-hit blunt combo and whose skills are
 * coroutines. InitRes registers effect and sound keys by name, and the coroutines later play them
 * by the same strings. Init registers animation fades, sets attackLen and builds the skill
 * cameras, which coSkill1 and coSkill3 switch to. coAttack advances the group's attack step
 * partway through its first swing and finishes by calling CheckRunSpecialSkill. The two
 * coActiveSkill entry points remove this actor's step from the group and then run a skill. Each
 * skill coroutine pairs StartCo with EndCo, raises the heavy level to 20, restores it and ends
 * with SetIdle.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0502 : csScrActor
{
	/// <summary>
	/// Built in Init from the actor's bloc and handed to ChangeCamera by coSkill1; coSkill3 uses
	/// skill1Cam instead.
	/// </summary>
	private csCameraActor skillCam = null;
	private csCameraActor skill1Cam = null;
	private csCameraActor skill2Cam = null;

	public SCRx0502()
	{
	}

	/// <summary>
	/// InitResBasic runs before the character's own keys are registered. Each effect here is
	/// registered under a key equal to its asset name, and the same strings are passed to
	/// PlayEffect and PlaySound later.
	/// </summary>
	public override void InitRes()
	{
		InitResBasic();
		RegEffect("Effect_kakura_cut", "Effect_kakura_cut", true);
		RegEffect("Effect_kakura_s1_00", "Effect_kakura_s1_00", true);
		RegSound("char_normal_hit_attack_club_1");
		RegSound("char_normal_hit_attack_club_2");
		RegSound("char_normal_skill_attack_hit");
		RegSound("char_normal_skill_defence_protect");
	}

	public override void Init()
	{
		// damage
		RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		// A second Damaged00 entry, keyed to Damaged00 itself rather than default. It sets isreset
		// true and ispass false, and uses a start time of 0.2 against 0.1 for the entry from
		// default.
		RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		// attack
		RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		// All three combo clips fade in from default over 0.01 s with no start offset.
		RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");

		// Equals the front value of 1.5 that each combo DamageDesc sets.
		attackLen = 1.5;

		//camera
		if (actor.bloc == eBlocType.Me)
			skillCam = CreateCam(0, 1.5f, -5);
		else
			skillCam = CreateCam(-1.3f, 1.3f, -5);

		// skillCam above depends on whether bloc is Me, giving (0,1.5,-5) for Me and (-1.3,1.3,-5)
		// otherwise; skill1Cam gets (0,2,-6.5) on either side.
		if (actor.bloc == eBlocType.Me)
			skill1Cam = CreateCam(0, 2f, -6.5f);
		else
			skill1Cam = CreateCam(0, 2f, -6.5f);

		// skill2Cam sits furthest back, at (-3,2,-8), for either bloc.
		if (actor.bloc == eBlocType.Me)
			skill2Cam = CreateCam(-3, 2f, -8);
		else
			skill2Cam = CreateCam(-3, 2f, -8);
	}

	/// <summary>
	/// Dash attempts are not counted in this timing. The first hit lands 0.16 + 0.07 = 0.23 s after
	/// Attack00 starts, the second 0.23 s after Attack01 and the third 0.26 s after Attack02. After
	/// each of the first two hits there is a 0.3 s gap before the next dash attempt.
	/// </summary>
	public override IEnumerator coAttack()
	{
		// The index from StartCo is kept so the matching EndCo call at the end gets it back.
		int _coIndex = StartCo();

		int _attackStep = actor.grup.attackStep;

		// The heavy level is raised to 15 for the combo, above the heavyLevel 10 each hit carries.
		// SetDefaultHeavyLevel drops it right after the third hit.
		actor.SetOverheavylevel(15);

		yield return StartCoroutine(TryRunDash(0.1));

		RunAni("Attack00");
		actor.PlaySound("char_normal_hit_attack_club_1");

		yield return StartCoroutine(WaitSec(0.16));

		// Called 0.16 s into the first swing, before its hit lands, so the group's step moves on
		// while this combo keeps playing.
		actor.grup.NextStepAttack();

		yield return StartCoroutine(WaitSec(0.07));

		// Fields assigned after Default() override whatever it sets: knockback 0.2, back -1, front
		// 1.5, hitStun 0.5, heavyLevel 10, isDown false, blunt tag and damageRate 1. The second
		// and third hits rebuild a descriptor with the same values.
		DamageDesc dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1;
		dd.front = 1.5;
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.isDown = false;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.damageRate = 1;
		Damage(dd);

		yield return StartCoroutine(WaitSec(0.3));

		yield return StartCoroutine(TryRunDash(0.1));

		RunAni("Attack01");
		actor.PlaySound("char_normal_hit_attack_club_2");

		yield return StartCoroutine(WaitSec(0.23));

		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1;
		dd.front = 1.5;
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.isDown = false;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.damageRate = 1;
		Damage(dd);

		yield return StartCoroutine(WaitSec(0.3));

		yield return StartCoroutine(TryRunDash(0.1));

		RunAni("Attack02");
		actor.PlaySound("char_normal_hit_attack_club_1");

		yield return StartCoroutine(WaitSec(0.26));

		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1;
		dd.front = 1.5;
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.isDown = false;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.damageRate = 1;
		Damage(dd);

		actor.SetDefaultHeavyLevel();

		// The two waits add up to 1.04 s of recovery after the last hit, before EndCo and
		// CheckRunSpecialSkill.
		yield return StartCoroutine(WaitSec(0.54));

		yield return StartCoroutine(WaitSec(0.5));

		EndCo(_coIndex);
		CheckRunSpecialSkill();
	}

	/// <summary>
	/// The step at attackStepOrderIndex is removed first. argIsAuto then becomes call type 1 when
	/// true and 0 when false. Each of the five listed attr values runs coSkill1. Any other attr
	/// runs no skill, although the step has already been removed.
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
	/// Follows the same steps as coActiveSkill1, but every listed attr runs coSkill3.
	/// </summary>
	public override IEnumerator coActiveSkill2(bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

		eSkillCallType _callType = (eSkillCallType)((argIsAuto) ? 1 : 0);

		switch (actor.attr)
		{
			case (int)csActor2.eAttr.Type1:
					yield return StartCoroutine(coSkill3(_callType));
					break;
			case (int)csActor2.eAttr.Type2:
					yield return StartCoroutine(coSkill3(_callType));
					break;
			case (int)csActor2.eAttr.Type3:
					yield return StartCoroutine(coSkill3(_callType));
					break;
			case (int)csActor2.eAttr.Type4:
					yield return StartCoroutine(coSkill3(_callType));
					break;
			case (int)csActor2.eAttr.Type5:
					yield return StartCoroutine(coSkill3(_callType));
					break;
		}
	}

	/// <summary>
	/// The camera switches to skillCam before the dash. The camera is returned 0.5 s into Skill1,
	/// before the hit, so the hit plays on the default camera.
	/// </summary>
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		// Paired at the end with both actor.SetDefaultHeavyLevel and DefaultHeavyLevel.
		OverHeavyLevel(20);

		ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        yield return StartCoroutine(TryRunDash(0.1));

		RunAni("Skill1");

		FadeIn(0.1, new Color(0.5f , 0, 0.5f), 0.6);

		yield return StartCoroutine(WaitSec(0.5));

		csDefaultCamera.instance.ReturnCamera();

		actor.PlayEffect("Effect_kakura_s1_00");
		actor.Shake(0.3, 4, 0.1);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1, 0.6f, 0.6f);

		// The auto descriptor is used as returned, with no field overrides, unlike the combo hits.
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);

		// Skill1 runs 0.5 + 0.76 = 1.26 s to idle, not counting the dash.
		yield return StartCoroutine(WaitSec(0.76));

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);
		DefaultHeavyLevel();

		actor.SetIdle();
	}

	/// <summary>
	/// A variant with no camera, fade or effect: the hit comes 0.7 s into Skill2 and idle follows
	/// 0.7 s later.
	/// </summary>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		actor.SetOverheavylevel(20);

		MoveFront(0);

		RunAni("Skill2");

		yield return StartCoroutine(WaitSec(0.7));

		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);

		yield return StartCoroutine(WaitSec(0.7));

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);
		actor.SetIdle();
	}

	/// <summary>
	/// Uses skill1Cam. SSpeed drops to 0.5 and is restored to 1 after the hit, 0.4 + 0.2 = 0.6 s
	/// later. The heavy level resets before the final 0.7 s wait.
	/// </summary>
	public override IEnumerator coSkill3(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		actor.SetOverheavylevel(20);

		ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        MoveFront(0);

		RunAni("Skill3");

		// The cut effect plays only for the Me side, and only when the stage is not a big boss
		// stage.
		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
			actor.PlayEffect("Effect_kakura_cut", 0, 0, 0);

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_defence_protect", true, 1, 0.6f, 0.6f);

		SSpeed = 0.5;

		FadeIn(0.1, new Color(0.5f, 0, 0.5f), 0.6);

		yield return StartCoroutine(WaitSec(0.4));

		actor.Shake(0.3, 4, 0.1);

		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);

		// The camera returns just after the damage call, 0.4 s into Skill3.
		csDefaultCamera.instance.ReturnCamera();

		yield return StartCoroutine(WaitSec(0.2));

		SSpeed = 1;

		actor.SetDefaultHeavyLevel();

		yield return StartCoroutine(WaitSec(0.7));

		EndCo(_coIndex);

		actor.SetIdle();
	}

	/// <summary>
	/// Same shape as coSkill2 with the Skill4 clip: the hit comes at 0.8 s and idle follows 0.76 s
	/// later.
	/// </summary>
	public override IEnumerator coSkill4(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		actor.SetOverheavylevel(20);

		MoveFront(0);

		RunAni("Skill4");

		yield return StartCoroutine(WaitSec(0.8));

		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);

		yield return StartCoroutine(WaitSec(0.76));

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);
		actor.SetIdle();
	}
}
