/*
 * Scripts one battle actor's moves on a timer. InitRes registers effects, bullets and sounds by
 * key, Init sets animation fades, attack length and skill cameras, and the coroutines then play
 * those keys on a timed script. coAttack fires three registered bullets over a three-swing combo.
 * coActiveSkill1 and coActiveSkill2 remove the actor's pending attack step and then run coSkill1
 * or coSkill2. Each attack or skill coroutine brackets its work between StartCo and EndCo with the
 * same index, and sets a heavy level at the start that it resets before EndCo.
 */
using UnityEngine;
using System.Collections;

public class SCRx0703 : csScrActor {

    /// <summary>
    /// Camera actors built in Init from offsets; coSkill1 switches to skillCam, coSkill2 to
    /// skill1Cam, and csDefaultCamera.instance.ReturnCamera ends each switch partway through the
    /// skill.
    /// </summary>
    private csCameraActor skillCam;
    private csCameraActor skill1Cam;
    private csCameraActor skill2Cam;

    // 리소스 초기화
    public override void InitRes() {
        InitResBasic();
        // Each RegEffect maps a key to a resource name; here key and name match, so PlayEffect
        // calls below pass the resource name itself.
        RegEffect("Effect_waihyang_cut", "Effect_waihyang_cut", true);
        RegEffect("Effect_waihyang_cut01", "Effect_waihyang_cut01", true);
        RegEffect("Effect_waihyang_s1_00", "Effect_waihyang_s1_00", true);
        RegEffect("Effect_waihyang_s1_01", "Effect_waihyang_s1_01", true);
        RegEffect("Effect_waihyang_s2_02", "Effect_waihyang_s2_02", true);
        RegEffect("Effect_common_s03_04", "Effect_common_s03_04", true);
        RegEffect("Effect_waihyang_s2_00", "Effect_waihyang_s2_00", true);
        RegEffect("Effect_waihyang_s2_01", "Effect_waihyang_s2_01", true);
        RegEffect("Effect_waihyang_s2_03", "Effect_waihyang_s2_03", true);
        RegEffect("Effect_waihyang_s2_04", "Effect_waihyang_s2_04", true);
        RegEffect("Effect_waihyang_s2_05", "Effect_waihyang_s2_05", true);

        // RegEffectMulty registers a key with a count of 6; coSkill2 passes "waihyang_s2_05",
        // which exists only as this multi registration, to PlayEffectAutoTargets.
        RegEffectMulty("Effect_waihyang_s2_02", "Effect_waihyang_s2_02", 6, true);
        RegEffectMulty("waihyang_s2_05", "Effect_waihyang_s2_05", 6, true);

        // The three bullet keys share one resource and one bullet script; coAttack fires them one
        // per swing in the order 1, 2, 3.
        RegBullet("bulletx07031", "bulletx0703", "SCRBulletx0007");
        RegBullet("bulletx07032", "bulletx0703", "SCRBulletx0007");
        RegBullet("bulletx07033", "bulletx0703", "SCRBulletx0007");
        RegSound("char_normal_hit_sound_pipe_1");
        RegSound("char_normal_hit_sound_pipe_2");

        RegSound("char_normal_skill_control_state");
        RegSound("char_normal_skill_attack_hit");

    }

