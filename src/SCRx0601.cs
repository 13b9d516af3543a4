/*
 * Defines one combat character as a csScrActor subclass. InitRes registers by name the effects,
 * bullets and sounds that the coroutines play later, and Init registers animation fade rules, the
 * attack range and skill cameras whose CreateCam offsets depend on actor.bloc. coAttack runs a
 * three-shot combo that fires one registered bullet per hit. The two coActiveSkill entry points
 * remove the group step, then run coSkill1 or coSkill3 for attr values 1 to 5. Every attack and
 * skill coroutine opens with StartCo, raises the heavy level and restores the default before
 * EndCo, and the skills then call SetIdle.
 */
using UnityEngine;

public class SCRx0601 : csScrActor
{
    csCameraActor skillCam;
    csCameraActor skill1Cam;

    csCameraActor skill2Cam;

    // Use this for initialization
    public SCRx0601() { }

    /// <summary>
    /// InitResBasic runs first, then 17 effects are registered: one standalone, ten in the s1 group
    /// and six in the s2 group. After those come three bullets and two hit sounds. Each RegEffect
    /// passes the same string as key and resource, with true as the third argument.
    /// </summary>
    public override void InitRes()
    {
        //  기본 리소스 등록 (사운드/이펙트/총알)
        this.InitResBasic();

        RegEffect("Effect_Eunji_Skill", "Effect_Eunji_Skill", true);

        // The s1 group is numbered 00 and then 10 to 18. coSkill1 and coSkill2 each play all ten
        // in this order, 0.06 s apart.
        RegEffect("Effect_verry_s1_00", "Effect_verry_s1_00", true);
        RegEffect("Effect_verry_s1_10", "Effect_verry_s1_10", true);
        RegEffect("Effect_verry_s1_11", "Effect_verry_s1_11", true);
        RegEffect("Effect_verry_s1_12", "Effect_verry_s1_12", true);
        RegEffect("Effect_verry_s1_13", "Effect_verry_s1_13", true);
        RegEffect("Effect_verry_s1_14", "Effect_verry_s1_14", true);
        RegEffect("Effect_verry_s1_15", "Effect_verry_s1_15", true);
        RegEffect("Effect_verry_s1_16", "Effect_verry_s1_16", true);
        RegEffect("Effect_verry_s1_17", "Effect_verry_s1_17", true);
        RegEffect("Effect_verry_s1_18", "Effect_verry_s1_18", true);

        // Only coSkill1 plays the s2 group (00 to 05), at 0.02 s spacing just before its damage
        // call.
        RegEffect("Effect_verry_s2_00", "Effect_verry_s2_00", true);
        RegEffect("Effect_verry_s2_01", "Effect_verry_s2_01", true);
        RegEffect("Effect_verry_s2_02", "Effect_verry_s2_02", true);
        RegEffect("Effect_verry_s2_03", "Effect_verry_s2_03", true);
        RegEffect("Effect_verry_s2_04", "Effect_verry_s2_04", true);
        RegEffect("Effect_verry_s2_05", "Effect_verry_s2_05", true);


        //  총알 등록 
        this.RegBullet("bulletx04031", "bulletx0102", "SCRBulletx0102");
        // The three bullet keys share one resource (bulletx0102) and one script (SCRBulletx0102).
        // coAttack fires them in the order 04031, 04032, 04033, one per combo hit.
        this.RegBullet("bulletx04032", "bulletx0102", "SCRBulletx0102");
        this.RegBullet("bulletx04033", "bulletx0102", "SCRBulletx0102");

        // coAttack plays these two sounds as light_1, light_2, light_1 across its three hits.
        this.RegSound("char_normal_hit_sound_light_1");
        this.RegSound("char_normal_hit_sound_light_2");
    }

