/*
 * Drives one melee battle character's combat as timed coroutines on top of csScrActor. InitRes
 * registers effects and sounds, and Init registers animation fades, including "r" entries that
 * name a base animation, and builds the skill cameras. coAttack runs a three-swing combo with a
 * dash attempt before each swing. Each swing deals a hand-built blunt hit. coActiveSkill1 and
 * coActiveSkill2 drop the queued attack step and run coSkill1 or coSkill2. These skills switch
 * camera, slow SSpeed, play a cut-in for the Me side outside big boss stages, and deal one
 * auto-built hit.
 */
using System.Collections;
using UnityEngine;

public class SCRx0904 : csScrActor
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
		// Each name must match a later PlayEffect or sound call; the two Effect_common entries are
		// registered alongside this character's own effects.
		RegEffect("Effect_ganayan_cut", "Effect_ganayan_cut", true);
		RegEffect("Effect_ganayan_cut00", "Effect_ganayan_cut00", true);
		RegEffect("Effect_ganayan_s1_00", "Effect_ganayan_s1_00", true);
		RegEffect("Effect_ganayan_s1_01", "Effect_ganayan_s1_01", true);
		RegEffect("Effect_ganayan_s2_00", "Effect_ganayan_s2_00", true);
		RegEffect("Effect_common_s03_03", "Effect_common_s03_03", true);
		RegEffect("Effect_common_s01", "Effect_common_s01", true);
		RegEffect("Effect_ganayan_attack00", "Effect_ganayan_attack00", true);
		RegEffect("Effect_ganayan_attack01", "Effect_ganayan_attack01", true);
		RegEffect("Effect_attack_tail06", "Effect_attack_tail06", true);
		RegSound("char_normal_hit_attack_club_1");
		RegSound("char_normal_hit_attack_club_2");
		RegSound("char_normal_skill_control_debuff");
		RegSound("char_normal_skill_heal_heal");
	}

	public override void Init()
	{
		RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		// The three swing animations share one fade setting of 0.01 s starting at 0.
		RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		// The "r" keys carry an aniname field pointing at the base swing, so they reuse Attack00
		// to Attack02 under another key.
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
		// Hits land 0.30 s after the first dash, 0.20 s after the second and 0.43 s after the
		// third. The combo then waits 0.36 s, restores the heavy level and waits 0.5 s more before
		// EndCo.
		int _coIndex = StartCo();
		int _attackStep = actor.grup.attackStep;
		// The actor holds heavy level 15 through the combo while each hit it deals carries
		// heavyLevel 10.
		actor.SetOverheavylevel(15);
		yield return StartCoroutine(TryRunDash(0.1));
		RunAni("Attack00");
		PlaySound("char_normal_hit_attack_club_1");
		yield return StartCoroutine(WaitSec(0.16));
		actor.PlayEffect("Effect_ganayan_attack00", csActor2.ePlayEffectAttackType.My, 1.0, new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, 0f), false, 0);
		actor.PlayEffect("Effect_attack_tail06", csActor2.ePlayEffectAttackType.My, 1.0, new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, 0f), false, 0);
		// The group's attack step advances once, after the first swing's windup and before its
		// hit.
		actor.grup.NextStepAttack();
		yield return StartCoroutine(WaitSec(0.14));
		// Each hit starts from default and Default() before its fields are set, so nothing from an
		// earlier hit carries into the next.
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
		// A dash attempt precedes each swing, and its duration is added before the swing's own
		// timings start.
		yield return StartCoroutine(TryRunDash(0.1));
		RunAni("Attack01");
		PlaySound("char_normal_hit_attack_club_2");
		yield return StartCoroutine(WaitSec(0.2));
		actor.PlayEffect("Effect_ganayan_attack00", csActor2.ePlayEffectAttackType.My, 1.0, new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, 0f), false, 0);
		actor.PlayEffect("Effect_attack_tail06", csActor2.ePlayEffectAttackType.My, 1.0, new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, 0f), false, 0);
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
		yield return StartCoroutine(WaitSec(0.33));
		yield return StartCoroutine(TryRunDash(0.1));
		RunAni("Attack02");
		PlaySound("char_normal_hit_attack_club_1");
		yield return StartCoroutine(WaitSec(0.3));
		actor.PlayEffect("Effect_attack_tail06", csActor2.ePlayEffectAttackType.My, 1.0, new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, 0f), false, 0);
		actor.PlayEffect("Effect_ganayan_attack01");
		yield return StartCoroutine(WaitSec(0.13));
		// Only the third swing shakes the actor, 0.13 s before its hit.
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
		// After the 0.2 dash the hit lands at 0.8 s. SSpeed resets and the camera returns 0.2 s
		// later, and ReturnCamera is called again after another 0.4 s before the heavy level is
		// restored.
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
			actor.PlayEffect("Effect_ganayan_cut00", 0.0, 0.0, 0.0);
		}
		// Fades in black with 0.5 as the third argument; coSkill2 uses the same fade.
		FadeIn(0.1, new Color(0.0f, 0.0f, 0.0f), 0.5);
		SSpeed = 0.7;
		yield return StartCoroutine(WaitSec(0.8));
		actor.PlayEffect("Effect_ganayan_s1_00");
		actor.PlayEffect("Effect_ganayan_s1_01");
		actor.Shake(0.4, 7.0, 0.35);
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
		yield return StartCoroutine(WaitSec(0.2));
		SSpeed = 1.0;
		csDefaultCamera.instance.ReturnCamera();
		yield return StartCoroutine(WaitSec(0.4));
		csDefaultCamera.instance.ReturnCamera();
		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle();
	}

	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		// The camera returns at 0.2 s, before the hit at 0.33 s. SSpeed is reset 0.27 s after the
		// hit, and the skill ends 0.8 s later at 1.40 s.
		int _coIndex = StartCo();
		actor.SetOverheavylevel(20);
		ChangeCamera(skill1Cam);
		MoveFront(0.0);
		RunAni("Skill2");
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal", true, 1f, 0.6f, 0.6f);
		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect("Effect_ganayan_cut", 0.0, 0.0, 0.0);
		}
		FadeIn(0.1, new Color(0.0f, 0.0f, 0.0f), 0.5);
		SSpeed = 0.7;
		yield return StartCoroutine(WaitSec(0.2));
		csDefaultCamera.instance.ReturnCamera();
		yield return StartCoroutine(WaitSec(0.13));
		actor.PlayEffect("Effect_ganayan_s2_00");
		actor.PlayEffect("Effect_common_s03_03");
		actor.PlayEffect("Effect_common_s01");
		SSpeed = 0.7;
		actor.Shake(0.4, 7.0, 0.35);
		// The auto-built hit is overridden to hitStun 0.5, knockback 1.0 and heavyLevel 21, one
		// above the 20 the actor holds during this skill.
		DamageDesc dd = CreateAutoDamageDesc();
		dd.hitStun = 0.5;
		dd.heavyLevel = 21;
		dd.knockback = 1.0;
		Damage(dd);
		yield return StartCoroutine(WaitSec(0.27));
		SSpeed = 1.0;
		yield return StartCoroutine(WaitSec(0.8));
		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle();
	}
}
