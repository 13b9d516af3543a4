/*
 * Drives one melee character's scripted actions as Unity coroutines built on csScrActor. InitRes
 * registers the effects and sounds that the coroutines later play by name. Init registers
 * animation fades and builds three skill cameras whose offsets depend on whether actor.bloc is
 * eBlocType.Me. coAttack plays a three-swing combo. coActiveSkill1 and coActiveSkill2 remove this
 * actor's attack step from the group and then run coSkill1 or coSkill2. Those coroutines pass the
 * index returned by StartCo to EndCo and space their steps with WaitSec.
 */
using UnityEngine;
using System.Collections;

public class SCRx1102 : csScrActor
{
	public SCRx1102()
	{
	}

	/// <summary>
	/// These cameras are built once in Init and selected with ChangeCamera during skills, and
	/// csDefaultCamera.instance.ReturnCamera switches back.
	/// </summary>
	csCameraActor skillCam;
	csCameraActor skill1Cam;
	csCameraActor skill2Cam;

	public override void InitRes()
	{
		InitResBasic();
		RegEffect("Effect_attack_tail03");
		RegEffect("Effect_attack_tail08");
		RegEffect("Effect_boris_cut", "Effect_boris_cut", true);
		RegEffect("Effect_boris_s1_01", "Effect_boris_s1_01", true);
		// The effects registered through RegEffectMulty with the argument 10 are exactly the ones
		// this class plays with PlayEffectAutoTargets, while every other effect is played through
		// PlayEffect.
		RegEffectMulty("Effect_boris_s1_00", "Effect_boris_s1_00", 10, true);
		RegEffect("Effect_boris_s2_01", "Effect_boris_s2_01", true);
		RegEffect("Effect_boris_s2_02", "Effect_boris_s2_02", true);
		RegEffectMulty("Effect_boris_s2_10", "Effect_boris_s2_10", 10, true);
		RegSound("char_normal_hit_attack_sword_1");
		RegSound("char_normal_hit_attack_sword_2");
		RegSound("char_main_skill_arahan_activea");
		RegSound("char_main_skill_arahan_activeb");
	}