    /// <summary>
    /// Sets up the data the coroutines rely on: fade rules, attackLen, and the camera fields that
    /// coSkill1 and coSkill2 pass to ChangeCamera. Every camera branch reads actor.bloc, so actor
    /// must already be set when Init runs.
    /// </summary>
    public override void Init()
    {
        // ---------------------------------------------------------------
        // Regist Ani Fade

        //  데미지 애니
        this.RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        // A second Damaged00 rule, keyed by Damaged00 itself, adds isreset true and ispass false
        // and uses a later starttime (0.2 instead of 0.1).
        this.RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

        //  공격 애니
        this.RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        this.RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");



        //  공격 거리
        this.attackLen = 1.5;


        // ---------------------------------------------------------------
        //  카메라 
        if (actor.bloc == eBlocType.Me)
        {
            // The Me side builds skillCam with CreateCam(0, 2, -8). Every other side gets (-1.3,
            // 1.3, -5), the same values used in all three else branches below.
            skillCam = this.CreateCam(0f, 2.0f, -8f);
        }
        else
        {
            skillCam = this.CreateCam(-1.3f, 1.3f, -5f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = this.CreateCam(0f, 1.3f, -6f);
        }
        else
        {
            skill1Cam = this.CreateCam(-1.3f, 1.3f, -5f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = this.CreateCam(-3f, 1.3f, -6f);
        }
        else
        {
            skillCam = this.CreateCam(-1.3f, 1.3f, -5f);
        }
    }



    /// <summary>
    /// Timeline after the dash, counted from Attack00: NextStepAttack at 0.16 s, bullet 04031 at
    /// 0.30, Attack01 at 0.53, bullet 04032 at 0.83, Attack02 at 1.06, bullet 04033 at 1.36, and
    /// the heavy level reset at 1.86. The heavy level stays at 11 for the whole combo.
    /// </summary>
    public override System.Collections.IEnumerator coAttack()
    {
        //  co 시작 (co 중첩 막음)
        int _coIndex = this.StartCo();

        //  스탭
        int _attackStep = actor.grup.attackStep;
                
        //  무거움 레벨 11
        this.actor.SetOverheavylevel(11);

        //	대쉬
        this.MoveFront(0d);
        // MoveFront(0) is issued first, and the combo waits for TryRunDash(0) to finish before any
        // animation plays.
        yield return this.StartCoroutine(this.TryRunDash(0d));

        //	모션 재생
        this.RunAni("Attack00");
        
        //	next step attack 입력
        actor.PlaySound("char_normal_hit_sound_light_1");
        
        yield return this.StartCoroutine(this.WaitSec(0.16));
        // The group step advances mid-combo, 0.16 s into Attack00 and before the first bullet. The
        // later hits do not call it.
        actor.grup.NextStepAttack();

        //	총알 발사
        yield return this.StartCoroutine(this.WaitSec(0.14));
        this.ShotBullet("bulletx04031", 1d);


        //	대기
        yield return this.StartCoroutine(this.WaitSec(0.23));

        // ---------------------------------------------------------------

        //	모션 재생
        this.RunAni("Attack01");

        actor.PlaySound("char_normal_hit_sound_light_2");

        yield return this.StartCoroutine(this.WaitSec(0.3));

        //	총알 발사
        this.ShotBullet("bulletx04032", 1d);

        //	대기
        yield return this.StartCoroutine(this.WaitSec(0.23));

        // ---------------------------------------------------------------

        //	모션 재생
        this.RunAni("Attack02");

        actor.PlaySound("char_normal_hit_sound_light_1");

        yield return this.StartCoroutine(this.WaitSec(0.3));

        //	총알 발사
        this.ShotBullet("bulletx04033", 1d);

        //	대기
        yield return this.StartCoroutine(this.WaitSec(0.5));

        // The default heavy level is restored before EndCo, and the special-skill check runs only
        // after EndCo.
        actor.SetDefaultHeavyLevel();

        //  co 끝
        this.EndCo(_coIndex);

        //  필살기 체크
        this.CheckRunSpecialSkill();
    }

    /// <summary>
    /// 예각
    /// </summary>
    public override System.Collections.IEnumerator coActiveSkill1(bool argIsAuto)
    {
        // Note,
        // 딜레이방식이 변경되어 필살기 스텝 처리
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        // Note,
        // 각성 스킬 처리

        csActor2.eSkillCallType _callType = argIsAuto == true ? csActor.eSkillCallType.Auto : csActor.eSkillCallType.Active;

        // attr values 1 to 5 all run coSkill1 with the same call type. Any other value falls
        // through to yield break after the step has already been removed.
        if (actor.attr == 1)
        {
            yield return StartCoroutine(coSkill1(_callType));
        }
        else if (actor.attr == 2)
        {
            yield return StartCoroutine(coSkill1(_callType));
        }
        else if (actor.attr == 3)
        {
            yield return StartCoroutine(coSkill1(_callType));
        }
        else if (actor.attr == 4)
        {
            yield return StartCoroutine(coSkill1(_callType));
        }
        else if (actor.attr == 5)
        {
            yield return StartCoroutine(coSkill1(_callType));
        }
        yield break;
    }


    // 내질
    public override System.Collections.IEnumerator coActiveSkill2(bool argIsAuto)
    {
        // Note,
        // 딜레이방식이 변경되어 필살기 스텝 처리
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        // Note,
        // 각성 스킬 처리

        csActor2.eSkillCallType _callType = argIsAuto == true ? csActor.eSkillCallType.Auto : csActor.eSkillCallType.Active;

        // Every attr value from 1 to 5 runs coSkill3; other values run no skill.
        if (actor.attr == 1)
        {
            yield return StartCoroutine(coSkill3(_callType));
        }
        else if (actor.attr == 2)
        {
            yield return StartCoroutine(coSkill3(_callType));
        }
        else if (actor.attr == 3)
        {
            yield return StartCoroutine(coSkill3(_callType));
        }
        else if (actor.attr == 4)
        {
            yield return StartCoroutine(coSkill3(_callType));
        }
        else if (actor.attr == 5)
        {
            yield return StartCoroutine(coSkill3(_callType));
        }
        yield break;
    }

    /// <summary>
    /// Timeline from the animation start: s1_00 at 0.1 s, then s1_10 to s1_18 every 0.06 s up to
    /// 0.64, and SSpeed 0.7 with the looping hit sound at 0.70. The first shake follows at 1.00,
    /// then s2_00 to s2_05 every 0.02 s up to 1.10, then damage at 1.10. The camera returns with
    /// SSpeed 1 at 1.46. Unlike the other skills, it uses the OverHeavyLevel and DefaultHeavyLevel
    /// helpers.
    /// </summary>
    public override System.Collections.IEnumerator coSkill1(eSkillCallType argCallType)
    {
        //  co 시작 (co 중첩 막음)
        int _coIndex = this.StartCo();

        // 무거움 레벨을 20으로 설정
        this.OverHeavyLevel(20);

        // 앞으로 이동
        MoveFront(0d);

        //카메라설정
        ChangeCamera(skillCam);
        // The camera sound goes through csMusicManager rather than actor.PlaySound, and it is not
        // one of the sounds registered in InitRes.
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        // 애니설정
        this.RunAni("Skill1");

        //	UI
        if (actor.bloc == eBlocType.Me &&
                  csBattleManager.IsBigBossStage() == false)
        {
        }


        //	화면 어둡게 만듬
        this.FadeIn(0.4d, new Color(0f, 0f, 0.6f), 1.2d);

        // SSpeed is 1 for the effect burst, drops to 0.7 before the hit, and returns to 1 after
        // the camera returns.
        SSpeed = 1.0d;

        // 이펙트설정
        yield return this.StartCoroutine(this.WaitSec(0.1));
        this.actor.PlayEffect("Effect_verry_s1_00");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_10");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_11");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_12");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_13");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_14");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_15");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_16");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_17");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_18");
        yield return this.StartCoroutine(this.WaitSec(0.06));

        SSpeed = 0.7d;
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", loop: true, afterRealTime: 1f);
        yield return this.StartCoroutine(this.WaitSec(0.3));

        // Two shakes bracket the s2 burst: a lighter one (0.1, 5, 0.1) before it and a stronger
        // one (0.3, 7, 0.15) with the last effect.
        this.actor.Shake(0.1, 5d, 0.1);

        // 이펙트 설정
        this.actor.PlayEffect("Effect_verry_s2_00");
        yield return this.StartCoroutine(this.WaitSec(0.02));
        this.actor.PlayEffect("Effect_verry_s2_01");
        yield return this.StartCoroutine(this.WaitSec(0.02));
        this.actor.PlayEffect("Effect_verry_s2_02");
        yield return this.StartCoroutine(this.WaitSec(0.02));
        this.actor.PlayEffect("Effect_verry_s2_03");
        yield return this.StartCoroutine(this.WaitSec(0.02));
        this.actor.PlayEffect("Effect_verry_s2_04");
        yield return this.StartCoroutine(this.WaitSec(0.02));
        this.actor.PlayEffect("Effect_verry_s2_05");
        this.actor.Shake(0.3, 7d, 0.15);

        //  데미지
        DamageDesc dd = this.CreateAutoDamageDesc();
        // The automatic damage description is changed to knockback 1.5 and heavyLevel 21, one
        // above the level 20 set at the start of the skill.
        dd.knockback = 1.5d;
        dd.heavyLevel = 21;
        this.Damage(dd);

        yield return this.StartCoroutine(this.WaitSec(0.36));
        //  집중선 종료
        csDefaultCamera.instance.ReturnCamera();
        SSpeed = 1d;

        this.DefaultHeavyLevel();

        //  co 끝
        this.EndCo(_coIndex);

        //  바디를 무방비 상태로 만들어 줌
        this.actor.SetIdle();

        // SetIdle runs before this final yield, so the actor is already idle for one frame before
        // the coroutine finishes.
        yield return null;
    }

    /// <summary>
    /// A short skill with no camera, fade or effects. The Skill2 animation plays, damage from an
    /// unmodified CreateAutoDamageDesc follows 1.0 s later, and the heavy level resets 0.4 s after
    /// that, 1.4 s in total.
    /// </summary>
    public override System.Collections.IEnumerator coSkill3(eSkillCallType argCallType)
    {
        //  co 시작 (co 중첩 막음)
        int _coIndex = this.StartCo();

        //  무거움 레벨을 20으로 설정
        this.actor.SetOverheavylevel(20);

        //  앞으로 이동
        this.MoveFront(0d);

        //실행될 모션-> 애니설정
        this.RunAni("Skill2");


        yield return this.StartCoroutine(this.WaitSec(1.0));
        //  데미지
        DamageDesc dd = this.CreateAutoDamageDesc();        
        this.Damage(dd);

        yield return this.StartCoroutine(this.WaitSec(0.4));


        this.actor.SetDefaultHeavyLevel();

        //  co 끝
        this.EndCo(_coIndex);

        //  바디를 무방비 상태로 만들어 줌
        this.actor.SetIdle();
    }

    /// <summary>
    /// Uses skill1Cam and the second camera sound. Timeline: the extra skill effect and s1_00 start
    /// together at 0, and s1_10 to s1_14 follow every 0.06 s up to 0.30. At 0.36 SSpeed drops to
    /// 0.7 and s1_15 plays with the looping control sound. s1_18 plays at 0.54, shake and damage
    /// happen at 0.60, and the camera returns with SSpeed 1 at 1.30.
    /// </summary>
    public override System.Collections.IEnumerator coSkill2(eSkillCallType argCallType)
    {
        //  co 시작 (co 중첩 막음)
        int _coIndex = this.StartCo();

        //  무거움 레벨을 20으로 설정
        this.actor.SetOverheavylevel(20);

        //  앞으로 이동
        this.MoveFront(0d);

        // 카메라 설정
        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        //실행될 모션-> 애니설정
        this.RunAni("Skill3");

        //	화면 어둡게 만듬
        this.FadeIn(0.4d, new Color(0f, 0f, 0.6f), 0.9d);

        SSpeed = 1.0d;

        // The extra skill effect starts in the same frame as s1_00, with no wait between them.
        this.actor.PlayEffect("Effect_Eunji_Skill");

        // 이펙트설정
        this.actor.PlayEffect("Effect_verry_s1_00");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_10");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_11");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_12");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_13");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_14");
        yield return this.StartCoroutine(this.WaitSec(0.06));

        SSpeed = 0.7d;
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_state", loop: true, afterRealTime: 1f);
        this.actor.PlayEffect("Effect_verry_s1_15");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_16");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_17");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.PlayEffect("Effect_verry_s1_18");
        yield return this.StartCoroutine(this.WaitSec(0.06));
        this.actor.Shake(0.3, 7d, 0.15);

        //  데미지
        DamageDesc dd = this.CreateAutoDamageDesc();
        this.Damage(dd);

        yield return this.StartCoroutine(this.WaitSec(0.7));

        //  집중선 종료
        SSpeed = 1d;
        csDefaultCamera.instance.ReturnCamera();

        this.actor.SetDefaultHeavyLevel();

        //  co 끝
        this.EndCo(_coIndex);

        //  바디를 무방비 상태로 만들어 줌
        this.actor.SetIdle();
    }

    /// <summary>
    /// Same shape as coSkill3 but with the Skill4 animation: damage 1.1 s after the animation
    /// starts and the heavy level reset 0.36 s later.
    /// </summary>
    public override System.Collections.IEnumerator coSkill4(eSkillCallType argCallType)
    {
        //  co 시작 (co 중첩 막음)
        int _coIndex = this.StartCo();

        //  무거움 레벨을 20으로 설정
        this.actor.SetOverheavylevel(20);

        //  앞으로 이동
        this.MoveFront(0d);

        //실행될 모션-> 애니설정
        this.RunAni("Skill4");

        yield return this.StartCoroutine(this.WaitSec(1.1));
        //  데미지
        DamageDesc dd = this.CreateAutoDamageDesc();
        this.Damage(dd);

        yield return this.StartCoroutine(this.WaitSec(0.36));

        this.actor.SetDefaultHeavyLevel();

        //  co 끝
        this.EndCo(_coIndex);

        //  바디를 무방비 상태로 만들어 줌
        this.actor.SetIdle();
    }
}
