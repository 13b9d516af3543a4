/*
 * Drives a third combat character as coroutines on csScrActor. InitRes registers effects and
 * sounds by key, and Init sets animation fades, attackLen and three side-dependent cameras.
 * coAttack performs three melee swings, each with a trail effect and a DamageDesc built by hand,
 * and advances the group's attack step after the first swing. coActiveSkill1 and coActiveSkill2
 * remove leftover attack steps and run coSkill1 or coSkill2. Those skills use skillCam and
 * skill1Cam respectively, slow SSpeed to 0.7, apply auto damage and spread multi-instance effects
 * over the auto targets.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0208 : csScrActor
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
	public SCRx0208()
	{
	}

	/// <summary>
	/// 리소스 초기화.
	/// </summary>
	public override void InitRes()
	{
		// Base resources come first. The five multi-instance effects, each with a count of 7, are
		// played only through PlayEffectAutoTargets in the two skills.
		InitResBasic();

		RegEffect("Effect_Beth_cut00", "Effect_Beth_cut00");

		// Trail effect played at the start of every swing in coAttack.
		RegEffect("Effect_attack_tail07", "Effect_attack_tail07");

		RegEffectMulty("Effect_Beth_s1_00", "Effect_Beth_s1_00", 7);
		RegEffectMulty("Effect_Beth_s1_01", "Effect_Beth_s1_01", 7);
		RegEffectMulty("Effect_Beth_s2_00", "Effect_Beth_s2_00", 7);
		RegEffectMulty("Effect_Beth_s2_02", "Effect_Beth_s2_02", 7);
		RegEffectMulty("Effect_Beth_s2_03", "Effect_Beth_s2_03", 7);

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

		// skillCam and skill1Cam differ by side only in their last value; skill2Cam is the same on
		// both sides.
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
        OverHeavyLevel(11);

        yield return StartCoroutine(TryRunDash(0.1f));

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_attack_club_1");
        // The trail effect starts together with each swing animation, using the My attack type and
        // 1 as its last argument.
        actor.PlayEffect("Effect_attack_tail07", csActor2.ePlayEffectAttackType.My, 1f);
        yield return StartCoroutine(WaitSec(0.16f));
        // The attack step advances 0.16 s into Attack00, 0.1 s before the first Damage.
        actor.grup.NextStepAttack();

        yield return StartCoroutine(WaitSec(0.1f));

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

        yield return StartCoroutine(WaitSec(0.2f));

        yield return StartCoroutine(TryRunDash(0.1f));
        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_attack_club_2");
        actor.PlayEffect("Effect_attack_tail07", csActor2.ePlayEffectAttackType.My, 1f);
        yield return StartCoroutine(WaitSec(0.2f));

        // 히트시 연산관련. 단위는 미터
        _damageDesc = new DamageDesc();
        _damageDesc.Default();
        _damageDesc.knockback = 0.2f;
        // Only the second hit also sets back -1 and front 1.5.
        _damageDesc.back = -1;
        _damageDesc.front = 1.5f;
        _damageDesc.hitStun = 0.5f;
        _damageDesc.heavyLevel = 10;
        _damageDesc.tag = DamageDesc.eDamageTag.BluntAttack;
        _damageDesc.damageRate = 1;

        Damage(_damageDesc);

        yield return StartCoroutine(WaitSec(0.26f));

		yield return StartCoroutine(TryRunDash(0.1f));

		RunAni("Attack02");
		actor.PlaySound("char_normal_hit_attack_arrow_1");
		actor.PlayEffect("Effect_attack_tail07", csActor2.ePlayEffectAttackType.My, 1f);
		yield return StartCoroutine(WaitSec(0.2f));

		// 히트시 연산관련. 단위는 미터
		_damageDesc = new DamageDesc();
		_damageDesc.Default();
		_damageDesc.knockback = 0.2f;
		_damageDesc.hitStun = 0.5f;
		_damageDesc.heavyLevel = 10;
		_damageDesc.tag = DamageDesc.eDamageTag.BluntAttack;
		_damageDesc.damageRate = 1;

		Damage(_damageDesc);

		// The hits land 0.26 s into Attack00 (0.16 + 0.1), then 0.2 s into Attack01 and 0.2 s into
		// Attack02. The waits total 2.08 s, plus the three dashes.
		yield return StartCoroutine(WaitSec(0.46f));

		actor.SetDefaultHeavyLevel();

		yield return StartCoroutine(WaitSec(0.5f));

		EndCo(_coIndex);
        CheckRunSpecialSkill();
    }
	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
        // 강제로 남은 공격 스탭을 없앤다.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

		var _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;

		// For attr values 1 to 5 this runs coSkill1; any other value ends the coroutine after the
		// step removal.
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
        // 강제로 남은 공격 스탭을 없앤다.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

		var _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;

		// For attr values 1 to 5 this runs coSkill2; other values run nothing more.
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
	/// The camera switches before the 0.3 dash and returns 0.5 s after Skill1 starts, on the hit
	/// frame. The damage uses the auto description with no overrides.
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

		// The cut-in plays only for the Me side and never on a big boss stage; coSkill2 uses the
		// same check.
		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect("Effect_Beth_cut00");
		}

		FadeIn(0.1f, new Color(0.5f, 0, 0.5f), 0.6f);
		
		SSpeed = 0.7f;

        yield return StartCoroutine(WaitSec(0.5f));

        csDefaultCamera.instance.ReturnCamera();

        SSpeed = 0.7f;

        RunMotionBlur(0.4f);
		var _damageDesc = CreateAutoDamageDesc();

		Damage(_damageDesc);
		
		// Four multi-instance effects start on the auto targets on the same frame as the damage,
		// the shake and the hit sound.
		actor.PlayEffectAutoTargets("Effect_Beth_s1_01");
		actor.PlayEffectAutoTargets("Effect_Beth_s2_00");
		actor.PlayEffectAutoTargets("Effect_Beth_s2_02");
		actor.PlayEffectAutoTargets("Effect_Beth_s2_03");

		actor.Shake(0.6f, 13f, 0.3f);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
        // Motion blur and SSpeed 0.7 last 1.36 s after the hit; then speed is reset and the blur
        // is stopped before EndCo.
        yield return StartCoroutine(WaitSec(1.36f));

        SSpeed = 1;

		StopMotionBlur();

		// EndCo runs before DefaultHeavyLevel here, while coSkill2 resets the heavy level first.
		EndCo(_coIndex);
		DefaultHeavyLevel();
		actor.SetIdle();
	}

	/// <summary>
	/// Uses skill1Cam. The hit sound plays right away, 0.6 s before the camera returns and the
	/// damage, shake and two auto-target effects land together.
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
			actor.PlayEffect("Effect_Beth_cut00");
		}

		FadeIn(0.1f, new Color(0.5f, 0, 0.5f), 0.6f);

		SSpeed = 0.7f;


		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);

		yield return StartCoroutine(WaitSec(0.6f));

		csDefaultCamera.instance.ReturnCamera();

		SSpeed = 0.7f;

		actor.PlayEffectAutoTargets("Effect_Beth_s1_00");
		actor.PlayEffectAutoTargets("Effect_Beth_s1_01");

		actor.Shake(0.4f, 7f, 0.2f);

		var _damageDesc = CreateAutoDamageDesc();
		Damage(_damageDesc);

		// The skill holds 0.73 s after the hit, then resets SSpeed and the heavy level before
		// releasing its coroutine index.
		yield return StartCoroutine(WaitSec(0.73f));

		SSpeed = 1;

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);
		actor.SetIdle();
	}
}
