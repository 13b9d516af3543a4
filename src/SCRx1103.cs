/*
 * Scripts another melee character on csScrActor. InitRes registers effects and sounds by name, and
 * Init registers animation fades, sets attackLen and builds three side-dependent skill cameras.
 * The coroutines replay these on WaitSec timelines bracketed by StartCo and EndCo. Every hit in
 * coAttack is paired with an auto-targeted Effect_eula_att_00. Both skills restore SSpeed and the
 * heavy level before SetIdle.
 */
using UnityEngine;
using System.Collections;

public class SCRx1103 : csScrActor
{
	public SCRx1103()
	{
	}

	csCameraActor skillCam;
	csCameraActor skill1Cam;
	csCameraActor skill2Cam;

	public override void InitRes()
	{
		InitResBasic();
		// 이율라
		RegEffect("Effect_attack_tail09");
		RegEffect("Effect_eula_cut00", "Effect_eula_cut00", true);
		RegEffect("Effect_eula_s1_00", "Effect_eula_s1_00", true);
		RegEffect("Effect_eula_s1_01", "Effect_eula_s1_01", true);
		RegEffect("Effect_eula_s2_00", "Effect_eula_s2_00", true);
		RegEffect("Effect_eula_s2_01", "Effect_eula_s2_01", true);
		// Each of the three RegEffectMulty effects is played only through PlayEffectAutoTargets.
		RegEffectMulty("Effect_eula_att_00", "Effect_eula_att_00", 10, true);
		RegEffectMulty("Effect_volkoff_s2_01", "Effect_volkoff_s2_01", 10, true);
		RegEffectMulty("Effect_waihyang_s2_05", "Effect_waihyang_s2_05", 10, true);
		RegSound("char_normal_hit_attack_sword_1");
		RegSound("char_normal_hit_attack_sword_2");
		RegSound("char_main_skill_arahan_activea");
		RegSound("char_main_skill_arahan_activeb");
	}

	public override void Init()
	{
		// The Damaged00 self-transition uses isreset with a 0.2 start, while the default entry
		// starts at 0.1.
		RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, " +
											"\"starttime\" : 0.1 }");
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
		// The Me side shifts the camera sideways by 0.5 or 1.0 and other actors stay at x 0, while
		// skill2Cam is the same for both.
		if (actor.bloc == eBlocType.Me)
			skillCam = CreateCam(0.5f, 1.8f, -5.5f); // 이율라
		else
			skillCam = CreateCam(0.0f, 1.8f, -5.5f);

		if (actor.bloc == eBlocType.Me)
			skill1Cam = CreateCam(1.0f, 1.5f, -8); // 이율라
		else
			skill1Cam = CreateCam(0, 1.5f, -8);