	public override void Init()
	{
		RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, " +
											"\"starttime\" : 0.1 }");
		// This entry covers a Damaged00 taken while Damaged00 is already playing: it sets isreset,
		// clears ispass and uses a starttime of 0.2 instead of the default entry's 0.1.
		RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, " +
												"\"isreset\": true, " +
												"\"ispass\": false, " +
												"\"starttime\" : 0.2 }");
		RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, " +
											"\"starttime\" : 0.0 }");
		RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, " +
											"\"starttime\" : 0.0 }");
		RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, " +
											"\"starttime\" : 0.0 }");
		// The r variants set aniname to the base clip, so Attack00r is registered with Attack00 as
		// its animation and the same 0.01 fade.
		RegAniFade("Attack00r", "default", "{ \"aniname\":\"Attack00\", " +
												"\"fadetime\" : 0.01, " +
												"\"starttime\" : 0.0 }");
		RegAniFade("Attack01r", "default", "{ \"aniname\":\"Attack01\", " +
												"\"fadetime\" : 0.01, " +
												"\"starttime\" : 0.0 }");
		RegAniFade("Attack02r", "default", "{ \"aniname\":\"Attack02\", " +
												"\"fadetime\" : 0.01, " +
												"\"starttime\" : 0.0 }");
		attackLen = 1.5;
		// Only the Me side gets a sideways x offset (0.5 here, 1.0 for skill1Cam), and other
		// actors use x 0 at the same height and distance; skill2Cam gets (2, 2, -10.5) on either
		// branch.
		if (actor.bloc == eBlocType.Me)
			skillCam = CreateCam(0.5f, 1.8f, -5.5f);
		else
			skillCam = CreateCam(0.0f, 1.8f, -5.5f);

		if (actor.bloc == eBlocType.Me)
			skill1Cam = CreateCam(1.0f, 1.5f, -8);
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

		// The level of 15 set here lasts through all three swings and is put back by
		// SetDefaultHeavyLevel near the end, while each hit carries heavyLevel 10.
		OverHeavyLevel(15);

		// 10
		yield return StartCoroutine(TryRunDash(0.1));
		RunAni("Attack00");
		// Counting from each RunAni, the first hit lands at 0.06 + 0.1 + 0.1 = 0.26 s, the second
		// at 0.06 + 0.2 = 0.26 s and the third at 0.06 + 0.3 = 0.36 s.
		yield return StartCoroutine(WaitSec(0.06));
		actor.PlaySound("char_normal_hit_attack_sword_1");
		actor.PlayEffect("Effect_attack_tail08", csActor2.ePlayEffectAttackType.My, 1, new Vector3(0, 0, 0), new Vector3(0, 0, 0), false, 0);
		// 20
		yield return StartCoroutine(WaitSec(0.1));

		// NextStepAttack is called before and after the first hit, and the second and third swings
		// advance no group step.
		actor.grup.NextStepAttack();

		// 30
		yield return StartCoroutine(WaitSec(0.1));
		// Each swing builds a fresh DamageDesc from Default with the same overrides, so all three
		// hits are identical BluntAttack hits at damageRate 1.
		DamageDesc _dd = new DamageDesc();
		_dd.Default();
		_dd.knockback = 0.2;
		_dd.back = -1;
		_dd.front = 1.5;
		_dd.hitStun = 0.5;
		_dd.heavyLevel = 10;
		_dd.tag = DamageDesc.eDamageTag.BluntAttack;
		_dd.damageRate= 1f;
		Damage(_dd);

		actor.grup.NextStepAttack();

		// 70
		yield return StartCoroutine(WaitSec(0.4));

		yield return StartCoroutine(TryRunDash(0.1));

		RunAni("Attack01");
		yield return StartCoroutine(WaitSec(0.06));
		actor.PlaySound("char_normal_hit_attack_sword_2");
		actor.PlayEffect("Effect_attack_tail08", csActor2.ePlayEffectAttackType.My, 1, new Vector3(0, 0, 0), new Vector3(0, 0, 0), false, 0);

		yield return StartCoroutine(WaitSec(0.2));

		_dd = new DamageDesc();
		_dd.Default();
		_dd.knockback = 0.2;
		_dd.back = -1;
		_dd.front = 1.5;
		_dd.hitStun = 0.5;
		_dd.heavyLevel = 10;
		_dd.tag = DamageDesc.eDamageTag.BluntAttack;
		_dd.damageRate= 1f;
		Damage(_dd);

		// 130
		yield return StartCoroutine(WaitSec(0.4));

		yield return StartCoroutine(TryRunDash(0.1));

		RunAni("Attack02");
		yield return StartCoroutine(WaitSec(0.06));
		actor.PlayEffect("Effect_attack_tail08", csActor2.ePlayEffectAttackType.My, 1, new Vector3(0, 0, 0), new Vector3(0, 0, 0), false, 0);
		actor.PlaySound("char_normal_hit_attack_sword_1");
		yield return StartCoroutine(WaitSec(0.3));

		_dd = new DamageDesc();
		_dd.Default();
		_dd.knockback = 0.2;
		_dd.back = -1;
		_dd.front = 1.5;
		_dd.hitStun = 0.5;
		_dd.heavyLevel = 10;
		_dd.tag = DamageDesc.eDamageTag.BluntAttack;
		_dd.damageRate= 1f;
		Damage(_dd);

		// 180
		yield return StartCoroutine(WaitSec(0.44));

		actor.SetDefaultHeavyLevel();

		// 200
		yield return StartCoroutine(WaitSec(0.5));
		actor.SetDefaultHeavyLevel();

		// CheckRunSpecialSkill runs only once the whole combo and EndCo have finished.
		EndCo(_coIndex);

		CheckRunSpecialSkill();
	}
		
	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
		// The attack step is removed before the switch, so this removal also happens when attr
		// matches no case.
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

		eSkillCallType callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Default;
		// Every attr value from 1 to 5 runs coSkill1 with the same call type, and any other value
		// runs no skill.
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

		OverHeavyLevel(20);
		// 0
		ChangeCamera(skillCam);
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
		// 0
		yield return StartCoroutine(TryRunDash(0.16));
		// The hit lands 0.43 + 0.86 + 0.04 = 1.33 s after Skill1 starts, after the camera has
		// moved to skill1Cam. The camera returns 0.03 s after the hit.
		RunAni("Skill1");
		FadeIn(0.5f, new Color(0, 0, 0), 1.4f);
		// 0
		SSpeed = 0.8;
		// The cut-in effect plays only for the Me side and never on big boss stages.
		if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
			actor.PlayEffect("Effect_boris_cut", 0, 0, 0);
		// 0
		yield return StartCoroutine(WaitSec(0.43));
		// 43
		actor.PlayEffect("Effect_attack_tail03", csActor2.ePlayEffectAttackType.My, 1, new Vector3(0, 0, 0), new Vector3(0, 0, 0), false, 0);

		// 0.43
		// 0.87
		yield return StartCoroutine(WaitSec(0.86));
		actor.PlayEffect("Effect_boris_s1_01", 0, 0, 0);
		SSpeed = 0.6;
		// 1.29
		ChangeCamera(skill1Cam);
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
		yield return StartCoroutine(WaitSec(0.04));
		// 1.33
		actor.Shake(0.1f, 6f, 0.15f);
		// 3.33
		actor.PlayEffectAutoTargets("Effect_boris_s1_00");
		// 50
		DamageDesc _dd = CreateAutoDamageDesc();
		_dd.hitStun = 0.5;
		_dd.heavyLevel = 21;
		_dd.knockback = 1f;
		_dd.tag = DamageDesc.eDamageTag.BluntAttack;
		Damage(_dd);
		// 51
		yield return StartCoroutine(WaitSec(0.03));
		csDefaultCamera.instance.ReturnCamera();
		// 55
		yield return StartCoroutine(WaitSec(0.4));
		// SSpeed was lowered to 0.8 and then 0.6, and it is set back to 1 together with the heavy
		// level before SetIdle.
		SSpeed = 1;
		EndCo(_coIndex);
		DefaultHeavyLevel();
		actor.SetIdle();
	}

	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		// Unlike coSkill1, this skill sets the level through actor.SetOverheavylevel and restores
		// it with actor.SetDefaultHeavyLevel.
		actor.SetOverheavylevel(20);

		ChangeCamera(skill1Cam);
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");
		yield return StartCoroutine(TryRunDash(0.2));
		RunAni("Skill2");

		if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
			actor.PlayEffect("Effect_boris_cut", 0, 0, -0.3); 

		FadeIn(0.4f, new Color(0, 0, 0), 1f);
		// SSpeed is 0.7 for 0.6 s and then 0.5. The camera returns at 0.98 s, before the hit at
		// 0.6 + 0.38 + 0.05 = 1.03 s, where Effect_boris_s2_01 plays a second time.
		SSpeed = 0.7;

		// 0
		yield return StartCoroutine(WaitSec(0.6));
		// 0.6
		SSpeed = 0.5;
		// 0.98
		yield return StartCoroutine(WaitSec(0.38));
		actor.PlayEffect("Effect_boris_s2_01", 0, 0, 0);
		csDefaultCamera.instance.ReturnCamera();
		// 1.01
		yield return StartCoroutine(WaitSec(0.05));
		actor.PlayEffect("Effect_boris_s2_01", 0, 0, 0);
		actor.PlayEffectAutoTargets("Effect_boris_s2_10");
		actor.Shake(0.4f, 10f, 0.25f);
		// 56
		DamageDesc _dd = CreateAutoDamageDesc();
		_dd.hitStun = 0.5;
		_dd.heavyLevel = 21;
		_dd.knockback = 1f;
		_dd.tag = DamageDesc.eDamageTag.BluntAttack;
		Damage(_dd);
		SSpeed = 1;

		// 57
		yield return StartCoroutine(WaitSec(0.36));

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);

		actor.SetIdle();		
	}
}
