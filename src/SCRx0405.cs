/*
 * Scripts another actor's combat: a three-swing normal attack that fires one bullet per swing, and
 * four skill coroutines that each end in a single Damage call. Init builds three cameras before
 * calling base.Init, and InitRes registers the bullet, effect and sound keys the coroutines use.
 * coActiveSkill1 runs coSkill2 and coActiveSkill2 runs coSkill4, each after removing the actor's
 * queued attack step. Every coroutine takes an index from StartCo, raises the heavy level, and
 * hands the index to EndCo after restoring the level.
 */
using UnityEngine;
using System.Collections;

public class SCRx0405 : csScrActor
{
    /// <summary>
    /// Camera that coSkill4 switches to, built from (1.3, 1.3, -5.5).
    /// </summary>
    private csCameraActor skillCam;
    /// <summary>
    /// Camera that coSkill2 switches to, built from (1.3, 1.3, -7).
    /// </summary>
    private csCameraActor skill1Cam;
    private csCameraActor skill2Cam;

    public SCRx0405() { }

    /// <summary>
    /// Builds the cameras first and calls base.Init last.
    /// </summary>
    public override void Init()
    {
        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(+1.3f, 1.3f, -5.5f);
        }
        else
        {
            skillCam = CreateCam(+1.3f, 1.3f, -5.5f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(+1.3f, 1.3f, -7);
        }
        else
        {
            skill1Cam = CreateCam(+1.3f, 1.3f, -7);
        }


        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam(+0f, 1.3f, -10.0f);
        }
        else
        {
            skill2Cam = CreateCam(+0f, 1.3f, -10.0f);
        }
        base.Init();
    }

    /// <summary>
    /// Keys registered here must match the strings passed later to ShotBullet and PlayEffect.
    /// bulletx04051 to bulletx04053 all use the bulletx0405 asset and the same bullet script name.
    /// </summary>
    public override void InitRes()
    {
        InitResBasic();

        RegBullet("bulletx04051", "bulletx0405", "SCRBulletx0101");
        RegBullet("bulletx04052", "bulletx0405", "SCRBulletx0101");
        RegBullet("bulletx04053", "bulletx0405", "SCRBulletx0101");

        RegEffect("Effect_jandi_cut", "Effect_jandi_cut", true);
        RegEffect("Effect_jandi_s1_00", "Effect_jandi_s1_00", true);
        RegEffect("Effect_jandi_s1_01", "Effect_jandi_s1_01", true);
        RegEffect("Effect_jandi_s4_00", "Effect_jandi_s4_00", true);
        RegEffect("Effect_jandi_s4_01", "Effect_jandi_s4_01", true);
        RegEffect("Effect_common_s01", "Effect_common_s01", true);
        RegEffect("Effect_common_s14", "Effect_common_s14", true);

        // coAttack plays the two club sounds in the order 1, 2, 1, once at the start of each
        // swing.
        RegSound("char_normal_hit_attack_club_1");
        RegSound("char_normal_hit_attack_club_2");
    }

    // No.5 평캔
    public override IEnumerator coAttack()
    {
        MoveFront();
        //주시대상 자동으로 바라봄
        int _coIndex = StartCo();
        int _attackStep = actor.grup.attackStep;

        // 쓰러질 정도의 충격 - p.98 참조
        OverHeavyLevel(11);

        // 공격 시작시 전진한다.
        yield return StartCoroutine(TryRunDash());

        // Attack00 을 실행
        RunAni("Attack00");

        // The sound starts with the animation, ahead of the bullet. By the waits, bullets leave at
        // 0.20, 0.55 and 1.00 s after Attack00 starts, and the coroutine ends at 1.40.
        actor.PlaySound("char_normal_hit_attack_club_1");
        yield return StartCoroutine(WaitSec(0.16));

        // 한동작 줌 연결합니다.
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(0.04));

        // ShotBullet here gets only the key and 1.0.
        ShotBullet("bulletx04051", 1.0);

        yield return StartCoroutine(WaitSec(0.20));

        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_attack_club_2");
        yield return StartCoroutine(WaitSec(0.15));

        ShotBullet("bulletx04052", 1.0);

        yield return StartCoroutine(WaitSec(0.25));

        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_attack_club_1");
        yield return StartCoroutine(WaitSec(0.20));

        ShotBullet("bulletx04053", 1.0);

        yield return StartCoroutine(WaitSec(0.4));

        // The heavy level is restored only after the final 0.4 s wait, so level 11 holds through
        // the whole recovery.
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        CheckRunSpecialSkill();
    }

    /// <summary>
    /// Drops the queued attack step, then maps argIsAuto to call type 1 or 0. Each attr from 1 to 5
    /// runs coSkill2, and any other attr runs nothing.
    /// </summary>
    public override IEnumerator coActiveSkill1(bool argIsAuto)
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

    /// <summary>
    /// Same as coActiveSkill1, but every attr from 1 to 5 runs coSkill4.
    /// </summary>
    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = (eSkillCallType)((argIsAuto) ? 1 : 0);

        switch (actor.attr)
        {
            case 1:
                yield return StartCoroutine(coSkill4(_callType));
                break;
            case 2:
                yield return StartCoroutine(coSkill4(_callType));
                break;
            case 3:
                yield return StartCoroutine(coSkill4(_callType));
                break;
            case 4:
                yield return StartCoroutine(coSkill4(_callType));
                break;
            case 5:
                yield return StartCoroutine(coSkill4(_callType));
                break;
        }
    }

    //강검무
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        OverHeavyLevel(20);

        MoveFront();
        RunAni("Skill1");

        yield return StartCoroutine(WaitSec(0.8));

        // This skill has no camera, fade or SSpeed change. The auto DamageDesc is used unmodified
        // 0.8 s after Skill1 starts, and the skill ends 0.6 s later.
        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.60));

        DefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }


    //강무화시
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront();

        // This skill frames with skill1Cam.
        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        RunAni("Skill2");

        FadeIn(0.1, new Color(0.00f, 0.00f, 0.50f), 0.8);

        // SSpeed runs at 1 for the first 0.3 s, then 0.6. The camera returns and the hit lands at
        // 0.6 s, SSpeed becomes 0.7 at 0.9, and it returns to 1 at 1.3 together with the heavy
        // level.
        SSpeed = 1;
        yield return StartCoroutine(WaitSec(0.3));

        SSpeed = 0.6;
        yield return StartCoroutine(WaitSec(0.2));

        actor.PlayEffect("Effect_jandi_s1_00");
        actor.PlayEffect("Effect_jandi_s1_01");

        yield return StartCoroutine(WaitSec(0.1));

        csDefaultCamera.instance.ReturnCamera();

        actor.Shake(0.5, 7.0, 0.3);

        actor.PlayEffect("Effect_common_s01");
        actor.PlayEffect("Effect_common_s14");

        // No tag is set, so the hit keeps whatever tag CreateAutoDamageDesc supplies.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5;
        dd.heavyLevel = 21;
        dd.knockback = 1.0;

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.3));
		SSpeed = 0.7;
		
        yield return StartCoroutine(WaitSec(0.4));

        SSpeed = 1;
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }

    //내재기 강무화시
    public override IEnumerator coSkill3(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);

        MoveFront();
        RunAni("Skill3");

        yield return StartCoroutine(WaitSec(0.6));

        // A single untuned hit lands 0.6 s after Skill3 starts, and the heavy level resets 0.7 s
        // later.
        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.7));
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }

    //강기시
    public override IEnumerator coSkill4(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);

        MoveFront();

        // This skill uses skillCam, and its cut-in effect is limited to the Me side outside big
        // boss stages.
        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
        RunAni("Skill4");

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
        {
            actor.PlayEffect("Effect_jandi_cut", 0f, 0f, 0f);
        }
        FadeIn(0.1, new Color(0.00f, 0.00f, 0.50f), 1.1);

        SSpeed = 0.7;
        yield return StartCoroutine(WaitSec(0.4));

        actor.PlayEffect("Effect_jandi_s4_00");
        actor.PlayEffect("Effect_jandi_s4_01");

        SSpeed = 0.7;
        yield return StartCoroutine(WaitSec(0.4));

        // Timeline: the two s4 effects fire at 0.4 s, the camera returns and the hit lands at 0.8,
        // and SSpeed and the heavy level reset at 1.4.
        csDefaultCamera.instance.ReturnCamera();

        actor.Shake(0.5, 7.0, 0.3);

        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5;
        dd.heavyLevel = 21;
        dd.knockback = 1.0;
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.6));

        SSpeed = 1;
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }
}