    // 초기화
    public override void Init() {

        // Each animation gets two fade entries: one keyed on "default" and one on its own name
        // with isreset true and ispass false; Damaged00 uses a 0.05 fade with start times 0.1 and
        // 0.2.
        RegAniFade("Damaged00", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", @"{ ""fadetime"" : 0.05, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.2 }");

        RegAniFade("Attack", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
        RegAniFade("Attack", "Attack", @"{ ""fadetime"" : 0.01, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.0 }");

        attackLen = 1.5f;

        // Both bloc branches build identical cameras, at depths -5.5, -6.5 and -10.5 for the three
        // fields.
        if (actor.bloc == eBlocType.Me) {
            skillCam = CreateCam(0, 2f, -5.5f);
        }
        else {
            skillCam = CreateCam(0, 2f, -5.5f);
        }
        if (actor.bloc == eBlocType.Me) {
            skill1Cam = CreateCam(0, 2f, -6.5f);
        }
        else {
            skill1Cam = CreateCam(0, 2f, -6.5f);
        }
        if (actor.bloc == eBlocType.Me) {
            skill2Cam = CreateCam(0, 2f, -10.5f);
        }
        else {
            skill2Cam = CreateCam(0, 2f, -10.5f);
        }
    }

    // 기본 공격 코루틴
    public override IEnumerator coAttack() {
        // The index from StartCo must reach EndCo below; leaving the coroutine between them would
        // skip both the heavy-level reset and EndCo.
        var _coIndex = StartCo();

        var _attackStep = actor.grup.attackStep;
        OverHeavyLevel(11);

        MoveFront();

        // The swing waits for TryRunDash to finish, so every timing below counts from the end of
        // the dash.
        yield return StartCoroutine(TryRunDash());

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_sound_pipe_1");

        // Traced in WaitSec units from the dash's end: the step advances at 0.16, bullets fire at
        // 0.40, 0.99 and 1.65, and the routine ends at 2.12.
        yield return StartCoroutine(WaitSec(0.16f));

        // NextStepAttack runs once per combo, shortly after the first swing starts, not once per
        // swing.
        actor.grup.NextStepAttack();

        yield return StartCoroutine(WaitSec(0.24f));

        ShotBullet("bulletx07031");

        yield return StartCoroutine(WaitSec(0.26f));

        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_sound_pipe_2");

        yield return StartCoroutine(WaitSec(0.33f));

        ShotBullet("bulletx07032");

        yield return StartCoroutine(WaitSec(0.33f));

        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_sound_pipe_1");

        yield return StartCoroutine(WaitSec(0.33f));

        ShotBullet("bulletx07033");

        yield return StartCoroutine(WaitSec(0.47f)); //대기시간

        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        // CheckRunSpecialSkill runs only after the heavy level is reset and EndCo has closed the
        // index.
        CheckRunSpecialSkill();
    }


    // 필살기1
    public override IEnumerator coActiveSkill1(bool argIsAuto) {

        // The step is removed before the switch, so an attr outside 1 to 5, which matches no case,
        // still loses its step and runs no skill.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        var _callType =(argIsAuto ? eSkillCallType.ByAuto : eSkillCallType.Normal);

        // All five cases start coSkill1 with the same call type; the call type is passed on but
        // coSkill1 does not read it.
        switch (actor.attr) {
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

    // 필살기2
    public override IEnumerator coActiveSkill2(bool argIsAuto) {

        // Same step removal and attr filter as coActiveSkill1, but every case runs coSkill2.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        var _callType = (argIsAuto ? eSkillCallType.ByAuto : eSkillCallType.Normal);

        switch (actor.attr) {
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



    // 스킬1
    public override IEnumerator coSkill1(eSkillCallType argCallType) {

        var _coIndex = StartCo();

        OverHeavyLevel(20);

        ChangeCamera(skillCam);
        MoveFront();
        SSpeed = 0.7f;
        RunAni("Skill1");

        // The cut effect plays only for the Me bloc outside a big boss stage; the fade and the
        // s2_01 effect play in every case.
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
            actor.PlayEffect("Effect_waihyang_cut");
        }
        FadeIn(0.3f, new Color(0.5f, 0, 0.3f), 0.9f);
        actor.PlayEffect("Effect_waihyang_s2_01");

        // SSpeed stays 0.7 only for this 0.6 wind-up; the camera then returns, SSpeed goes to 1,
        // and damage lands 0.3 later, 0.9 after the start.
        yield return StartCoroutine(WaitSec(0.6f));
        actor.PlayEffect("Effect_waihyang_s1_01");

        csDefaultCamera.instance.ReturnCamera();
        SSpeed = 1;
        yield return StartCoroutine(WaitSec(0.3f));
        actor.Shake(0.4f, 5, 0.25f);
        actor.PlayEffect("Effect_waihyang_s1_00");
        actor.PlayEffect("Effect_waihyang_s2_00");
        actor.PlayEffect("Effect_waihyang_s2_02");

        //데미지 들어가게
        var dd = CreateAutoDamageDesc();
        // The auto descriptor is overridden to hitStun 0.5, heavyLevel 21 and knockback 1.0 before
        // Damage applies it once.
        dd.hitStun = 0.5f;
        dd.heavyLevel = 21;
        dd.knockback = 1.0f;
        Damage(dd);
        actor.Shake(0.3f, 5, 0.15f);
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_state");

        yield return StartCoroutine(WaitSec(0.76f));

        // DefaultHeavyLevel pairs with OverHeavyLevel(20) at the start; SetIdle follows only after
        // EndCo.
        DefaultHeavyLevel();
        EndCo(_coIndex);

        actor.SetIdle();

        // The final null yield makes the coroutine finish one frame after SetIdle.
        yield return null;
    }

    // 스킬2
    public override IEnumerator coSkill2(eSkillCallType argCallType) {

        var _coIndex = StartCo();

        MoveFront();
        // This routine sets the heavy level through actor.SetOverheavylevel and resets it with
        // actor.SetDefaultHeavyLevel at the end.
        actor.SetOverheavylevel(20);
        SSpeed = 0.7f;
        ChangeCamera(skill1Cam);
        
        RunAni("Skill2");

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
            actor.PlayEffect("Effect_waihyang_cut01");
        }
        FadeIn(0.3f, new Color(0.5f, 0, 0.3f), 0.9f);

        // SSpeed stays 0.7 for 0.63, the camera returns, and the hit follows 0.3 later at 0.93;
        // the routine ends at 1.40.
        yield return StartCoroutine(WaitSec(0.63f));
        SSpeed = 1;

        csDefaultCamera.instance.ReturnCamera();
        yield return StartCoroutine(WaitSec(0.3f));
        actor.Shake(0.4f, 5, 0.25f);
        actor.PlayEffect("Effect_waihyang_s2_03");
        actor.PlayEffect("Effect_waihyang_s2_04");
        actor.PlayEffect("Effect_waihyang_s2_05");
        // Besides the single s2_05 effect on the actor, the multi-registered key is played on the
        // auto targets.
        actor.PlayEffectAutoTargets("waihyang_s2_05");

        //데미지 들어가게
        var dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5f;
        dd.heavyLevel = 21;
        dd.knockback = 1.0f;
        Damage(dd);

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit");

        yield return StartCoroutine(WaitSec(0.47f));



        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);

        actor.SetIdle();
    }
}
