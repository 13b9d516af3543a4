/*
 * Scripts a sword character's combat on top of csScrActor. InitRes registers by name the effects
 * and sounds the coroutines play, and Init registers animation fade rules, sets attackLen and
 * builds the skill cameras held in fields. coAttack runs a three-swing combo, and coActiveSkill1
 * and coActiveSkill2 choose a skill coroutine from actor.attr. Each action coroutine sits between
 * StartCo and EndCo with the returned index, raises the actor's heavy level at the start and
 * restores the default near the end, and times animation, effects, damage and camera changes with
 * WaitSec yields.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SCRx0109 : csScrActor
{
    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;

    public SCRx0109()
    {
    }

    /// <summary>
    /// InitResBasic runs first. The basic-attack effects use the one-argument RegEffect, while the
    /// cut-in and skill effects pass the name twice plus true.
    /// </summary>
    public override void InitRes()
    {
        InitResBasic();

        RegEffect("Effect_matthew_attack00");
        RegEffect("Effect_matthew_attack01");
        RegEffect("Effect_matthew_attack10");
        RegEffect("Effect_matthew_attack20");
        RegEffect("Effect_matthew_cut", "Effect_matthew_cut", true);
        RegEffect("Effect_matthew_s1_00", "Effect_matthew_s1_00", true);
        RegEffect("Effect_matthew_s1_01", "Effect_matthew_s1_01", true);
        RegEffect("Effect_matthew_s1_10", "Effect_matthew_s1_10", true);
        RegEffect("Effect_matthew_s2_00", "Effect_matthew_s2_00", true);
        RegEffect("Effect_matthew_s2_01", "Effect_matthew_s2_01", true);
        RegEffect("Effect_matthew_s3_00", "Effect_matthew_s3_00", true);
        RegEffect("Effect_matthew_s4_00", "Effect_matthew_s4_00", true);
        RegEffect("Effect_matthew_s4_01", "Effect_matthew_s4_01", true);
        RegEffect("Effect_matthew_s4_02", "Effect_matthew_s4_02", true);

        RegSound("char_normal_hit_attack_sword_1");
        RegSound("char_normal_hit_attack_sword_2");
        RegSound("char_normal_skill_attack_cut");

    }

    public override void Init()
    {
        // Damaged00 gets two fade rules: one from "default" with starttime 0.1, and one from
        // Damaged00 to itself with isreset true, ispass false and starttime 0.2, so a hit that
        // lands during a hit reaction follows its own rule.
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

        RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");

        attackLen = 1.5f;
        // CreateCam takes three numbers, here (-1, 1.3, -5). Both branches of each bloc check pass
        // the same values, so every side gets the same three cameras.
        if (actor.bloc == eBlocType.Me) {
            skillCam = CreateCam(-1, 1.3f, -5);
        } else {
            skillCam = CreateCam(-1, 1.3f, -5);
        }
        if (actor.bloc == eBlocType.Me) {
            skill1Cam = CreateCam(0, 1.3f, -7.5f);
        } else {
            skill1Cam = CreateCam(0, 1.3f, -7.5f);
        }
        if (actor.bloc == eBlocType.Me) {
            skill2Cam = CreateCam(0, 1.3f, -10f);
        } else {
            skill2Cam = CreateCam(0, 1.3f, -10f);
        }
    }

    /// <summary>
    /// Each swing tries a dash, starts its animation and first effect, waits, then plays a second
    /// effect and deals one hit from a fresh DamageDesc (knockback 0.2, back -1, front 1.5, hit
    /// stun 0.5, heavy level 10, slash tag, rate 1). Timed after each dash, the swings last
    /// 0.15+0.01+0.24 = 0.40 s, 0.15+0.25 = 0.40 s and 0.2+0.4 = 0.60 s.
    /// </summary>
    public override IEnumerator coAttack()
    {
        // The index from StartCo is kept in a local so the matching EndCo can be given it after
        // all the yields.
        int _coIndex = StartCo();
        int _attackStep = actor.grup.attackStep;
        // The combo runs at heavy level 15. SetDefaultHeavyLevel comes only after the third hit,
        // and the last 0.5 s wait then runs at the default level.
        actor.SetOverheavylevel(15);

        yield return StartCoroutine(TryRunDash(0.1));

        /// 1타
        RunAni("Attack00");
        actor.PlayEffect("Effect_matthew_attack01", csActor2.ePlayEffectAttackType.My, 1);
        PlaySound("char_normal_hit_attack_sword_1");
        yield return StartCoroutine(WaitSec(0.15));
        actor.PlayEffect("Effect_matthew_attack00");
        // Default() is called before any field is set, so fields not listed here take its values.
        var dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2f;
        dd.back = -1;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.SlashAttack;
        dd.damageRate = 1;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.01));
        // NextStepAttack is called once in the whole combo, 0.01 s after the first hit, not at the
        // end.
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(0.24));


        yield return StartCoroutine(TryRunDash(0.1));

        /// 2타
        RunAni("Attack01");
        PlaySound("char_normal_hit_attack_sword_2");
        actor.PlayEffect("Effect_matthew_attack01", csActor2.ePlayEffectAttackType.My, 1);
        yield return StartCoroutine(WaitSec(0.15));
        actor.PlayEffect("Effect_matthew_attack10");
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2f;
        dd.back = -1;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.SlashAttack;
        dd.damageRate = 1;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.25));

        yield return StartCoroutine(TryRunDash(0.1));

        /// 3타
        RunAni("Attack02");
        PlaySound("char_normal_hit_attack_sword_1");
        actor.PlayEffect("Effect_matthew_attack01", csActor2.ePlayEffectAttackType.My, 1);
        yield return StartCoroutine(WaitSec(0.2));
        actor.PlayEffect("Effect_matthew_attack20");
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2f;
        dd.back = -1;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.SlashAttack;
        dd.damageRate = 1;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.4));

        actor.SetDefaultHeavyLevel();
        yield return StartCoroutine(WaitSec(0.5));


        // The index is released before CheckRunSpecialSkill, which is the last call and follows
        // every wait of the combo.
        EndCo(_coIndex);

        CheckRunSpecialSkill();
    }

    /// <summary>
    /// The step at attackStepOrderIndex is removed first. FIRE then runs coSkill3, and ICE, WIND,
    /// EARTH and LIGHT run coSkill1. An attr that matches none of the five cases runs nothing, but
    /// the step is still removed. argIsAuto only picks AutoCall or Normal.
    /// </summary>
    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType _callType = argIsAuto == true ? eSkillCallType.AutoCall : eSkillCallType.Normal;
        switch (actor.attr) {
            case (int)eSkillLv2.SkillAttribute.FIRE:
                yield return StartCoroutine(coSkill3(_callType));
                break;
            case (int)eSkillLv2.SkillAttribute.ICE:
                yield return StartCoroutine(coSkill1(_callType));
                break;
            case (int)eSkillLv2.SkillAttribute.WIND:
                yield return StartCoroutine(coSkill1(_callType));
                break;
            case (int)eSkillLv2.SkillAttribute.EARTH:
                yield return StartCoroutine(coSkill1(_callType));
                break;
            case (int)eSkillLv2.SkillAttribute.LIGHT:
                yield return StartCoroutine(coSkill1(_callType));
                break;
        }
    }

    /// <summary>
    /// The removal and call-type choice match coActiveSkill1, but all five attributes run coSkill2.
    /// </summary>
    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType _callType = argIsAuto == true ? eSkillCallType.AutoCall : eSkillCallType.Normal;
        switch (actor.attr) {
            case (int)eSkillLv2.SkillAttribute.FIRE:
                yield return StartCoroutine(coSkill2(_callType));
                break;
            case (int)eSkillLv2.SkillAttribute.ICE:
                yield return StartCoroutine(coSkill2(_callType));
                break;
            case (int)eSkillLv2.SkillAttribute.WIND:
                yield return StartCoroutine(coSkill2(_callType));
                break;
            case (int)eSkillLv2.SkillAttribute.EARTH:
                yield return StartCoroutine(coSkill2(_callType));
                break;
            case (int)eSkillLv2.SkillAttribute.LIGHT:
                yield return StartCoroutine(coSkill2(_callType));
                break;
        }
    }

    /// <summary>
    /// The skill switches to skillCam, dashes, moves forward and starts Skill1. The cut-in plays
    /// only on the Me side outside big-boss stages. One slash hit (hit stun 0.5, heavy level 21,
    /// knockback 1) lands 0.33+0.133 = 0.463 s after the animation starts, at the same moment the
    /// camera returns.
    /// </summary>
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);

        ChangeCamera(skillCam);

        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        yield return StartCoroutine(TryRunDash(0.15));
        MoveFront();
        RunAni("Skill1");
        if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false) {
            actor.PlayEffect("Effect_matthew_cut");
        }

        FadeIn(0.1f, new Color(0, 0, 1), 0.5f);
        SSpeed = 0.7f;

        yield return StartCoroutine(WaitSec(0.33));
        SSpeed = 0.7f;
        yield return StartCoroutine(WaitSec(0.133));

        csDefaultCamera.instance.ReturnCamera();

        actor.Shake(0.3f, 7f, 0.2f);
        actor.PlayEffect("Effect_matthew_s1_10");
        actor.PlayEffect("Effect_matthew_s1_00");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_cut");

        var dd = CreateAutoDamageDesc();
        dd.tag = DamageDesc.eDamageTag.SlashAttack;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.3));
        SSpeed = 1;
        yield return StartCoroutine(WaitSec(0.4));

        EndCo(_coIndex);
        // Here EndCo runs before SetDefaultHeavyLevel, while coSkill2 and coSkill3 restore the
        // heavy level first.
        actor.SetDefaultHeavyLevel();
        actor.SetIdle();
    }

    /// <summary>
    /// This skill switches to skill1Cam and does not dash. Motion blur and both s2 effects start at
    /// 0.4+0.166 = 0.566 s. The camera returns 0.1 s later, and then a hit with isDown set is
    /// dealt. StopMotionBlur runs 0.733 s after that hit.
    /// </summary>
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);

        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
        MoveFront();
        RunAni("Skill2");

        FadeIn(0.3f, new Color(0, 0, 1), 0.8f);
        SSpeed = 0.7f;

        yield return StartCoroutine(WaitSec(0.4));
        SSpeed = 0.7f;
        yield return StartCoroutine(WaitSec(0.166));
        RunMotionBlur(0.4f);
        actor.PlayEffect("Effect_matthew_s2_00");
        actor.PlayEffect("Effect_matthew_s2_01");

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_cut");

        yield return StartCoroutine(WaitSec(0.1));
        csDefaultCamera.instance.ReturnCamera();

        actor.Shake(0.4f, 7f, 0.25f);

        var dd = CreateAutoDamageDesc();
        dd.isDown = true;
        dd.tag = DamageDesc.eDamageTag.SlashAttack;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.3));
        SSpeed = 1;
        yield return StartCoroutine(WaitSec(0.433));

        StopMotionBlur();
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// This is the FIRE skill, with no camera change or cut-in. SSpeed is 1 for 0.2 s and 0.7 for
    /// the next 0.233 s. Then s3_00 plays together with skill 2's s2_01, and 0.1 s later a downing
    /// hit lands, followed by a 1.1 s hold.
    /// </summary>
    public override IEnumerator coSkill3(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);

        MoveFront();
        RunAni("Skill3");

        FadeIn(0.3f, new Color(0, 0, 0), 0.9f);
        SSpeed = 1f;
        yield return StartCoroutine(WaitSec(0.2));
        SSpeed = 0.7f;
        yield return StartCoroutine(WaitSec(0.233));
        RunMotionBlur(0.4f);
        actor.PlayEffect("Effect_matthew_s3_00");
        actor.PlayEffect("Effect_matthew_s2_01");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_cut");

        yield return StartCoroutine(WaitSec(0.1));
        actor.Shake(0.5f, 8f, 0.25f);

        var dd = CreateAutoDamageDesc();
        dd.isDown = true;
        dd.tag = DamageDesc.eDamageTag.SlashAttack;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.3));
        SSpeed = 1;
        yield return StartCoroutine(WaitSec(0.8));

        StopMotionBlur();
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }

	/// <summary>
	/// Neither dispatcher above starts this coroutine. It plays s4_01 at 0.666 s, and 0.1 s later a
	/// shake, two effects and a hit without isDown. SSpeed returns to 1 after 0.47 s, and the
	/// coroutine goes straight to idle with no further wait.
	/// </summary>
	public override IEnumerator coSkill4(eSkillCallType argCallType)
	{
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);

        yield return StartCoroutine(TryRunDash(0.15));
        RunAni("Skill4");

        FadeIn(0.3f, new Color(0, 0, 0), 0.9f);
        SSpeed = 1;
        yield return StartCoroutine(WaitSec(0.666));
        SSpeed = 0.7f;
        actor.PlayEffect("Effect_matthew_s4_01");

        yield return StartCoroutine(WaitSec(0.1));
        actor.Shake(0.4f, 7f, 0.25f);
        actor.PlayEffect("Effect_matthew_s4_02");
        actor.PlayEffect("Effect_matthew_s4_00");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_cut");

        var dd = CreateAutoDamageDesc();
        dd.tag = DamageDesc.eDamageTag.SlashAttack;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.47));
        SSpeed = 1;

        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }
}
