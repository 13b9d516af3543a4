/*
 * Drives one melee battle character's combat as timed coroutines on top of csScrActor. InitRes
 * registers effects and sounds, one effect with a count of 10, and Init registers animation fades
 * and builds the skill cameras. coAttack runs a three-swing blunt combo with no effects, a dash
 * attempt before each swing and one hand-built hit per swing. coActiveSkill1 and coActiveSkill2
 * drop the queued attack step and run coSkill1 or coSkill2. These skills change camera and SSpeed,
 * play a cut-in for the Me side outside big boss stages, and deal one auto-built hit.
 */
using System.Collections;
using UnityEngine;

public class SCRx0905 : csScrActor
{
	/// <summary>
	/// Built in Init at (0, 1.3, -5); coSkill1 switches to it.
	/// </summary>
	private csCameraActor skillCam;

	/// <summary>
	/// Built in Init at (1, 1.5, -6.5); coSkill2 switches to it.
	/// </summary>
	private csCameraActor skill1Cam;

	private csCameraActor skill2Cam;

	public override void InitRes()
	{
		InitResBasic();
		RegEffect("Effect_hatti_cut", "Effect_hatti_cut", true);
		RegEffect("Effect_hatti_cut01", "Effect_hatti_cut01", true);
		RegEffect("Effect_hatti_s1_00", "Effect_hatti_s1_00", true);
		RegEffect("Effect_hatti_s1_01", "Effect_hatti_s1_01", true);
		// Registered with a count of 10; coSkill1 plays it through PlayEffectAutoTargets.
		RegEffectMulty("Effect_hatti_s2_00", "Effect_hatti_s2_00", 10, true);
		RegSound("char_normal_hit_attack_club_1");
		RegSound("char_normal_hit_attack_club_2");
		RegSound("char_normal_skill_control_debuff");
		RegSound("char_normal_skill_heal_heal");
	}

	public override void Init()
	{
		RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		// The "r" keys name a base swing through aniname, so they reuse Attack00 to Attack02 under
		// another key.
		RegAniFade("Attack00r", "default", "{ \"aniname\":\"Attack00\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack01r", "default", "{ \"aniname\":\"Attack01\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack02r", "default", "{ \"aniname\":\"Attack02\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		attackLen = 1.5;
		// Both branches build the same camera, so placement does not depend on actor.bloc.
		if (actor.bloc == eBlocType.Me)
		{
			skillCam = CreateCam(0f, 1.3f, -5f);
		}
		else
		{
			skillCam = CreateCam(0f, 1.3f, -5f);
		}
		if (actor.bloc == eBlocType.Me)
		{
			skill1Cam = CreateCam(1f, 1.5f, -6.5f);
		}
		else
		{
			skill1Cam = CreateCam(1f, 1.5f, -6.5f);
		}
		if (actor.bloc == eBlocType.Me)
		{
			skill2Cam = CreateCam(1f, 1.7f, -9f);
		}
		else
		{
			skill2Cam = CreateCam(1f, 1.7f, -9f);
		}
	}

	public override IEnumerator coAttack()
	{
		// Hits land 0.16 s after the first dash, 0.23 s after the second and 0.3 s after the
		// third. After 0.36 s the heavy level is restored, and EndCo follows 0.5 s later.
		int _coIndex = StartCo();
		int _attackStep = actor.grup.attackStep;
		// The actor holds heavy level 15 through the combo while each hit carries heavyLevel 10.
		actor.SetOverheavylevel(15);
		yield return StartCoroutine(TryRunDash(0.1));
		RunAni("Attack00");
		PlaySound("char_normal_hit_attack_club_1");
		yield return StartCoroutine(WaitSec(0.16));
		// The group's attack step advances once, right before the first hit.
		actor.grup.NextStepAttack();
		DamageDesc dd = default(DamageDesc);
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1.0;
		dd.front = 1.5;
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		Damage(dd);
		dd.damageRate = 1.0;
		yield return StartCoroutine(WaitSec(0.30));
		yield return StartCoroutine(TryRunDash(0.1));
		RunAni("Attack01");
		PlaySound("char_normal_hit_attack_club_2");
		yield return StartCoroutine(WaitSec(0.23));
		// Rebuilding from default and Default() keeps the previous hit's fields out of this one.
		dd = default(DamageDesc);
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1.0;
		dd.front = 1.5;
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.damageRate = 1.0;
		Damage(dd);
		yield return StartCoroutine(WaitSec(0.23));
		yield return StartCoroutine(TryRunDash(0.1));
		RunAni("Attack02");
		PlaySound("char_normal_hit_attack_club_1");
		yield return StartCoroutine(WaitSec(0.3));
		// Only the third swing shakes the actor, right before its hit.
		actor.Shake(0.2, 4.0, 0.2);
		dd = default(DamageDesc);
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1.0;
		dd.front = 1.5;
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.damageRate = 1.0;
		Damage(dd);
		yield return StartCoroutine(WaitSec(0.36));
		actor.SetDefaultHeavyLevel();
		yield return StartCoroutine(WaitSec(0.5));
		EndCo(_coIndex);
		CheckRunSpecialSkill();
	}

	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
		// The queued step is removed first, so an actor.attr outside 1 to 5 runs no skill yet
		// still loses the step.
		actor.grup.RemoveStep(actor.attackStepOrderIndex);
		// argIsAuto true gives By_Ctrl and false gives By_User.
		eSkillCallType _callType = (!argIsAuto) ? eSkillCallType.By_User : eSkillCallType.By_Ctrl;
		switch (actor.attr)
		{
		case 1:
			yield return StartCoroutine(coSkill1(_callType));
			break;
		case 2:
			yield return StartCoroutine(coSkill1(_callType));
			break;
		case 3:
			yield return StartCoroutine(coSkill1(_callType));
			break;
		case 4:
			yield return StartCoroutine(coSkill1(_callType));
			break;
		case 5:
			yield return StartCoroutine(coSkill1(_callType));
			break;
		}
	}

