/*
 * Scripts a combatant with the same structure as SCRx0102: resources in InitRes, fades and three
 * skill cameras in Init, a three-swing bullet combo in coAttack and two skill coroutines. The
 * active-skill entry points are crossed: coActiveSkill1 runs coSkill2 and coActiveSkill2 runs
 * coSkill1, each after removing the actor's queued attack step from the group. coAttack, coSkill1
 * and coSkill2 each pair StartCo with EndCo on the returned index and hold a raised heavy level
 * that is reset to default before they end. Both skills hit through CreateAutoDamageDesc and
 * Damage without changing the desc.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SCRx0103 : csScrActor {
    /// <summary>
    /// Camera that coSkill1 switches to.
    /// </summary>
    csCameraActor skillCam;
    /// <summary>
    /// Camera that coSkill2 switches to.
    /// </summary>
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;

    public SCRx0103() {
    }

    override public void InitRes() {
        InitResBasic();

        RegEffect("Effect_rockcy_cut", "Effect_rockcy_cut", true);

        RegEffect("Effect_rockcy_cut01", "Effect_rockcy_cut01", true);
        RegEffect("Effect_rockcy_s1_00", "Effect_rockcy_s1_00", true);

        RegEffect("Effect_rockcy_s1_01", "Effect_rockcy_s1_01", true);
        // Registers the same asset as Effect_rockcy_s1_01 again, under the key rockcy_s1_01 with a
        // count of 10; both skills pass this key, not the single one, to PlayEffectAutoTargets.
        RegEffectMulty("rockcy_s1_01", "Effect_rockcy_s1_01", 10, true);
        RegEffect("Effect_Bell_skill2_01", "Effect_Bell_skill2_01", true);
        RegEffect("Effect_rockcy_s2_00", "Effect_rockcy_s2_00", true);

        RegEffect("Effect_rockcy_s2_01", "Effect_rockcy_s2_01", true);
        RegEffect("Effect_rockcy_s2_02", "Effect_rockcy_s2_02", true);
        RegEffect("Effect_rockcy_s2_03", "Effect_rockcy_s2_03", true);
        RegEffect("Effect_rockcy_s2_04", "Effect_rockcy_s2_04", true);
        RegEffect("Effect_rockcy_s3_00", "Effect_rockcy_s3_00", true);
        RegEffect("Effect_Rocky_Skill02", "Effect_Rocky_Skill02", true);

        // All three combo bullets use asset bulletx0102 with script SCRBulletx0102 and differ only
        // by key.
        RegBullet("bulletx01031", "bulletx0102", "SCRBulletx0102");
        RegBullet("bulletx01032", "bulletx0102", "SCRBulletx0102");
        RegBullet("bulletx01033", "bulletx0102", "SCRBulletx0102");

        RegSound("char_normal_hit_sound_light_1");
        RegSound("char_normal_hit_sound_light_2");
        RegSound("char_normal_skill_heal_heal");
    }

    override public void Init() {
        // These are the same fade pairs as in SCRx0102: Damaged00 from itself starts at 0.2, and
        // Attack uses a 0.01 fade from 0.0 in both entries.
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

        RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");

        attackLen = 1.5f;
        // The offsets are the same on both branches, so side changes no camera here: skillCam (0,
        // 1.3, -5), skill1Cam (-1, 1.3, -6), skill2Cam (0, 1.3, -8).
        if (actor.bloc == eBlocType.Me) skillCam = CreateCam(0.0f, 1.3f, -5.0f);
        else skillCam = CreateCam(0.0f, 1.3f, -5.0f);
        if (actor.bloc == eBlocType.Me) skill1Cam = CreateCam(-1.0f, 1.3f, -6.0f);
        else skill1Cam = CreateCam(-1.0f, 1.3f, -6.0f);
        if (actor.bloc == eBlocType.Me) skill2Cam = CreateCam(0.0f, 1.3f, -8.0f);
        else skill2Cam = CreateCam(0.0f, 1.3f, -8.0f);
    }

    /// <summary>
    /// Waits sum to 0.53 + 0.53 + 0.8 = 1.86 after the dash; the bullets leave 0.23, 0.3 and 0.3
    /// after their animations start.
    /// </summary>
    override public IEnumerator coAttack() {
        int _coIndex = StartCo();
        int _attackStep = actor.grup.attackStep;

        // Heavy level 11 lasts the whole combo and is reset only at the end.
        actor.SetOverheavylevel(11);

        MoveFront();
        yield return StartCoroutine(TryRunDash(0f));

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_sound_light_1");
        yield return StartCoroutine(WaitSec(0.16f));
        // The group's step advances 0.16 in, before the first bullet.
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(0.07f));
        ShotBullet("bulletx01031");
        yield return StartCoroutine(WaitSec(0.3f));


        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_sound_light_2");
        yield return StartCoroutine(WaitSec(0.3f));
        ShotBullet("bulletx01032");
        yield return StartCoroutine(WaitSec(0.23f));


        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_sound_light_1");
        yield return StartCoroutine(WaitSec(0.3f));
        ShotBullet("bulletx01033");
        yield return StartCoroutine(WaitSec(0.5f));


        actor.SetDefaultHeavyLevel();
        // Closes with the StartCo index before the special-skill check.
        EndCo(_coIndex);

        CheckRunSpecialSkill();
    }

    /// <summary>
    /// Removes the queued step, then runs coSkill2 for any of the five listed attributes; any other
    /// attr runs nothing after the removal.
    /// </summary>
    override public IEnumerator coActiveSkill1(bool argIsAuto) {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        var _callType = (argIsAuto ? eSkillCallType.InAuto : eSkillCallType.InManual);
        switch ((eBlocAttr)actor.attr) {
            case eBlocAttr.physic:
                yield return StartCoroutine(coSkill2(_callType));
                break;
            case eBlocAttr.magic:
                yield return StartCoroutine(coSkill2(_callType));
                break;
            case eBlocAttr.fire:
                yield return StartCoroutine(coSkill2(_callType));
                break;
            case eBlocAttr.water:
                yield return StartCoroutine(coSkill2(_callType));
                break;
            case eBlocAttr.light:
                yield return StartCoroutine(coSkill2(_callType));
                break;
        }
    }

    /// <summary>
    /// Mirror of coActiveSkill1: it runs coSkill1 for the same five attributes.
    /// </summary>
    override public IEnumerator coActiveSkill2(bool argIsAuto) {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        var _callType = (argIsAuto ? eSkillCallType.InAuto : eSkillCallType.InManual);
        switch ((eBlocAttr)actor.attr) {
            case eBlocAttr.physic:
                yield return StartCoroutine(coSkill1(_callType));
                break;
            case eBlocAttr.magic:
                yield return StartCoroutine(coSkill1(_callType));
                break;
            case eBlocAttr.fire:
                yield return StartCoroutine(coSkill1(_callType));
                break;
            case eBlocAttr.water:
                yield return StartCoroutine(coSkill1(_callType));
                break;
            case eBlocAttr.light:
                yield return StartCoroutine(coSkill1(_callType));
                break;
        }
    }

    /// <summary>
    /// This skill is reached from coActiveSkill2. The camera returns at 0.2 + 0.44 = 0.64 and the
    /// hit lands 0.06 later at 0.7, followed by 0.5 of recovery.
    /// </summary>
    public override IEnumerator coSkill1(eSkillCallType argCallType) {
        int _coIndex = StartCo();

        // 슈퍼아머
        OverHeavyLevel(20);
        MoveFront();
        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        RunAni("Skill1");
        // The fade colour is (0.5, 0, 0.5) rather than the black used in SCRx0102.
        FadeIn(0.1f, new Color(0.5f, 0.0f, 0.5f), 0.6f);
        SSpeed = 0.6f;
        // The cut-in plays only on the Me side outside big boss stages.
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
            actor.PlayEffect("Effect_rockcy_cut", 0, 0, 0);
        }
        actor.PlayEffect("Effect_rockcy_s2_04");
        yield return StartCoroutine(WaitSec(0.2f));

        SSpeed = 0.7f;

        // Uses the long PlayEffect overload with ePlayEffectAttackType.My and zero vectors.
        actor.PlayEffect("Effect_Rocky_Skill02", csActor2.ePlayEffectAttackType.My, 1.0f, new Vector3(0, 0, 0), new Vector3(0, 0, 0), false, 0);
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal", true, 1f, 0.6f, 0.6f);
        yield return StartCoroutine(WaitSec(0.44f));
        SSpeed = 0.6f;
        csDefaultCamera.instance.ReturnCamera();
        actor.PlayEffect("Effect_rockcy_s2_01");
        yield return StartCoroutine(WaitSec(0.06f));
        // These three effects share the offset (0, 0, 2.1), while the effects before them are
        // played with no offset.
        actor.PlayEffect("Effect_rockcy_s2_02", 0, 0, 2.1f);
        actor.PlayEffect("Effect_rockcy_s2_03", 0, 0, 2.1f);
        actor.PlayEffect("Effect_rockcy_s3_00", 0, 0, 2.1f);
        actor.PlayEffectAutoTargets(new string[] { "rockcy_s1_01", });

        // The heal sound plays a second time here, at 0.7, which is 0.5 after the first play at
        // 0.2.
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal", true, 1f, 0.6f, 0.6f);

        var dd = CreateAutoDamageDesc();
        Damage(dd);

        // The shake comes after Damage, with a second argument of 7 where SCRx0102 uses 5.
        actor.Shake(0.4f, 7f, 0.3f);

        yield return StartCoroutine(WaitSec(0.5f));

        // SSpeed stays at 0.6 from 0.64 until here, then returns to 1 just before the heavy level
        // is reset.
        SSpeed = 1f;
        DefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
        yield return null;
    }

    /// <summary>
    /// This skill is reached from coActiveSkill1. The camera returns at 0.3, and at 0.8 the speed
    /// goes back to 1 while the shake, effects, sound and damage all fire together, with 0.6 of
    /// recovery after.
    /// </summary>
    override public IEnumerator coSkill2(eSkillCallType argCallType) {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront();
        // Switches to skill1Cam, not the skillCam that coSkill1 uses.
        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
        RunAni("Skill2");

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
            actor.PlayEffect("Effect_rockcy_cut01", 0, 0, 0);
        }
        FadeIn(0.1f, new Color(0.5f, 0.0f, 0.5f), 0.5f);
        // SSpeed is 0.7 from here until the hit at 0.8, where it returns to 1.
        SSpeed = 0.7f;
        yield return StartCoroutine(WaitSec(0.3f));
        csDefaultCamera.instance.ReturnCamera();
        SSpeed = 0.7f;

        yield return StartCoroutine(WaitSec(0.5f));
        SSpeed = 1.0f;

        actor.Shake(0.4f, 7f, 0.3f);
        actor.PlayEffect("Effect_rockcy_s1_00");
        actor.PlayEffect("Effect_Bell_skill2_01");
        actor.PlayEffectAutoTargets(new string[] { "rockcy_s1_01", });
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal", true, 1f, 0.6f, 0.6f);

        var dd = CreateAutoDamageDesc();
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.6f));

        SSpeed = 1f;

        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }
}
