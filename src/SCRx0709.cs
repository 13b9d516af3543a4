/*
 * Drives a ranged combat character on csScrActor: Init creates three skill cameras and then runs
 * base.Init, and InitRes registers bullet, effect and sound keys. The basic attack is a three-step
 * chain firing one registered bullet per step. coSkill1 to coSkill3 switch camera, set SSpeed to
 * 0.7, call FadeIn and land one hit from CreateAutoDamageDesc with stun, heavy level and knockback
 * overridden. coSkill4 hits at once with the unmodified description, and coActiveSkill1 and
 * coActiveSkill2 pick a skill by attr.
 */
using UnityEngine;
using System.Collections;

public class SCRx0709 : csScrActor
{
    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;

    public SCRx0709()
    {

    }

    /// <summary>
    /// Both branches of each bloc check give the same position. base.Init runs last, once all three
    /// cameras are assigned.
    /// </summary>
    public override void Init()
    {
        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(0.0f , 1.7f, -5.0f );
        }
        else
        {
            skillCam = CreateCam(0.0f , 1.7f, -5.0f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(0.0f , 1.5f, -6.5f);
        }
        else
        {
            skill1Cam = CreateCam(0.0f, 1.5f, -6.5f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam(2.0f, 2.0f, -9.0f);
        }
        else
        {
            skill2Cam = CreateCam(2.0f, 2f, -9.0f);
        }

        base.Init();
    }

    public override void InitRes()
    {
        InitResBasic();
        // The three bullet keys share the bulletx0709 asset and the SCRBulletx0005 script, and
        // coAttack fires one per step.
        RegBullet("bulletx07091", "bulletx0709", "SCRBulletx0005");
        RegBullet("bulletx07092", "bulletx0709", "SCRBulletx0005");
        RegBullet("bulletx07093", "bulletx0709", "SCRBulletx0005");

        //이펙트 리소스 
        RegEffect("Effect_pangpang_cut", "Effect_pangpang_cut", true);
        RegEffect("Effect_pangpang_cut01", "Effect_pangpang_cut01", true);
        // Registered with RegEffectMulty and a count of 10, like Effect_pangpang_s1_01. Both are
        // played through PlayEffectAutoTargets: this one by coSkill1, the other by coSkill1 and
        // coSkill2.
        RegEffectMulty("Effect_blan_s2_00", "Effect_blan_s2_00", 10, true);
        RegEffect("Effect_pangpang_s1_00", "Effect_pangpang_s1_00", true);
        RegEffectMulty("Effect_pangpang_s1_01", "Effect_pangpang_s1_01", 10, true);
        RegEffect("Effect_pangpang_s2_00", "Effect_pangpang_s3_00", true);

        RegSound("char_normal_hit_attack_arrow_1");
        RegSound("char_normal_hit_attack_arrow_2");
        RegSound("char_normal_hit_attack_club_1");
        RegSound("char_normal_skill_attack_hit");
    }

    /// <summary>
    /// MoveFront runs before StartCo. After the dash, bullets leave 0.26 seconds into Attack00, 0.2
    /// into Attack01 and 0.33 into Attack02. The chain ends 0.33 seconds after the last shot, 1.58
    /// seconds after the dash, and the heavy level 11 set here is reset just before EndCo.
    /// </summary>
    public override IEnumerator coAttack()
    {
        MoveFront(0);
        var _coIndex = StartCo();
        var _attackStep = actor.grup.attackStep;
        OverHeavyLevel(11);


        yield return StartCoroutine(TryRunDash());
        RunAni("Attack00");

        actor.PlaySound("char_normal_hit_attack_club_1");
        yield return StartCoroutine(WaitSec(Mathf.Max(0, 370 - 210) / 1000f));

        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (100 - 0)) / 1000f));

        ShotBullet("bulletx07091", 1);
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (300 - 100)) / 1000f));

        RunAni("Attack01");

        actor.PlaySound("char_normal_hit_attack_arrow_2");
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (500 - 300)) / 1000f));

        ShotBullet("bulletx07092", 1);
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (590 - 330)) / 1000f));

        RunAni("Attack02");

        actor.PlaySound("char_normal_hit_attack_arrow_1");
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (860 - 530)) / 1000f));

        ShotBullet("bulletx07093", 1);
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (1190 - 860)) / 1000f));
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        CheckRunSpecialSkill();
    }

    /// <summary>
    /// After removing this actor's step from grup, attr 3 runs coSkill3 and attr 1, 2, 4 and 5 run
    /// coSkill1; any other attr runs nothing.
    /// </summary>
    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        var _callType = argIsAuto ? eSkillCallType.AUTO : eSkillCallType.ISUSER;
        switch (actor.attr)
        {
            case 1: yield return StartCoroutine(coSkill1(_callType)); break;
            case 2: yield return StartCoroutine(coSkill1(_callType)); break;
            case 3: yield return StartCoroutine(coSkill3(_callType)); break;
            case 4: yield return StartCoroutine(coSkill1(_callType)); break;
            case 5: yield return StartCoroutine(coSkill1(_callType)); break;
        }
    }

    /// <summary>
    /// Every attr from 1 to 5 runs coSkill2.
    /// </summary>
    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        var _callType = argIsAuto ? eSkillCallType.AUTO : eSkillCallType.ISUSER;
        switch (actor.attr)
        {
            case 1: yield return StartCoroutine(coSkill2(_callType)); break;
            case 2: yield return StartCoroutine(coSkill2(_callType)); break;
            case 3: yield return StartCoroutine(coSkill2(_callType)); break;
            case 4: yield return StartCoroutine(coSkill2(_callType)); break;
            case 5: yield return StartCoroutine(coSkill2(_callType)); break;
        }
    }

    /// <summary>
    /// Under skillCam, the hit lands 0.8 seconds after Skill1 starts, from (1100 - 300) / 1000. At
    /// that point the camera returns, the sound, shake and target effects play, and Damage applies
    /// the auto description with hitStun 0.5, heavy level 21 and knockback 1. The skill ends 0.6
    /// seconds later, 1.4 seconds in total.
    /// </summary>
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        var _coIndex = StartCo();
        OverHeavyLevel(20);

        ChangeCamera(skillCam);
        MoveFront(0);

        RunAni("Skill1");
        // The cut effect plays only for the Me bloc outside big boss stages.
        if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_pangpang_cut", 0, 0, 0);
        }

        SSpeed = 0.7f;
        FadeIn(300 / 1000f, new Color(0, 0, 0.5f), 700 / 1000f);
        yield return StartCoroutine(WaitSec((Mathf.Max(0, 1100 - 300)) / 1000f));
        actor.PlayEffect("Effect_pangpang_s1_00", 0, 0, 0);
        csDefaultCamera.instance.ReturnCamera();
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit");
        actor.Shake(500 / 1000f, 6, 0.2f);
        actor.PlayEffectAutoTargets("Effect_blan_s2_00");
        actor.PlayEffectAutoTargets("Effect_pangpang_s1_01");
        DamageDesc dd = CreateAutoDamageDesc();

        dd.hitStun = 500 / 1000f;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        Damage(dd);

        yield return StartCoroutine(WaitSec((Mathf.Max(0, 1750 - 1150)) / 1000f));


        //low : 11, mid : 16, high : 21
        DefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Matches coSkill1's timing up to the hit at 0.8 seconds, but uses skill1Cam and plays
    /// Effect_pangpang_s1_01 as its only target effect. It ends 0.43 seconds after the hit, 1.23
    /// seconds in total.
    /// </summary>
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        var _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        ChangeCamera(skill1Cam);
        MoveFront(0);

        RunAni("Skill2");
        if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_pangpang_cut01", 0, 0, 0);
        }


        SSpeed = 0.7f;
        FadeIn(300 / 1000f, new Color(0, 0, 0.5f), 700 / 1000f);
        yield return StartCoroutine(WaitSec((Mathf.Max(0, 1100 - 300)) / 1000f));
        actor.PlayEffect("Effect_pangpang_s2_00", 0, 0, 0);
        actor.PlayEffectAutoTargets("Effect_pangpang_s1_01");
        csDefaultCamera.instance.ReturnCamera();
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit");
        actor.Shake(500 / 1000f, 6, 0.2f);
        DamageDesc dd = CreateAutoDamageDesc();

        dd.hitStun = 500 / 1000f;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        Damage(dd);

        yield return StartCoroutine(WaitSec((Mathf.Max(0, 1600 - 1170)) / 1000f));


        //low : 11, mid : 16, high : 21
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// The hit sound plays with FadeIn at the start rather than at impact. The camera return, shake
    /// and Damage come 1.2 seconds after Skill3 starts, and the skill ends 1.13 seconds later, 2.33
    /// seconds in total.
    /// </summary>
    public override IEnumerator coSkill3(eSkillCallType argCallType)
    {
        var _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        ChangeCamera(skillCam);
        MoveFront(0);

        RunAni("Skill3");
        if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_pangpang_cut", 0, 0, 0);
        }


        SSpeed = 0.7f;

        FadeIn(300 / 1000f, new Color(0, 0, 0.5f), 700 / 1000f);
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit");
        yield return StartCoroutine(WaitSec((Mathf.Max(0, 1500 - 300)) / 1000f));
        csDefaultCamera.instance.ReturnCamera();
        actor.Shake(300 / 1000f, 6, 0.2f);
        DamageDesc dd = CreateAutoDamageDesc();

        dd.hitStun = 500 / 1000f;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        Damage(dd);

        yield return StartCoroutine(WaitSec((Mathf.Max(0, 3030 - 1900)) / 1000f));


        //low : 11, mid : 16, high : 21
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Calls Damage in the same frame Skill4 starts, with no camera change, effect or fade. The
    /// heavy level is reset after 0.6 seconds, and the skill ends 0.7 seconds after that, 1.3
    /// seconds in total.
    /// </summary>
    public override IEnumerator coSkill4(eSkillCallType argCallType)
    {
        var _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront(0);

        RunAni("Skill4");

        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);

        yield return StartCoroutine(WaitSec((Mathf.Max(0, 1200 - 600)) / 1000f));

        //low : 11, mid : 16, high : 21
        actor.SetDefaultHeavyLevel();


        yield return StartCoroutine(WaitSec((Mathf.Max(0, 2000 - 1300)) / 1000f));


        EndCo(_coIndex);
        actor.SetIdle();
    }
}
