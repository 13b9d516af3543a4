/*
 * Scripts one actor's combat: a three-swing normal attack that fires a registered bullet on each
 * swing, and two camera-framed skills that each end in one Damage call. Init builds the skill
 * cameras, and InitRes registers every effect, bullet and sound key that the coroutines later pass
 * to PlayEffect, ShotBullet and PlaySound. Each coroutine takes an index from StartCo and hands it
 * back to EndCo. It raises the heavy level while it runs and restores it before EndCo.
 * coActiveSkill1 and coActiveSkill2 remove the actor's queued attack step and then run coSkill1 or
 * coSkill2.
 */
using UnityEngine;
using System.Collections;

public class SCRx0404 : csScrActor
{
    /// <summary>
    /// Camera that coSkill2 switches to, built in Init from (1.3, 1.6, -8.0).
    /// </summary>
    private csCameraActor skillCam;
    /// <summary>
    /// Camera that coSkill1 switches to, built in Init from (0, 1.3, -6.0).
    /// </summary>
    private csCameraActor skill1Cam;
    private csCameraActor skill2Cam;

    public SCRx0404() { }

    /// <summary>
    /// Creates all three skill cameras from fixed offsets and only then calls base.Init, so the
    /// cameras already exist when the base setup runs.
    /// </summary>
    public override void Init()
    {
        {
            if (actor.bloc == eBlocType.Me)
            {
                skillCam = CreateCam(+1.3f, 1.6f, -8.0f);
            }
            else
            {
                skillCam = CreateCam(+1.3f, 1.6f, -8.0f);
            }
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(+0.00f, 1.3f, -6.0f);
        }
        else
        {
            skill1Cam = CreateCam(+0.00f, 1.3f, -6.0f);
        }
        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam(+2f, 2f, -10.0f);
        }
        else
        {
            skill2Cam = CreateCam(+2f, 2f, -10.0f);
        }
        base.Init();
    }

    /// <summary>
    /// The first argument of each RegEffect, RegBullet and RegSound is the key the coroutines pass
    /// later, and several keys can share one asset. For example, bullet_effect00, bullet_effect01
    /// and bullet_effect02 all name Effect_bullet_effect01. A key used in a coroutine but not
    /// registered here has no entry to play.
    /// </summary>
    public override void InitRes()
    {
        InitResBasic();
        RegEffect("Effect_wookgi_cut", "Effect_wookgi_cut", true);
        RegEffect("bullet_effect00", "Effect_bullet_effect01", true);
        RegEffect("bullet_effect01", "Effect_bullet_effect01", true);
        RegEffect("bullet_effect02", "Effect_bullet_effect01", true);
        RegEffect("Effect_matthew_s2_01", "Effect_matthew_s2_01", true);
        RegEffect("Effect_arahan_s1_04", "Effect_arahan_s1_04", true);
        RegEffect("Effect_wookgi_s2_00", "Effect_wookgi_s2_00", true);
        RegEffect("wookgi_s2_00", "Effect_wookgi_s2_01", true);
        RegEffect("wookgi_s2_01", "Effect_wookgi_s2_01", true);
        RegEffect("wookgi_s2_02", "Effect_wookgi_s2_01", true);
        RegEffect("Effect_Bell_skill1_00", "Effect_Bell_skill1_00", true);
        RegEffectMulty("Effect_bell_s1_01", "Effect_bell_s1_01", 10, true);

        // All three bullet keys use the same bullet asset and script name, and coAttack fires them
        // in the order 1, 2, 3, one per swing.
        RegBullet("bulletx04041", "bulletx0404", "SCRBulletx0102");
        RegBullet("bulletx04042", "bulletx0404", "SCRBulletx0102");
        RegBullet("bulletx04043", "bulletx0404", "SCRBulletx0102");

        RegSound("char_normal_hit_sound_light_1");
        RegSound("char_normal_hit_sound_light_2");
        RegSound("char_normal_skill_attack_hit");
    }

    // No.4 강무기 평캔
    public override IEnumerator coAttack()
    {
        // DamageDesc : 데미지 클래스
        // 공격하고 몇초 있다가 다시 공격하는 함수

        MoveFront();
        //주시대상 자동으로 바라봄
        int _coIndex = StartCo();
        int _attackStep = actor.grup.attackStep;

        // 쓰러질 정도의 충격 - p.98 참조
        actor.SetOverheavylevel(11);

        // 공격 시작시 전진한다.
        yield return StartCoroutine(TryRunDash());

        // Attack00 을 실행
        RunAni("Attack00");
        // Timeline by the WaitSec arguments, counted from when the dash ends: Attack00 starts at
        // 0, the first bullet leaves at 0.20 s, Attack01 starts at 0.46, the second bullet leaves
        // at 0.66, Attack02 starts at 0.92, the third bullet leaves at 1.18, and the coroutine
        // ends at 1.58.
        yield return StartCoroutine(WaitSec(0.16));

        // 한동작 줌 연결합니다.
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(0.04));

        // Effect, sound and bullet are fired together on the hit frame, and the effect key number
        // matches the swing number.
        actor.PlayEffect("bullet_effect00", 0.0, 0.6, 1.0);
        actor.PlaySound("char_normal_hit_sound_light_1");
        ShotBullet("bulletx04041", 1.0, 0.0, 0.0, string.Empty);

        yield return StartCoroutine(WaitSec(0.26));

        RunAni("Attack01");
        yield return StartCoroutine(WaitSec(0.20));

        actor.PlayEffect("bullet_effect01", 0.0, 0.9, 1.7);
        actor.PlaySound("char_normal_hit_sound_light_2");
        ShotBullet("bulletx04042", 1.0, 0.0, 0.0, string.Empty);

        yield return StartCoroutine(WaitSec(0.26));

        RunAni("Attack02");
        yield return StartCoroutine(WaitSec(0.26));

        // Only the third swing calls Shake.
        actor.Shake(0.3, 4.0, 0.2);
        actor.PlayEffect("bullet_effect02", 0.0, 0.55, 1.0);
        actor.PlaySound("char_normal_hit_sound_light_1");
        ShotBullet("bulletx04043", 1.0, 0.0, 0.0, string.Empty);

        // The heavy level goes back to default right after the last bullet, so the 0.4 s recovery
        // no longer holds level 11.
        actor.SetDefaultHeavyLevel();
        yield return StartCoroutine(WaitSec(0.4));

        // EndCo releases this coroutine's index before CheckRunSpecialSkill runs, so the follow-up
        // check starts after the attack has closed.
        EndCo(_coIndex);
        CheckRunSpecialSkill();
    }

    /// <summary>
    /// Removes this actor's entry from the group's attack order, then casts argIsAuto to call type
    /// 1 when true and 0 when false. Each attr value from 1 to 5 runs coSkill1. Any other value
    /// starts no skill, even though the step has already been removed.
    /// </summary>
    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = (eSkillCallType)((argIsAuto) ? 1 : 0);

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
    /// Same routing as coActiveSkill1 but to coSkill2. An attr outside 1 to 5 removes the step and
    /// runs nothing.
    /// </summary>
    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = (eSkillCallType)((argIsAuto) ? 1 : 0);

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

    //강검무시
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        // Level 20 is held for the whole skill. The hit below carries heavyLevel 21, one above it.
        actor.SetOverheavylevel(20);

        MoveFront();
        ChangeCamera(skill1Cam);

        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        RunAni("Skill1");

        // The cut-in effect plays only for the Me side, and never on a big boss stage.
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
        {
            actor.PlayEffect("Effect_wookgi_cut", 0.0f, 0.0f, 0.0f);
        }

        // SSpeed stays at 0.6 from here until it is set back to 1 after the last trail effect.
        SSpeed = 0.6;
        FadeIn(0.3, new Color(0.00f, 0.00f, 0.50f), 0.7);
        // Timeline by the waits: the camera returns at 0.97 s, the hit lands at 1.03, the trail
        // effects fire at 1.09 and 1.15, SSpeed resets at 1.23, and the skill ends at 1.60.
        yield return StartCoroutine(WaitSec(0.97));

        actor.PlayEffect("Effect_wookgi_s2_00", 0.0, 0.0, 0.0);
        // ReturnCamera leaves skill1Cam before the shake and the hit.
        csDefaultCamera.instance.ReturnCamera();
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);

        yield return StartCoroutine(WaitSec(0.06));
        // #skillCamShake
        actor.Shake(0.5, 8.0, 0.3);
        // The three wookgi_s2 keys share one asset and are placed with third offsets of 3.0, 5.5
        // and 7.5, spaced by the 0.06 s waits.
        actor.PlayEffect("wookgi_s2_00", 0.2, -0.4, 3.0);

        // CreateAutoDamageDesc supplies the base hit. Only hitStun, heavyLevel, knockback and tag
        // are overridden before the single Damage call.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5;
        dd.heavyLevel = 21;
        dd.knockback = 1.0;
        dd.tag = DamageDesc.eDamageTag.LightAttack;

        Damage(dd);
        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("wookgi_s2_01", -0.3, -0.3, 5.5);
        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("wookgi_s2_02", 0.0, -0.35, 7.5);
        yield return StartCoroutine(WaitSec(0.08));

                SSpeed = 1;
        actor.SetDefaultHeavyLevel();

        yield return StartCoroutine(WaitSec(0.37));

        EndCo(_coIndex);
        actor.SetIdle();
    }

    //강무기시
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        // This skill frames with skillCam rather than skill1Cam and hands the view back after 0.7
        // s.
        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        actor.SetOverheavylevel(20);

        MoveFront();

        RunAni("Skill2");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
        {
            actor.PlayEffect("Effect_wookgi_cut", 0f, 0f, 0f);
        }
        FadeIn(0.3, new Color(0.00f, 0.00f, 0.50f), 0.9);
        SSpeed = 0.7;
        // Timeline: the camera returns at 0.7 s, motion blur and shake start at 0.8, the
        // BluntAttack hit lands at 0.9, and blur, SSpeed and the heavy level are reset at 1.4.
        yield return StartCoroutine(WaitSec(0.7));

        //#skillcamshake
        csDefaultCamera.instance.ReturnCamera();
        yield return StartCoroutine(WaitSec(0.1));
        // RunMotionBlur(0.2) is matched by the StopMotionBlur call after the 0.5 s wait.
        RunMotionBlur(0.2);
        actor.Shake(0.7, 12.5, 0.35);
        actor.PlayEffect("Effect_arahan_s1_04", 0.0, 0.0, 0.0);
        actor.PlayEffect("Effect_matthew_s2_01", 0.0, 0.0, 0.0);
        yield return StartCoroutine(WaitSec(0.1));
        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5;
        dd.heavyLevel = 21;
        dd.knockback = 1.0;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.5));
        StopMotionBlur();
        SSpeed = 1;
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }
}
