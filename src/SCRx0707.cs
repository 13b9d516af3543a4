/*
 * Drives one combat character built on csScrActor. InitRes registers the effect, bullet and sound
 * keys that the coroutines look up, and Init sets animation fade rules, the attack length and a
 * skill camera. The basic attack is a three-step chain that fires one registered bullet per step
 * after fixed waits. Both skills switch camera, set SSpeed to 0.7 and land one hit from
 * CreateAutoDamageDesc. coAttack, coSkill1 and coSkill2 each run between StartCo and EndCo with
 * the index StartCo returned, and restore the heavy level before EndCo.
 */
using UnityEngine;
using System.Collections;


public class SCRx0707 : csScrActor
{
    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;

    public SCRx0707()
    {

    }

    /// <summary>
    /// The keys registered here are the names the coroutines pass to PlayEffect,
    /// PlayEffectAutoTargets, ShotBullet and PlaySound, so renaming a key here means renaming it at
    /// its call as well.
    /// </summary>
    public override void InitRes()
    {
        InitResBasic();


        //이펙트 리소스 
        RegEffect("Effect_sochung_cut", "Effect_sochung_cut", true);
        RegEffect("Effect_sochung_cut01", "Effect_sochung_cut01", true);
        RegEffect("Effect_sochung_s1_00", "Effect_sochung_s1_00", true);
        RegEffect("Effect_sochung_s1_01", "Effect_sochung_s1_01", true);
        RegEffect("Effect_bodam_s2_00", "Effect_bodam_s2_00", true);
        // Registered through RegEffectMulty with a count of 10 under the key sochung_s1_00, which
        // differs from its asset name. Both skills play it by that key through
        // PlayEffectAutoTargets.
        RegEffectMulty("sochung_s1_00", "Effect_rockcy_s1_01", 10, true);
        RegEffect("Effect_rockcy_s2_02", "Effect_rockcy_s2_02", true);
        RegEffect("Effect_rockcy_s2_03", "Effect_rockcy_s2_03", true);

        // The three keys share one asset and one bullet script, and coAttack fires them in order,
        // one per step of the chain.
        RegBullet("bulletx07071", "bulletx0007", "SCRBulletx0007");
        RegBullet("bulletx07072", "bulletx0007", "SCRBulletx0007");
        RegBullet("bulletx07073", "bulletx0007", "SCRBulletx0007");

        //사용하는 사운드
        RegSound("char_normal_hit_sound_pipe_1");
        RegSound("char_normal_hit_sound_pipe_2");
        RegSound("char_normal_skill_sound_pipe");
        RegSound("char_normal_hit_sound_pipe_2");
    }