		if (actor.bloc == eBlocType.Me)
			skill2Cam = CreateCam(2, 2f, -10.5f); // 이율라
		else
			skill2Cam = CreateCam(2, 2f, -10.5f);
	}

	public override IEnumerator coAttack()
	{
		int _coIndex = StartCo();
		int _attackStep = actor.grup.attackStep;

		// Level 15 covers the combo and is restored by SetDefaultHeavyLevel after the last swing;
		// the hits themselves carry heavyLevel 10.
		OverHeavyLevel(15);

		// 0
		yield return StartCoroutine(TryRunDash(0.1));
		// The hits land 0.03 + 0.1 = 0.13 s after Attack00 and after Attack01. For Attack02 the
		// hit lands 0.03 + 0.17 = 0.2 s in, and the trail effect plays at the animation start
		// instead of after the first wait.
		RunAni("Attack00");
		yield return StartCoroutine(WaitSec(0.03));
		actor.PlaySound("char_normal_hit_attack_sword_1");
		actor.PlayEffect("Effect_attack_tail09", csActor2.ePlayEffectAttackType.My, 1, new Vector3(0, 0, 0), new Vector3(0, 0, 0), false, 0); // 0

		yield return StartCoroutine(WaitSec(0.1));
		// No yield separates this auto-target effect from Damage, so the effect and the hit happen
		// in the same frame.
		actor.PlayEffectAutoTargets("Effect_eula_att_00");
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
		// 14

		yield return StartCoroutine(WaitSec(0.03));

		// The group step advances only once, 0.03 s after the first hit, and the later swings do
		// not advance it.
		actor.grup.NextStepAttack();

		// 20
		yield return StartCoroutine(WaitSec(0.27));

		yield return StartCoroutine(TryRunDash(0.1));
		RunAni("Attack01");
		yield return StartCoroutine(WaitSec(0.03));
		actor.PlaySound("char_normal_hit_attack_sword_2");
		actor.PlayEffect("Effect_attack_tail09", csActor2.ePlayEffectAttackType.My, 1, new Vector3(0, 0, 0), new Vector3(0, 0, 0), false, 0);

		yield return StartCoroutine(WaitSec(0.1));
		actor.PlayEffectAutoTargets("Effect_eula_att_00");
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
		// 50

		yield return StartCoroutine(WaitSec(0.33));

		yield return StartCoroutine(TryRunDash(0.1));
		RunAni("Attack02");
		actor.PlayEffect("Effect_attack_tail09", csActor2.ePlayEffectAttackType.My, 1, new Vector3(0, 0, 0), new Vector3(0, 0, 0), false, 0);
		yield return StartCoroutine(WaitSec(0.03));
		actor.PlaySound("char_normal_hit_attack_sword_1");
		yield return StartCoroutine(WaitSec(0.17));
		actor.PlayEffectAutoTargets("Effect_eula_att_00");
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
		// 100
		yield return StartCoroutine(WaitSec(0.46));

		// SetDefaultHeavyLevel runs 0.46 s after the last hit and again 0.5 s later, just before
		// EndCo.
		actor.SetDefaultHeavyLevel();

		// 200
		yield return StartCoroutine(WaitSec(0.5));
		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);

		CheckRunSpecialSkill();
	}

	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
		// The step is removed before routing, even when attr matches no case.
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

		eSkillCallType callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Default;
		// The attr values 1 to 5 all run coSkill1, and any other value ends the coroutine without
		// a skill.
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
		// The tail effect plays at 0.1 s and Effect_eula_s1_00 at 0.4 s, with the camera switch.
		// The hit comes at 0.1 + 0.3 + 0.2 = 0.6 s, where Effect_eula_s1_00 plays again, and the
		// camera returns 0.23 s later.
		RunAni("Skill1");
		FadeIn(0.5f, new Color(0, 0, 0), 1.4f);
		// 0
		SSpeed = 0.8;
		// The cut-in plays only for the Me side outside big boss stages.
		if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
			actor.PlayEffect("Effect_eula_cut00", 0, 0, 0); // 이율라

		// 0
		yield return StartCoroutine(WaitSec(0.1));
		// 10
		actor.PlayEffect("Effect_attack_tail09", csActor2.ePlayEffectAttackType.My, 1, new Vector3(0, 0, 0), new Vector3(0, 0, 0), false, 0); // 이율라
		// 0.1
		// 0.43
		yield return StartCoroutine(WaitSec(0.3));
		// 40
		actor.PlayEffect("Effect_eula_s1_00");
		SSpeed = 0.6;
		// 1.29
		ChangeCamera(skill1Cam);
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
		yield return StartCoroutine(WaitSec(0.2));
		// 1.33
		actor.Shake(0.4f, 10f, 0.25f);
		// 3.33
		actor.PlayEffect("Effect_eula_s1_00");
		// Heavy level 21, stun 0.5, knockback 1, damageRate 1.0 and the blunt tag replace the auto
		// values.
		DamageDesc _dd = CreateAutoDamageDesc();
		_dd.heavyLevel = 21;
		_dd.hitStun = 0.5;
		_dd.knockback = 1f;
		_dd.damageRate= 1.0f;
		_dd.tag = DamageDesc.eDamageTag.BluntAttack;
		Damage(_dd);
		// 60

		// 51
		yield return StartCoroutine(WaitSec(0.23));
		//50
		csDefaultCamera.instance.ReturnCamera();
		// 55
		yield return StartCoroutine(WaitSec(0.5));
		SSpeed = 1;
		EndCo(_coIndex);
		DefaultHeavyLevel();
		actor.SetIdle();
	}

	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		// This skill uses actor.SetOverheavylevel and actor.SetDefaultHeavyLevel, not the
		// OverHeavyLevel and DefaultHeavyLevel pair used by coSkill1.
		actor.SetOverheavylevel(20);

		ChangeCamera(skill1Cam);
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");
		yield return StartCoroutine(TryRunDash(0.2));
		RunAni("Skill2");

		// Both cut effects play only for the Me side outside big boss stages, each with a z offset
		// of -0.3.
		if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false) // 이율라
		{
			actor.PlayEffect("Effect_eula_s2_00", 0, 0, -0.3);
			actor.PlayEffect("Effect_eula_s2_01", 0, 0, -0.3);
		}

		// The fade is tinted (0, 0.2, 0.4) rather than black.
		FadeIn(0.4f, new Color(0, 0.2f, 0.4f), 1f);
		SSpeed = 0.7;

		// 0
		yield return StartCoroutine(WaitSec(0.3));
		// 0.3
		SSpeed = 0.5;
		// 0.98
		actor.PlayEffectAutoTargets("Effect_volkoff_s2_01");
		// The auto-target effects play and the camera returns at 0.3 s, before the shake and hit
		// at 0.3 + 0.3 = 0.6 s after Skill2.
		actor.PlayEffectAutoTargets("Effect_waihyang_s2_05");
		csDefaultCamera.instance.ReturnCamera();
		// 1.01
		yield return StartCoroutine(WaitSec(0.3));
		// 0.6
		actor.Shake(0.4f, 10f, 0.25f);
		// 1.31
		DamageDesc _dd = CreateAutoDamageDesc();
		Damage(_dd);
		SSpeed = 1;

		// 57
		yield return StartCoroutine(WaitSec(0.8));

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);

		actor.SetIdle();		
	}
}
