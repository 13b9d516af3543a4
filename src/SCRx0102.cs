/*
 * Scripts one combatant's normal three-swing combo and two camera-framed skills as Unity
 * coroutines on top of csScrActor. InitRes registers the effect, bullet and sound keys that the
 * coroutines later play by name. Init registers animation fades and builds the skill cameras from
 * the actor's bloc. coAttack, coSkill1 and coSkill2 each pair StartCo with EndCo on the returned
 * index, set a heavy level at the start and restore the default before ending. coActiveSkill1 and
 * coActiveSkill2 drop the actor's queued attack step from the group and then run coSkill1 or
 * coSkill2.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SCRx0102 : csScrActor {
    /// <summary>
    /// Camera that both coSkill1 and coSkill2 switch to; it is assigned in Init, so it stays null
    /// until Init has run.
    /// </summary>
    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;

    public SCRx0102() {
    }

    /// <summary>
    /// The coroutines below refer to these entries only by the first string key, so renaming a key
    /// here means renaming it at each use.
    /// </summary>
    override public void InitRes() {
        InitResBasic();

        RegEffect("Effect_merry_cut00", "Effect_merry_cut00", true);
        RegEffect("Effect_merry_s1_00", "Effect_merry_s1_00", true);
        RegEffect("Effect_merry_s1_01", "Effect_merry_s1_01", true);
        RegEffect("Effect_merry_s1_02", "Effect_merry_s1_02", true);
        RegEffect("Effect_merry_s1_03", "Effect_merry_s1_03", true);
        RegEffect("Effect_common_s03_04", "Effect_common_s03_04", true);
        RegEffect("Effect_common_s03_05", "Effect_common_s03_05", true);
        // Registered with a count of 6 rather than once; coSkill1 plays this key through
        // PlayEffectAutoTargets.
        RegEffectMulty("Effect_merry_s1_04", "Effect_merry_s1_04", 6, true);

        RegEffect("Effect_merry_s2_00", "Effect_merry_s2_00", true);
        RegEffect("Effect_merry_s2_01", "Effect_merry_s2_01", true);
        // Registered with a count of 6 like Effect_merry_s1_04; coSkill2 plays this key through
        // PlayEffectAutoTargets.
        RegEffectMulty("Effect_merry_s2_02", "Effect_merry_s2_02", 6, true);

        // The three bullet keys share one asset and one bullet script; coAttack fires them in
        // order, one per swing.
        RegBullet("bulletx00081", "bulletx0008", "SCRBulletx0102");
        RegBullet("bulletx00082", "bulletx0008", "SCRBulletx0102");
        RegBullet("bulletx00083", "bulletx0008", "SCRBulletx0102");

        RegSound("char_normal_hit_sound_light_1");
        RegSound("char_normal_hit_sound_light_2");
        RegSound("char_normal_skill_attack_hit");
    }

    override public void Init() {
        // Each animation gets two fade entries, one from the default state and one from itself;
        // the self entry adds isreset and ispass, and for Damaged00 its starttime is 0.2 instead
        // of 0.1.
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

        RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");

        attackLen = 1.5f;
        // Only skillCam depends on side: Me gets (0, 1.3, -6) and any other bloc gets (-1.3, 1.3,
        // -5); skill1Cam and skill2Cam get the same offsets on both branches.
        if (actor.bloc == eBlocType.Me) skillCam = CreateCam(0.0f, 1.3f, -6.0f);
        else skillCam = CreateCam(-1.3f, 1.3f, -5.0f);
        if (actor.bloc == eBlocType.Me) skill1Cam = CreateCam(0.0f, 1.5f, -8.0f);
        else skill1Cam = CreateCam(0.0f, 1.5f, -8.0f);
        if (actor.bloc == eBlocType.Me) skill2Cam = CreateCam(0.0f, 2f, -10.0f);
        else skill2Cam = CreateCam(0.0f, 2f, -10.0f);
    }

    /// <summary>
    /// Waits add up to 0.66 + 0.66 + 0.8 = 2.12 as passed to WaitSec, after the dash.
    /// </summary>
    override public IEnumerator coAttack() {
        int _coIndex = StartCo();
        int _attackStep = actor.grup.attackStep;

        // Heavy level 11 holds through the whole combo and is reset only by SetDefaultHeavyLevel
        // at the end.
        OverHeavyLevel(11);

        MoveFront();
        // Yielding on TryRunDash means the first swing starts only after the dash coroutine
        // finishes.
        yield return StartCoroutine(TryRunDash(0f));

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_sound_light_1");
        yield return StartCoroutine(WaitSec(0.16f));
        // The group's attack step advances 0.16 into the first swing, while this coroutine still
        // has its first bullet and two more swings to play.
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(0.14f));
        // The first bullet leaves 0.16 + 0.14 = 0.30 after Attack00 starts; the second and third
        // leave 0.4 and 0.33 after their own animations start.
        ShotBullet("bulletx00081");
        yield return StartCoroutine(WaitSec(0.36f));

        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_sound_light_2");
        yield return StartCoroutine(WaitSec(0.4f));
        ShotBullet("bulletx00082");
        yield return StartCoroutine(WaitSec(0.26f));

        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_sound_light_1");
        yield return StartCoroutine(WaitSec(0.33f));
        ShotBullet("bulletx00083");
        yield return StartCoroutine(WaitSec(0.47f));

        actor.SetDefaultHeavyLevel();
        // EndCo takes the index StartCo returned, and it runs before CheckRunSpecialSkill so the
        // combo is closed out before the special-skill check.
        EndCo(_coIndex);

        CheckRunSpecialSkill();
    }

    /// <summary>
    /// The queued step is removed first, then coSkill1 runs for each of the five listed attributes;
    /// an attr outside them runs no skill, but the step has still been removed.
    /// </summary>
    override public IEnumerator coActiveSkill1(bool argIsAuto) {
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
    /// Same pattern as coActiveSkill1, but it runs coSkill2.
    /// </summary>
    override public IEnumerator coActiveSkill2(bool argIsAuto) {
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
    /// The camera returns and the hit lands together at 0.4 + 0.8 = 1.2; the remaining 0.46 is
    /// recovery while SSpeed climbs from 0.6 to 0.7 and then to 1.
    /// </summary>
    override public IEnumerator coSkill1(eSkillCallType argCallType) {
        int _coIndex = StartCo();

        // 슈퍼아머
        OverHeavyLevel(20);

        ChangeCamera(skillCam);
        MoveFront();
        RunAni("Skill1");
        SSpeed = 0.6f;
        // The cut-in effect plays only on the Me side and never on a big boss stage.
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
            actor.PlayEffect("Effect_merry_cut00", 0, 0, 0);
        }
        SSpeed = 0.6f;
        FadeIn(0.1f, new Color(0.0f, 0.0f, 0.0f), 0.7f);
        actor.PlayEffect("Effect_merry_s1_00");
        actor.PlayEffect("Effect_merry_s1_01");
        yield return StartCoroutine(WaitSec(0.4f));
        actor.PlayEffect("Effect_common_s03_04");
        actor.PlayEffect("Effect_common_s03_05");
        actor.PlayEffect("Effect_merry_s1_02");
        yield return StartCoroutine(WaitSec(0.8f));

        // The camera is handed back before the hit, so the impact plays on the default camera.
        csDefaultCamera.instance.ReturnCamera();
        SSpeed = 0.7f;

        actor.PlayEffect("Effect_merry_s1_03");
        actor.Shake(0.4f, 5f, 0.25f);

        //이펙트 부딛히는 부분
        var dd = CreateAutoDamageDesc();                 // 데미지 디스크립션 생성
        dd.knockback = 0.5f;
        dd.hitStun = 0.5f;
        // The damage carries heavyLevel 21, one above the 20 this actor holds during the skill.
        dd.heavyLevel = 21;
        dd.tag = DamageDesc.eDamageTag.LightAttack;
        Damage(dd);
        actor.PlayEffectAutoTargets(new string[] { "Effect_merry_s1_04" });

        yield return StartCoroutine(WaitSec(0.16f));

        SSpeed = 1f;

        yield return StartCoroutine(WaitSec(0.3f));

        // 슈퍼아머 풀기
        DefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
        yield return null;
    }

    /// <summary>
    /// Damage lands at 0.5 + 0.3 = 0.8 using the desc exactly as CreateAutoDamageDesc returns it,
    /// whereas coSkill1 sets knockback, hitStun, heavyLevel and tag; the camera returns 0.6 later.
    /// </summary>
    override public IEnumerator coSkill2(eSkillCallType argCallType) {
        int _coIndex = StartCo();

        // Sets the heavy level through the actor, whereas coSkill1 uses OverHeavyLevel;
        // SetDefaultHeavyLevel undoes it before EndCo.
        actor.SetOverheavylevel(20);
        MoveFront();
        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        RunAni("Skill2");

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
            actor.PlayEffect("Effect_merry_cut00", 0, 0, 0);
        }
        FadeIn(0.1f, new Color(0.0f, 0.0f, 0.0f), 0.7f);

        SSpeed = 0.7f;
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
        yield return StartCoroutine(WaitSec(0.5f));

        actor.PlayEffect("Effect_merry_s2_00");
        actor.PlayEffect("Effect_common_s03_04");
        actor.PlayEffect("Effect_common_s03_05");
        SSpeed = 0.6f;

        yield return StartCoroutine(WaitSec(0.3f));
        actor.PlayEffect("Effect_merry_s2_00");
        actor.PlayEffectAutoTargets(new string[] { "Effect_merry_s2_02" });
        actor.Shake(0.4f, 5f, 0.25f);

        //여기에 때릴 부분 
        var dd = CreateAutoDamageDesc();
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.6f));
        csDefaultCamera.instance.ReturnCamera();
        SSpeed = 1f;

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }
}