    public override void Init()
    {
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
        RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");

        attackLen = 1500f / 1000;

        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(0.0f , 1.6f, -6.0f);
        }
        else
        {
            skillCam = CreateCam(0.0f , 1.6f, -6.0f );
        }

        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(0.0f , 1.3f, -8.0f);
        }
        else
        {
            skill1Cam = CreateCam(0.0f , 1.3f, -8.0f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(0.0f , 1.3f, -10.0f );
        }
        else
        {
            skill2Cam = CreateCam(0.0f , 1.3f, -10.0f);
        }
    }

    /// <summary>
    /// Each wait is written as Mathf.Max(0, a - b) in milliseconds: integer math clamped at zero,
    /// then divided by 1000f, so 370 - 210 waits 0.16 seconds. Bullets leave 0.2 seconds into
    /// Attack00, 0.2 into Attack01 and 0.3 into Attack02, and the waits sum to 2.12 seconds after
    /// the dash.
    /// </summary>
    public override IEnumerator coAttack()
    {
        var _coIndex = StartCo();
        var _attackStep = actor.grup.attackStep;
        // Heavy level 11 covers the whole chain and is reset by SetDefaultHeavyLevel only after
        // the last wait.
        actor.SetOverheavylevel(11);
        MoveFront(0);
        // The chain waits for the TryRunDash coroutine to complete, so Attack00 starts only once
        // the dash has finished.
        yield return StartCoroutine(TryRunDash(0));
        RunAni("Attack00");

        actor.PlaySound("char_normal_hit_sound_pipe_1");
        yield return StartCoroutine(WaitSec(Mathf.Max(0, 370 - 210) / 1000f));

        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (40 - 0)) / 1000f));

        ShotBullet("bulletx07071");
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (500 - 40)) / 1000f));

        RunAni("Attack01");

        actor.PlaySound("char_normal_hit_sound_pipe_2");
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (670 - 470)) / 1000f));


        ShotBullet("bulletx07072");
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (1130 - 670)) / 1000f));

        RunAni("Attack02");

        actor.PlaySound("char_normal_hit_sound_pipe_1");
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (900 - 600)) / 1000f));

        actor.Shake(100 / 1000f, 3, 0.15f);

        ShotBullet("bulletx07073");
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (1400 - 900)) / 1000f));


        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        CheckRunSpecialSkill();
    }

    /// <summary>
    /// Removes this actor's step from grup first and maps argIsAuto to AUTO or ISUSER. It then runs
    /// and waits for coSkill1 for attr 1 through 5; any other attr ends the coroutine at once.
    /// </summary>
    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        var _callType = argIsAuto ? eSkillCallType.AUTO : eSkillCallType.ISUSER;
        switch (actor.attr)
        {
            case 1: yield return StartCoroutine(coSkill1(_callType)); break;
            case 2: yield return StartCoroutine(coSkill1(_callType)); break;
            case 3: yield return StartCoroutine(coSkill1(_callType)); break;
            case 4: yield return StartCoroutine(coSkill1(_callType)); break;
            case 5: yield return StartCoroutine(coSkill1(_callType)); break;
        }
    }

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
    /// The hit lands 0.4 seconds after Skill1 starts, from (800 - 400) / 1000, when the camera
    /// returns and the effects and Damage fire in one frame. SSpeed stays 0.7 for 0.6 more seconds,
    /// then 1.0, and one further second passes before the reset, 2.0 seconds in all.
    /// </summary>
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        var _coIndex = StartCo();
        OverHeavyLevel(20);

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        MoveFront(0);

        RunAni("Skill1");
        // The cut effect plays only for the Me bloc and only outside big boss stages.
        if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_sochung_cut", 0, 0, 0);
        }
        FadeIn(100 / 1000f, new Color(0.5f, 0, 0.5f), 600 / 1000f);


        SSpeed = 0.7f;
        yield return StartCoroutine(WaitSec((Mathf.Max(0, 800 - 400)) / 1000f));

        csDefaultCamera.instance.ReturnCamera();
        SSpeed = 0.7f;
        actor.PlayEffect("Effect_sochung_s1_00");
        actor.PlayEffect("Effect_bodam_s2_00");
        actor.PlayEffect("Effect_sochung_s1_01");
        actor.PlayEffectAutoTargets("sochung_s1_00");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_sound_pipe");
        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);
        yield return StartCoroutine(WaitSec((Mathf.Max(0, 1250 - 650)) / 1000f));
        SSpeed = 1.0f;

        yield return StartCoroutine(WaitSec(1));

        DefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Compared with coSkill1, the heavy level is 25 and the effects start with the animation. The
    /// hit lands at 0.7 seconds, from (1120 - 420) / 1000, and the skill ends 0.7 seconds later,
    /// 1.4 seconds in total.
    /// </summary>
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        var _coIndex = StartCo();
        OverHeavyLevel(25);

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
        MoveFront(0);

        RunAni("Skill2");

        SSpeed = 0.7f;
        if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_sochung_cut01", 0, 0, 0);
        }
        actor.PlayEffect("Effect_rockcy_s2_02");
        actor.PlayEffect("Effect_rockcy_s2_03");
        FadeIn(100 / 1000f, new Color(0.5f, 0, 0.5f), 600 / 1000f);

        yield return StartCoroutine(WaitSec(Mathf.Max(0, 1120 - 420) / 1000f));
        SSpeed = 1.0f;
        csDefaultCamera.instance.ReturnCamera();

        actor.PlayEffectAutoTargets("sochung_s1_00");

        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_sound_pipe");


        yield return StartCoroutine(WaitSec(Mathf.Max(0, 1400 - 700) / 1000f));

        DefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }
}
