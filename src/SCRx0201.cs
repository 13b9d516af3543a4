/*
 * Scripts a character whose basic combo fires bullets and whose two skills play effects and apply
 * a DamageDesc from CreateAutoDamageDesc. InitRes registers effects, bullets and sounds by name,
 * and Init registers fade rules and builds two cameras. The coroutines sequence animation,
 * projectiles, effects and camera changes with WaitSec yields between StartCo and EndCo. Two demo
 * coroutines replay skill 1's animation, effect and sound without its camera switch, heavy-level
 * change or damage.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SCRx0201 : csScrActor
{
    csCameraActor skillCam;
    csCameraActor skill1Cam;

    public SCRx0201()
    {
    }

    public override void InitRes()
    {
        InitResBasic();

        RegEffect("Effect_jessica_cut", "Effect_jessica_cut", true);
        RegEffect("Effect_jessica_cut01", "Effect_jessica_cut01", true);
        RegEffect("Effect_jessica_s1_00", "Effect_jessica_s1_00", true);
        RegEffect("Effect_jessica_s2_00", "Effect_jessica_s2_00", true);

        // The three bullet names share one prefab name and one script, and each combo swing fires
        // by its own name.
        RegBullet("bulletx01021", "bulletx0102", "SCRBulletx0102");
        RegBullet("bulletx01022", "bulletx0102", "SCRBulletx0102");
        RegBullet("bulletx01023", "bulletx0102", "SCRBulletx0102");

        RegSound("char_normal_hit_sound_light_1");
        RegSound("char_normal_hit_sound_light_2");
        RegSound("char_normal_skill_heal_heal");

    }

    public override void Init()
    {
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

        RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");

        attackLen = 1.5f;
        // skillCam serves both skills and is placed by side: (0, 1.3, -6) for Me and (-1.3, 1.3,
        // -5) otherwise.
        if (actor.bloc == eBlocType.Me) {
            skillCam = CreateCam(0, 1.3f, -6f);
        } else {
            skillCam = CreateCam(-1.3f, 1.3f, -5);
        }
        if (actor.bloc == eBlocType.Me) {
            skill1Cam = CreateCam(0, 1.5f, -8);
        } else {
            skill1Cam = CreateCam(0, 1.5f, -8);
        }
    }

    /// <summary>
    /// The combo runs at heavy level 11 and deals no direct damage: each swing fires one bullet.
    /// After MoveFront and a zero-length dash, the bullets leave at 0.30 s, 0.26 s and 0.30 s into
    /// their swings, and the swings last 0.66, 0.66 and 0.80 s. NextStepAttack comes 0.16 s in,
    /// before the first bullet.
    /// </summary>
    public override IEnumerator coAttack()
    {
        int _coIndex = StartCo();
        int _attackStep = actor.grup.attackStep;
        actor.SetOverheavylevel(11);
        MoveFront();
        yield return StartCoroutine(TryRunDash(0));

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_sound_light_1");
        yield return StartCoroutine(WaitSec(0.16));
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(0.14));
        ShotBullet("bulletx01021");
        yield return StartCoroutine(WaitSec(0.36));

        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_sound_light_2");
        yield return StartCoroutine(WaitSec(0.26));
        ShotBullet("bulletx01022");
        yield return StartCoroutine(WaitSec(0.4));

        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_sound_light_1");
        yield return StartCoroutine(WaitSec(0.3));
        ShotBullet("bulletx01023");
        yield return StartCoroutine(WaitSec(0.5));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);

        CheckRunSpecialSkill();
    }

    /// <summary>
    /// The step is removed, and then every attribute runs coSkill1. An attr outside the five cases
    /// runs nothing.
    /// </summary>
    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType _callType = argIsAuto == true ? eSkillCallType.AutoCall : eSkillCallType.Normal;
        switch (actor.attr) {
            case (int)eSkillLv2.SkillAttribute.FIRE:
                yield return StartCoroutine(coSkill1(_callType));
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
    /// Same as coActiveSkill1, but every attribute runs coSkill2.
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
    /// The skill holds skillCam for 0.6 s, and SSpeed drops to 0.7 as the camera returns. 0.6 s
    /// later it plays s1_00 with the heal sound and applies an unmodified auto DamageDesc, then
    /// returns SSpeed to 1 after 0.8 s more. The cut-in plays only on the Me side outside big-boss
    /// stages.
    /// </summary>
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront();

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        RunAni("Skill1");
        if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false) {
            actor.PlayEffect("Effect_jessica_cut");
        }

        FadeIn(0.1f, new Color(0, 0, 0.5f), 0.4f);
        SSpeed = 1;

        yield return StartCoroutine(WaitSec(0.6));
        SSpeed = 0.7f;

        csDefaultCamera.instance.ReturnCamera();
        yield return StartCoroutine(WaitSec(0.6));
        actor.PlayEffect("Effect_jessica_s1_00");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal");

        var dd = CreateAutoDamageDesc();
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.8));
        SSpeed = 1;
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Effect, sound and Damage come at 0.5 s. The camera returns right after the Damage call with
    /// no wait, and a 0.9 s hold follows.
    /// </summary>
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront();

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        RunAni("Skill2");
        if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false) {
            actor.PlayEffect("Effect_jessica_cut01");
        }

        FadeIn(0.7f, new Color(0, 0, 0.5f), 0.4f);
        SSpeed = 1;

        yield return StartCoroutine(WaitSec(0.5));
        actor.PlayEffect("Effect_jessica_s2_00");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal");
        SSpeed = 0.7f;

        var dd = CreateAutoDamageDesc();
        Damage(dd);

        csDefaultCamera.instance.ReturnCamera();

        yield return StartCoroutine(WaitSec(0.9));
        SSpeed = 1;
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// This demo keeps coSkill1's animation, sounds, SSpeed changes and 0.6+0.6+0.8 = 2.0 s timing
    /// but deals no damage, and it still calls ReturnCamera. It sets nowStatus to "demo" and calls
    /// SetIdle before EndCo.
    /// </summary>
    public IEnumerator coDemoSkill1_0()
    {
        int _coIndex = StartCo();
        actor.nowStatus = "demo";
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        RunAni("Skill1");

        SSpeed = 1;

        yield return StartCoroutine(WaitSec(0.6));
        SSpeed = 0.7f;

        csDefaultCamera.instance.ReturnCamera();
        yield return StartCoroutine(WaitSec(0.6));

        actor.PlayEffect("Effect_jessica_s1_00");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal");

        yield return StartCoroutine(WaitSec(0.8));
        SSpeed = 1;

        actor.SetIdle();
        EndCo(_coIndex);
    }

    /// <summary>
    /// This demo matches coDemoSkill1_0, except that it leaves nowStatus untouched and calls EndCo
    /// before SetIdle.
    /// </summary>
    public IEnumerator coDemoSkill1_1()
    {
        int _coIndex = StartCo();
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        RunAni("Skill1");

        SSpeed = 1;

        yield return StartCoroutine(WaitSec(0.6));
        SSpeed = 0.7f;

        csDefaultCamera.instance.ReturnCamera();
        yield return StartCoroutine(WaitSec(0.6));

        actor.PlayEffect("Effect_jessica_s1_00");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal");

        yield return StartCoroutine(WaitSec(0.8));
        SSpeed = 1;

        EndCo(_coIndex);
        actor.SetIdle();
    }
}
