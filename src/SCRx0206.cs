/*
 * Drives one combat character's actions as coroutines on top of csScrActor. InitRes registers the
 * effects, bullets and sounds that later steps look up by key. Init sets the animation fades,
 * attackLen and three cameras that depend on the actor's side. coAttack plays a three-swing chain
 * that fires the registered bullets, while coActiveSkill1 and coActiveSkill2 clear leftover attack
 * steps and hand off to coSkill3 and coSkill2. Each attack and skill coroutine brackets its work
 * with StartCo and EndCo on the same index, and raises the heavy level at its start and restores
 * it before it finishes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0206 : csScrActor
{
	/// <summary>
	/// 고유 카메라.
	/// </summary>
	private csCameraActor skillCam;

	/// <summary>
	/// Camera that coSkill3 switches to while it plays; Init gives it the same offsets (0, 1.5, -8)
	/// on both sides.
	/// </summary>
	private csCameraActor skill1Cam;

	/// <summary>
	/// Created in Init with (0, 2, -10) on both sides.
	/// </summary>
	private csCameraActor skill2Cam;

	/// <summary>
	/// 생성자.
	/// </summary>
	public SCRx0206()
	{
	}

	/// <summary>
	/// 리소스 초기화.
	/// </summary>
	public override void InitRes()
	{
		// Base resources are registered first. Where the two arguments differ (RegEffectMulty
		// "Chris_Active_skill"), the first one is the key that later PlayEffectAutoTargets calls
		// pass, so renaming a key means changing it here and at every use.
		InitResBasic();

		RegEffect("Effect_chris_cut", "Effect_chris_cut");	
		RegEffect("Effect_chris_cut01", "Effect_chris_cut01");
		RegEffect("Effect_Chris_skill2_00", "Effect_Chris_skill2_00");	
		RegEffect("Effect_Chris_skill2_01", "Effect_Chris_skill2_01");
		RegEffect("Effect_chris_s1_00", "Effect_chris_s1_00");
		RegEffect("Effect_chris_s1_01", "Effect_chris_s1_01");
		RegEffect("Effect_chris_s1_002", "Effect_chris_s1_002");

		// Both multi-instance effects use a count of 6 and are played only through
		// PlayEffectAutoTargets: Chris_Active_skill in coSkill1 and coSkill2, Effect_chris_s1_03
		// in coSkill3.
		RegEffectMulty("Chris_Active_skill", "Effect_Chris_skill1_00", 6);
		RegEffectMulty("Effect_chris_s1_03", "Effect_chris_s1_03", 6);

		// The three bullet keys share one asset and one script; coAttack fires them in order 1, 2,
		// 3, one per swing.
		RegBullet("bulletx02061", "bulletx0206", "SCRBulletx0102");
		RegBullet("bulletx02062", "bulletx0206", "SCRBulletx0102");
		RegBullet("bulletx02063", "bulletx0206", "SCRBulletx0102");

		// Swing sounds for coAttack: light_1 for the first and third swings, light_2 for the
		// second.
		RegSound("char_normal_hit_sound_light_1");
		RegSound("char_normal_hit_sound_light_2");
		
		// These are played through csMusicManager rather than actor.PlaySound: attack_hit in
		// coSkill2, control_debuff in coSkill3.
		RegSound("char_normal_skill_attack_hit");
		RegSound("char_normal_skill_control_debuff");
	}

    /// <summary>
    /// 초기화.
    /// </summary>
    public override void Init()
    {
        // Damaged00 and Attack each get two fade entries, one paired with "default" and one paired
        // with themselves; the self-paired entries add isreset true and ispass false.
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
        RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");
        attackLen = 1.5f;

		// Of the three cameras, only skillCam differs by side: the Me side gets (0, 1.3, -6) and
		// any other side gets (-1.3, 1.3, -5).
		if (actor.bloc == eBlocType.Me)
		{
			skillCam = CreateCam(0, 1.3f, -6);
		}
		else
		{
			skillCam = CreateCam(-1.3f, 1.3f, -5);
		}
		if (actor.bloc == eBlocType.Me)
		{
			skill1Cam = CreateCam(0, 1.5f, -8);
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
        // The index returned here must be passed to EndCo at the end of the chain.
        int _coIndex = StartCo();
        int _attackStep = actor.grup.attackStep;

        // 공격 모션
        OverHeavyLevel(11);
		// MoveFront and a TryRunDash with 0 come before the first swing, and the chain waits for
		// the dash coroutine to finish before starting Attack00.
		MoveFront();
		yield return StartCoroutine(TryRunDash(0f));
        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_sound_light_1");
        yield return StartCoroutine(WaitSec(0.16f));
        // The group's attack step advances 0.16 s into the first swing, before any bullet is
        // fired.
        actor.grup.NextStepAttack();

        yield return StartCoroutine(WaitSec(0.09f));
        // The first bullet leaves 0.25 s after Attack00 starts (0.16 + 0.09).
        ShotBullet("bulletx02061", 1);
		yield return StartCoroutine(WaitSec(0.4f));

		RunAni("Attack01");
		actor.PlaySound("char_normal_hit_sound_light_2");
		yield return StartCoroutine(WaitSec(0.4f));
		// The second bullet leaves 0.4 s after Attack01 starts; Attack02 begins 0.26 s later.
		ShotBullet("bulletx02062", 1);

		yield return StartCoroutine(WaitSec(0.26f));

		RunAni("Attack02");
		actor.PlaySound("char_normal_hit_sound_light_1");
		yield return StartCoroutine(WaitSec(0.4f));
		// The third bullet leaves 0.4 s into Attack02. From Attack00 to EndCo the waits add up to
		// 2.11 s (0.16 + 0.09 + 0.4 + 0.4 + 0.26 + 0.4 + 0.4), not counting the dash.
		ShotBullet("bulletx02063", 1);

		yield return StartCoroutine(WaitSec(0.4f));

		// The heavy level is reset first, then the coroutine index is released, and
		// CheckRunSpecialSkill runs last.
		actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        CheckRunSpecialSkill();
    }
	/// <summary>
	/// Active skill 1 runs coSkill3 for attr values 1 to 5. Any other attr value matches no case,
	/// so the coroutine ends after only removing the remaining steps.
	/// </summary>
	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
        // 강제로 남은 공격 스탭을 없앤다.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

		var _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;

		switch (actor.attr)
		{
		case 1:
			yield return StartCoroutine(coSkill3(_callType));
			break;
		case 2:
			yield return StartCoroutine(coSkill3(_callType));
			break;
		case 3:
			yield return StartCoroutine(coSkill3(_callType));
			break;
		case 4:
			yield return StartCoroutine(coSkill3(_callType));
			break;
		case 5:
			yield return StartCoroutine(coSkill3(_callType));
			break;
		}
	}

	/// <summary>
	/// Active skill 2 runs coSkill2 for attr values 1 to 5; other values run nothing beyond the
	/// step removal.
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
    /// SSpeed is 0.6 for the first 0.8 s and 1 for the next 0.6 s, so the hit lands 1.4 s after
    /// Skill1 starts. This skill changes no camera.
    /// </summary>
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        // 힘을 모은 모션
        OverHeavyLevel(20);
        MoveFront();
        RunAni("Skill1");
        SSpeed = 0.6f;

        // The cut-in effect plays only for the Me side and never on a big boss stage; this check
        // repeats in coSkill2 and coSkill3.
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
        {
            actor.PlayEffect("Effect_chris_cut", 0, 0, 0);
        }

        SSpeed = 0.6f;
        FadeIn(0.1f, new Color(0, 0, 0), 0.7f);
        yield return StartCoroutine(WaitSec(0.8f));

        SSpeed = 1;

        yield return StartCoroutine(WaitSec(0.6f));

        actor.Shake(0.4f, 5f, 0.25f);

        // The auto damage is overridden with knockback 0.5, hit stun 0.5, heavy level 21 (one
        // above the 20 held during the skill) and a LightAttack tag.
        var _damageDesc = CreateAutoDamageDesc();
        _damageDesc.knockback = 0.5f;
        _damageDesc.hitStun = 0.5f;
        _damageDesc.heavyLevel = 21;
        _damageDesc.tag = DamageDesc.eDamageTag.LightAttack;
        Damage(_damageDesc);
        actor.PlayEffectAutoTargets("Chris_Active_skill");
        yield return StartCoroutine(WaitSec(0.7f));

        // DefaultHeavyLevel runs before EndCo, and the final yield null adds one more frame after
        // SetIdle.
        DefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();

        yield return null;
    }

    /// <summary>
    /// Switches to skillCam for the wind-up. The strike comes 1.2 s after Skill2 starts (0.5 s at
    /// SSpeed 1, then 0.7 s at 0.7) and uses auto damage with no overrides.
    /// </summary>
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        // 강한 공격 모션
        actor.SetOverheavylevel(20);
        MoveFront();
        ChangeCamera(skillCam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        RunAni("Skill2");

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
        {
            actor.PlayEffect("Effect_chris_cut", 0, 0, 0);
        }

        FadeIn(0.1f, new Color(0, 0, 0), 0.7f);

        SSpeed = 1;
        actor.PlayEffect("Effect_Chris_skill2_00");
        actor.PlayEffect("Effect_Chris_skill2_01");

		// The hit sound plays at the start of the skill, 1.2 s before Damage is applied.
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);

        yield return StartCoroutine(WaitSec(0.5f));

		SSpeed = 0.7f;

        yield return StartCoroutine(WaitSec(0.7f));

        actor.PlayEffectAutoTargets("Chris_Active_skill");

        actor.Shake(0.4f, 5f, 0.25f);

        var _damageDesc = CreateAutoDamageDesc();
        Damage(_damageDesc);

        yield return StartCoroutine(WaitSec(0.2f));

        // The camera returns 0.2 s after the hit; then SSpeed and the heavy level are reset before
        // EndCo.
        csDefaultCamera.instance.ReturnCamera();

        SSpeed = 1;

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Reached from coActiveSkill1. It uses skill1Cam and a fade whose last argument is 0.4 instead
    /// of 0.7. The hit lands 1.3 s after Skill3 starts (0.7 s at SSpeed 1, then 0.6 s at 0.7) with
    /// the same damage overrides as coSkill1.
    /// </summary>
    public override IEnumerator coSkill3(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        // 힘을 모은 모션
        actor.SetOverheavylevel(20);
        MoveFront();
        ChangeCamera(skill1Cam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        RunAni("Skill3");

		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect("Effect_chris_cut01", 0, 0, 0);
			csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_debuff", true, 1f, 0.6f, 0.6f);
		}

        FadeIn(0.1f, new Color(0, 0, 0), 0.4f);

        SSpeed = 1;

        yield return StartCoroutine(WaitSec(0.7f));

        SSpeed = 0.7f;

        yield return StartCoroutine(WaitSec(0.6f));

        actor.Shake(0.4f, 7f, 0.25f);

        // The Effect_Chris_skill2 pair registered for coSkill2 is reused here at the moment of the
        // hit.
        actor.PlayEffect("Effect_Chris_skill2_00");
        actor.PlayEffect("Effect_Chris_skill2_01");

        actor.PlayEffect("Effect_chris_s1_002");

        var _damageDesc = CreateAutoDamageDesc();
        _damageDesc.knockback = 0.5f;
        _damageDesc.hitStun = 0.5f;
        _damageDesc.heavyLevel = 21;
        _damageDesc.tag = DamageDesc.eDamageTag.LightAttack;
        Damage(_damageDesc);

        yield return StartCoroutine(WaitSec(0.1f));

        // The camera returns 0.1 s after the hit, and the multi-instance effect then plays on the
        // auto targets during the last 0.6 s.
        csDefaultCamera.instance.ReturnCamera();
        actor.PlayEffectAutoTargets("Effect_chris_s1_03");

        yield return StartCoroutine(WaitSec(0.6f));

        SSpeed = 1;

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

	/// <summary>
	/// Damage is applied on the same frame as RunAni, with no wait before it. The heavy level drops
	/// after 0.6 s, while the coroutine keeps its index for another 0.7 s.
	/// </summary>
	public override IEnumerator coSkill4(eSkillCallType argCallType)
	{
		var _coIndex = StartCo();
		actor.SetOverheavylevel(20);

		MoveFront();

		// 액티브 스킬 모션.
		RunAni("Skill4");
		{
			// The braces only limit the scope of _damageDesc.
			var _damageDesc = CreateAutoDamageDesc();
			Damage(_damageDesc);
		}
		
		// 액티브 스킬 모션에 따른 추가 대기 시간.
		yield return StartCoroutine(WaitSec(0.6f));

		actor.SetDefaultHeavyLevel();

		yield return StartCoroutine(WaitSec(0.7f));

		EndCo(_coIndex);
		actor.SetIdle();
	}
}