	public override IEnumerator coActiveSkill2(bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);
		eSkillCallType _callType = (!argIsAuto) ? eSkillCallType.By_User : eSkillCallType.By_Ctrl;
		switch (actor.attr)
		{
		case 1:
			yield return StartCoroutine(coSkill2(_callType));
			break;
		case 2:
			yield return StartCoroutine(coSkill2(_callType));
			break;
		case 3:
			yield return StartCoroutine(coSkill2(_callType));
			break;
		case 4:
			yield return StartCoroutine(coSkill2(_callType));
			break;
		case 5:
			yield return StartCoroutine(coSkill2(_callType));
			break;
		}
	}

	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		// After the 0.2 dash, the hit and the multi-target effect land at 0.6 s. SSpeed resets and
		// the camera returns at 0.8 s, and ReturnCamera is called again at 1.4 s before the heavy
		// level is restored.
		int _coIndex = StartCo();
		actor.SetOverheavylevel(20);
		ChangeCamera(skillCam);
		yield return StartCoroutine(TryRunDash(0.2));
		RunAni("Skill1");
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_debuff", true, 1f, 0.6f, 0.6f);
		// The cut-in plays only for the Me side and only outside big boss stages.
		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect("Effect_hatti_cut", 0.0, 0.0, 0.0);
		}
		FadeIn(0.1, new Color(0.0f, 0.0f, 0.0f), 0.5);
		SSpeed = 0.7;
		actor.PlayEffect("Effect_hatti_s1_00");
		yield return StartCoroutine(WaitSec(0.6));
		// Passes a one-element array of effect names for PlayEffectAutoTargets to play.
		actor.PlayEffectAutoTargets(new string[] { "Effect_hatti_s2_00" });
		actor.Shake(0.4, 7.0, 0.35);
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
		yield return StartCoroutine(WaitSec(0.2));
		SSpeed = 1.0;
		csDefaultCamera.instance.ReturnCamera();
		yield return StartCoroutine(WaitSec(0.6));
		csDefaultCamera.instance.ReturnCamera();
		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle();
	}

	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		// The effect plays and the camera returns at 0.6 s. The hit lands at 1.0 s, SSpeed is
		// reset at 1.2 s and the skill ends at 1.33 s.
		int _coIndex = StartCo();
		actor.SetOverheavylevel(20);
		ChangeCamera(skill1Cam);
		MoveFront(0.0);
		RunAni("Skill2");
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal", true, 1f, 0.6f, 0.6f);
		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect("Effect_hatti_cut01", 0.0, 0.0, 0.0);
		}
		FadeIn(0.1, new Color(0.0f, 0.0f, 0.0f), 0.5);
		SSpeed = 0.7;
		yield return StartCoroutine(WaitSec(0.6));
		// The effect registered as s1_01 is the one this skill plays, so renaming it in InitRes
		// must follow here.
		actor.PlayEffect("Effect_hatti_s1_01");
		csDefaultCamera.instance.ReturnCamera();
		yield return StartCoroutine(WaitSec(0.4));
		SSpeed = 0.7;
		actor.Shake(0.4, 7.0, 0.35);
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
		yield return StartCoroutine(WaitSec(0.2));
		SSpeed = 1.0;
		yield return StartCoroutine(WaitSec(0.13));
		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle();
	}
}
