/*
 * Drives one battle character's combat as timed coroutines on top of csScrActor. InitRes registers
 * the effects, bullets and sounds by name, and Init registers animation fade settings and builds
 * three skill cameras that the skill coroutines switch to. coAttack plays a three-swing combo that
 * fires one bullet per swing. coActiveSkill1 and coActiveSkill2 drop the actor's queued attack
 * step and run coSkill1 or coSkill2. Each skill slows SSpeed, shows a cut-in, returns the camera,
 * and deals one auto-built hit before the actor goes idle.
 */
using System.Collections;
using UnityEngine;

public class SCRx0902 : csScrActor
{
	/// <summary>
	/// Built in Init at offset (0, 2, -5.5); coSkill1 switches to it.
	/// </summary>
	private csCameraActor skillCam;

	/// <summary>
	/// Built in Init at offset (0, 2, -6.5); coSkill2 switches to it.
	/// </summary>
	private csCameraActor skill1Cam;

	private csCameraActor skill2Cam;

	public override void InitRes()
	{
		InitResBasic();
		// Every name registered here must match a later PlayEffect, ShotBullet or sound call, or
		// that call has nothing registered to play.
		RegEffect("Effect_maznoon_cut00", "Effect_maznoon_cut00", true);
		RegEffect("Effect_maznoon_s2_00", "Effect_maznoon_s2_00", true);
		RegEffect("Effect_maznoon_s2_01", "Effect_maznoon_s2_01", true);
		RegEffect("Effect_maznoon_s1_03", "Effect_maznoon_s1_03", true);
		RegEffect("Effect_maznoon_s1_00", "Effect_maznoon_s1_00", true);
		RegEffect("Effect_maznoon_s1_01", "Effect_maznoon_s1_01", true);
		RegEffect("Effect_maznoon_s1_02", "Effect_maznoon_s1_02", true);
		// All three bullets are registered from the same bullet source and script, so the swings
		// differ only by the key ShotBullet passes.
		RegBullet("bulletx09021", "bulletx0304s1", "SCRBulletx0007");
		RegBullet("bulletx09022", "bulletx0304s1", "SCRBulletx0007");
		RegBullet("bulletx09023", "bulletx0304s1", "SCRBulletx0007");
		RegSound("char_normal_hit_sound_light_1");
		RegSound("char_normal_hit_sound_light_2");
		RegSound("char_normal_skill_attack_hit");
		RegSound("char_normal_skill_control_ability_improve");
	}

	public override void Init()
	{
		// Each animation gets two fade entries, one keyed "default" and one keyed by its own name;
		// the second adds isreset and ispass and, for Damaged00, a later starttime (0.2 against
		// 0.1).
		RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");
		attackLen = 1.5;
		// Both branches build the same camera, so camera placement does not depend on actor.bloc.
		if (actor.bloc == eBlocType.Me)
		{
			skillCam = CreateCam(0f, 2f, -5.5f);
		}
		else
		{
			skillCam = CreateCam(0f, 2f, -5.5f);
		}
		if (actor.bloc == eBlocType.Me)
		{
			skill1Cam = CreateCam(0f, 2f, -6.5f);
		}
		else
		{
			skill1Cam = CreateCam(0f, 2f, -6.5f);
		}
		if (actor.bloc == eBlocType.Me)
		{
			skill2Cam = CreateCam(0f, 2f, -8f);
		}
		else
		{
			skill2Cam = CreateCam(0f, 2f, -8f);
		}
	}

	public override IEnumerator coAttack()
	{
		// After the dash, bullets fire at 0.16 s, 0.72 s and 1.68 s, and the combo ends at 2.08 s
		// (0.16+0.46+0.10+0.56+0.40+0.4).
		int _coIndex = StartCo();
		int _attackStep = actor.grup.attackStep;
		// Heavy level 11 holds for the whole combo and is restored by SetDefaultHeavyLevel just
		// before EndCo.
		OverHeavyLevel(11);
		MoveFront(0.0);
		yield return StartCoroutine(TryRunDash(0.0));
		RunAni("Attack00");
		actor.PlaySound("char_normal_hit_sound_light_1");
		yield return StartCoroutine(WaitSec(0.16));
		// The group's attack step moves on after the first swing's windup, before the first bullet
		// leaves.
		actor.grup.NextStepAttack();
		ShotBullet("bulletx09021", 1.0);
		yield return StartCoroutine(WaitSec(0.46));
		RunAni("Attack01");
		actor.PlaySound("char_normal_hit_sound_light_2");
		yield return StartCoroutine(WaitSec(0.10));
		ShotBullet("bulletx09022", 1.0);
		yield return StartCoroutine(WaitSec(0.56));
		RunAni("Attack02");
		actor.PlaySound("char_normal_hit_sound_light_1");
		yield return StartCoroutine(WaitSec(0.40));
		ShotBullet("bulletx09023", 1.0);
		yield return StartCoroutine(WaitSec(0.4));
		actor.SetDefaultHeavyLevel();
		// EndCo takes the index StartCo returned, pairing the two calls around the combo.
		EndCo(_coIndex);
		CheckRunSpecialSkill();
	}

	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
		// The queued step is removed before the switch, so if actor.attr is outside 1 to 5 no
		// skill runs but the step is still gone.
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
		// Damage lands 1.06 s in (0.50+0.56) and the skill ends at 1.46 s; SSpeed goes 0.7, then
		// 0.6, then back to 1.0 just before the hit.
		int _coIndex = StartCo();
		OverHeavyLevel(20);
		ChangeCamera(skillCam);
		MoveFront(0.0);
		RunAni("Skill1");
		// The cut-in plays only for the Me side and only outside big boss stages.
		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect("Effect_maznoon_cut00", 0.0, 0.0, 0.0);
		}
		SSpeed = 0.7;
		FadeIn(0.1, new Color(0.5f, 0.0f, 0.0f), 0.8);
		yield return StartCoroutine(WaitSec(0.50));
		SSpeed = 0.6;
		actor.PlayEffect("Effect_maznoon_s1_01");
		actor.PlayEffect("Effect_maznoon_s1_02");
		yield return StartCoroutine(WaitSec(0.56));
		csDefaultCamera.instance.ReturnCamera();
		SSpeed = 1.0;
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
		actor.Shake(0.3, 5.0, 0.15);
		yield return StartCoroutine(WaitSec(0.40));
		DefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle();
		// Yields one more frame after the actor is set idle.
		yield return null;
	}

	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		// All three skill effects start together; at 0.93 s SSpeed returns to 1.0, the camera
		// returns and damage lands, and the skill ends at 1.40 s.
		int _coIndex = StartCo();
		actor.SetOverheavylevel(20);
		ChangeCamera(skill1Cam);
		MoveFront(0.0);
		RunAni("Skill2");
		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect("Effect_maznoon_s1_00", 0.0, 0.0, 0.0);
		}
		SSpeed = 0.7;
		FadeIn(0.1, new Color(0.5f, 0.0f, 0.0f), 0.8);
		actor.PlayEffect("Effect_maznoon_s2_00");
		actor.PlayEffect("Effect_maznoon_s2_01");
		actor.PlayEffect("Effect_maznoon_s1_03");
		yield return StartCoroutine(WaitSec(0.93));
		SSpeed = 1.0;
		csDefaultCamera.instance.ReturnCamera();
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_ability_improve", true, 1f, 0.6f, 0.6f);
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
		actor.Shake(0.3, 5.0, 0.15);
		yield return StartCoroutine(WaitSec(0.47));
		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle();
	}
}
