/*
 * Drives another combat character's actions as coroutines on csScrActor. InitRes registers effects
 * and sounds by key, and Init sets animation fades, attackLen and three side-dependent cameras
 * that the coroutines later use. coAttack swings three times and applies melee damage through
 * DamageDesc values built by hand rather than through bullets. coActiveSkill1 and coActiveSkill2
 * clear leftover attack steps and run coSkill1 and coSkill2, which take over a skill camera, slow
 * SSpeed to 0.7 and apply auto-target damage. Each coroutine that calls StartCo ends with EndCo on
 * the same index and restores the heavy level near its end.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0207 : csScrActor
{
	/// <summary>
	/// 고유 카메라.
	/// </summary>
	private csCameraActor skillCam;

	/// <summary>
	/// Camera that coSkill2 switches to; the Me side sits at (0, 1.5, -6.5) and other sides at (0,
	/// 1.5, -8).
	/// </summary>
	private csCameraActor skill1Cam;

	private csCameraActor skill2Cam;

	/// <summary>
	/// 생성자.
	/// </summary>
	public SCRx0207()
	{
	}

	/// <summary>
	/// 리소스 초기화.
	/// </summary>
	public override void InitRes()
	{
		// Base resources are registered first. For RegEffectMulty the first argument,
		// Kelly_skill1_debuff, is the key that PlayEffectAutoTargets passes in both coSkill1 and
		// coSkill2, and it differs from the second argument.
		InitResBasic();

		RegEffect("Effect_kelly_cut", "Effect_kelly_cut");
		RegEffect("Effect_kelly_cut01", "Effect_kelly_cut01");
		RegEffect("Effect_Kelly_skill1_00", "Effect_Kelly_skill1_00");
		RegEffect("Effect_Kelly_skill1_01", "Effect_Kelly_skill1_01");
		RegEffect("Effect_Kelly_skill1_02", "Effect_Kelly_skill1_02");
		RegEffect("Effect_Kelly_skill2_00", "Effect_Kelly_skill2_00");

		RegEffect("Effect_Kelly_skill2_00", "Effect_Kelly_skill2_00");

		RegEffectMulty("Kelly_skill1_debuff", "Effect_Kelly_skill1_03", 7);

		// The two club sounds go with the first two swings and the arrow sound with the third; the
		// skill hit sound is played in both coSkill1 and coSkill2.
		RegSound("char_normal_hit_attack_club_1");
		RegSound("char_normal_hit_attack_club_2");
		RegSound("char_normal_hit_attack_arrow_1");
		RegSound("char_normal_skill_attack_hit");
	}

    /// <summary>
    /// 초기화.
    /// </summary>
    public override void Init()
    {
        // Damaged00 and Attack each get a fade entry paired with "default" and one paired with
        // themselves, the latter adding isreset true and ispass false.
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
        RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");
        attackLen = 1.5f;

		// skillCam and skill1Cam differ by side only in their last value; skill2Cam is (0, 2, -10)
		// on both sides.
		if (actor.bloc == eBlocType.Me)
		{
			skillCam = CreateCam(0, 1.3f, -5.5f);
		}
		else
		{
			skillCam = CreateCam(0, 1.3f, -6);
		}
		if (actor.bloc == eBlocType.Me)
		{
			skill1Cam = CreateCam(0, 1.5f, -6.5f);
		}
		else
		{
			skill1Cam = CreateCam(0, 1.5f, -8);
		}
		if (actor.bloc == eBlocType.Me)
		{
			skill2Cam = CreateCam(0, 2f, -10);
		}
		else
		{
			skill2Cam = CreateCam(0, 2f, -10);
		}
	}

    /// <summary>
    /// 일반 공격.
    /// </summary>
    public override IEnumerator coAttack()
    {
        int _coIndex = StartCo();
        int _attackStep = actor.grup.attackStep;

        // 공격 모션
        OverHeavyLevel(15);
        // Heavy level 15 covers the whole chain. Each of the three swings is preceded by
        // TryRunDash(0.1), and the chain never calls MoveFront.
        yield return StartCoroutine(TryRunDash(0.1f));
        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_attack_club_1");

        yield return StartCoroutine(WaitSec(0.16f));
        // The attack step advances 0.16 s into Attack00, on the same frame as the first Damage.
        actor.grup.NextStepAttack();

        // 히트시 연산관련. 단위는 미터
        var _damageDesc = new DamageDesc();
        // Default() runs first, then the overrides. All three hits share knockback 0.2, hit stun
        // 0.5, heavy level 10, BluntAttack and a damage rate of 1.
        _damageDesc.Default();
        _damageDesc.knockback = 0.2f;
        _damageDesc.hitStun = 0.5f;
        _damageDesc.heavyLevel = 10;
        _damageDesc.tag = DamageDesc.eDamageTag.BluntAttack;
        _damageDesc.damageRate = 1;

        Damage(_damageDesc);

        yield return StartCoroutine(WaitSec(0.37f));

        yield return StartCoroutine(TryRunDash(0.1f));

        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_attack_club_2");
        yield return StartCoroutine(WaitSec(0.3f));

        // 히트시 연산관련. 단위는 미터
        _damageDesc = new DamageDesc();
        _damageDesc.Default();
        _damageDesc.knockback = 0.2f;
        // Only the second hit also sets back -1 and front 1.5; the other two keep the values from
        // Default().
        _damageDesc.back = -1;
        _damageDesc.front = 1.5f;
        _damageDesc.hitStun = 0.5f;
        _damageDesc.heavyLevel = 10;
        _damageDesc.tag = DamageDesc.eDamageTag.BluntAttack;
        _damageDesc.damageRate = 1;

        Damage(_damageDesc);

        yield return StartCoroutine(WaitSec(0.23f));

		yield return StartCoroutine(TryRunDash(0.1f));

		RunAni("Attack02");
		actor.PlaySound("char_normal_hit_attack_arrow_1");
		yield return StartCoroutine(WaitSec(0.4f));

		// 히트시 연산관련. 단위는 미터
		_damageDesc = new DamageDesc();
		_damageDesc.Default();
		_damageDesc.knockback = 0.2f;
		_damageDesc.hitStun = 0.5f;
		_damageDesc.heavyLevel = 10;
		_damageDesc.tag = DamageDesc.eDamageTag.BluntAttack;
		_damageDesc.damageRate = 1;

		Damage(_damageDesc);

		// The hits land 0.16 s into Attack00, 0.3 s into Attack01 and 0.4 s into Attack02. The
		// waits total 2.36 s (0.16 + 0.37 + 0.3 + 0.23 + 0.4 + 0.4 + 0.5), plus the three dashes.
		yield return StartCoroutine(WaitSec(0.4f));

		// The heavy level drops here, so the final 0.5 s before EndCo runs at the default heavy
		// level.
		actor.SetDefaultHeavyLevel();

		yield return StartCoroutine(WaitSec(0.5f));

		EndCo(_coIndex);
        CheckRunSpecialSkill();
    }
	/// <summary>
	/// For attr values 1 to 5 this runs coSkill1; any other value runs nothing after the steps are
	/// removed.
	/// </summary>
	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
        // 강제로 남은 공격 스탭을 없앤다.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

		var _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;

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

	/// <summary>
	/// For attr values 1 to 5 this runs coSkill2; other values stop after the step removal.
	/// </summary>
	public override IEnumerator coActiveSkill2(bool argIsAuto)
	{
        // 강제로 남은 공격 스탭을 없앤다.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

		var _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;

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

	/// <summary>
	/// The camera switch happens before the 0.3 dash, so the dash is seen through skillCam. The
	/// camera returns 0.6 s after Skill1 starts, on the same frame as the hit.
	/// </summary>
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
        int _coIndex = StartCo();
        OverHeavyLevel(20);

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        yield return StartCoroutine(TryRunDash(0.3f));

        MoveFront();
        RunAni("Skill1");

		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect("Effect_kelly_cut");
		}

		FadeIn(0.1f, new Color(0.5f, 0, 0.5f), 0.6f);
		
		SSpeed = 0.7f;

        yield return StartCoroutine(WaitSec(0.6f));

        csDefaultCamera.instance.ReturnCamera();

        SSpeed = 0.7f;

		// Motion blur starts with the hit and stops 0.8 s later (0.1 + 0.7), just before EndCo;
		// SSpeed stays 0.7 for that whole span.
		RunMotionBlur(0.4f);
		// The auto damage is overridden with hit stun 0.5, heavy level 21, knockback 1 and a
		// LightAttack tag.
		var _damageDesc = CreateAutoDamageDesc();
		_damageDesc.hitStun = 0.5f;
		_damageDesc.heavyLevel = 21;
		_damageDesc.knockback = 1;
		_damageDesc.tag = DamageDesc.eDamageTag.LightAttack;
		Damage(_damageDesc);

        actor.PlayEffect("Effect_Kelly_skill1_00");
        actor.PlayEffect("Effect_Kelly_skill1_01");

		actor.PlayEffectAutoTargets("Kelly_skill1_debuff");

		actor.Shake(0.4f, 8f, 0.2f);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
        yield return StartCoroutine(WaitSec(0.1f));


		actor.PlayEffect("Effect_Kelly_skill1_02");

		yield return StartCoroutine(WaitSec(0.7f));

        SSpeed = 1;

		StopMotionBlur();

		// Here EndCo runs before DefaultHeavyLevel, the reverse of the order used in coSkill2.
		EndCo(_coIndex);
		DefaultHeavyLevel();
		actor.SetIdle();
	}

	/// <summary>
	/// Uses skill1Cam. The hit sound and Effect_Kelly_skill2_00 play at the start, while
	/// ReturnCamera, the debuff effect, the shake and the damage all land together 0.6 s later,
	/// with the same overrides as coSkill1.
	/// </summary>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
        int _coIndex = StartCo();

		actor.SetOverheavylevel(20);
		MoveFront();

		ChangeCamera(skill1Cam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

		// 액티브 스킬 모션.
		RunAni("Skill2");
		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect("Effect_kelly_cut01");
		}

		FadeIn(0.1f, new Color(0.5f, 0, 0.5f), 0.6f);

		SSpeed = 0.7f;

		actor.PlayEffect("Effect_Kelly_skill2_00");

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
		
		yield return StartCoroutine(WaitSec(0.6f));

		csDefaultCamera.instance.ReturnCamera();

		SSpeed = 0.7f;

		actor.PlayEffectAutoTargets("Kelly_skill1_debuff");

		actor.Shake(0.4f, 7f, 0.2f);

		var _damageDesc = CreateAutoDamageDesc();
		_damageDesc.hitStun = 0.5f;
		_damageDesc.heavyLevel = 21;
		_damageDesc.knockback = 1;
		_damageDesc.tag = DamageDesc.eDamageTag.LightAttack;
		Damage(_damageDesc);

		yield return StartCoroutine(WaitSec(0.6f));

		SSpeed = 1;

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);
		actor.SetIdle();
	}

	/// <summary>
	/// A fixed sequence with no camera, SSpeed or effect changes: auto damage lands 0.7 s into
	/// Skill3, followed by a 0.5 s wait before release.
	/// </summary>
	public override IEnumerator coSkill3(eSkillCallType argCallType)
	{
        int _coIndex = StartCo();
		actor.SetOverheavylevel(20);

		MoveFront();

		// 액티브 스킬 모션.
		RunAni("Skill3");

		yield return StartCoroutine(WaitSec(0.7f));

		var _damageDesc = CreateAutoDamageDesc();
		Damage(_damageDesc);

		yield return StartCoroutine(WaitSec(0.5f));

		actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
	}

	/// <summary>
	/// Same pattern as coSkill3 but with Skill4: damage lands at 0.73 s, followed by a 0.6 s wait.
	/// </summary>
	public override IEnumerator coSkill4(eSkillCallType argCallType)
	{
        int _coIndex = StartCo();
		actor.SetOverheavylevel(20);

		MoveFront();

		// 액티브 스킬 모션.
		RunAni("Skill4");

		yield return StartCoroutine(WaitSec(0.73f));

		var _damageDesc = CreateAutoDamageDesc();
		Damage(_damageDesc);

		yield return StartCoroutine(WaitSec(0.6f));

		actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
	}
}
