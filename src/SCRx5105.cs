/*
 * Scripts one combat character on csScrActor with a three-bullet basic combo and two area skills.
 * InitRes registers effects and bullets under the keys the coroutines play, including a second key
 * for one effect, registered with RegEffectMulty, that both skills play through
 * PlayEffectAutoTargets. Each coroutine pairs StartCo with EndCo, raises the heavy level until the
 * default is restored, and ends idle or with a special-skill check. For attr 1 to 5 the first
 * active skill runs coSkill2 through skill1Cam and the second runs coSkill1 through skillCam.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx5105 : csScrActor
{

    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;

    public override void InitRes()
    {
        InitResBasic();


        RegEffect("Effect_rockcy_cut", "Effect_rockcy_cut", true);
        RegEffect("Effect_rockcy_cut01", "Effect_rockcy_cut01", true);

        RegEffect("Effect_rockcy_s1_00", "Effect_rockcy_s1_00", true);
        RegEffect("Effect_rockcy_s1_01", "Effect_rockcy_s1_01", true);
        // Registered under a key without the Effect_ prefix, separate from the line above, with
        // the extra argument 10; PlayEffectAutoTargets uses this key in both skills.
        RegEffectMulty("rockcy_s1_01", "Effect_rockcy_s1_01", 10,true);
        RegEffect("Effect_Bell_skill2_01", "Effect_Bell_skill2_01", true);





        RegEffect("Effect_rockcy_s2_00", "Effect_rockcy_s2_00", true);
        RegEffect("Effect_rockcy_s2_01", "Effect_rockcy_s2_01", true);
        RegEffect("Effect_rockcy_s2_02", "Effect_rockcy_s2_02", true);
        RegEffect("Effect_rockcy_s2_03", "Effect_rockcy_s2_03", true);
        RegEffect("Effect_rockcy_s2_04", "Effect_rockcy_s2_04", true);

        RegEffect("Effect_rockcy_s3_00", "Effect_rockcy_s3_00", true);
        


        RegEffect("Effect_Rocky_Skill02", "Effect_Rocky_Skill02", true);

     

        // Three keys on one asset and one bullet script, one per combo hit.
        RegBullet("bulletx01031", "bulletx0102", "SCRBulletx0102");
        RegBullet("bulletx01032", "bulletx0102", "SCRBulletx0102");
        RegBullet("bulletx01033", "bulletx0102", "SCRBulletx0102");



    }
    public override void Init()
    {
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

        RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");

        attackLen = 1.5f;

        // All three cameras get the same position on both sides.
        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(0, 1.3f, -5);
        }
        else
        {
            skillCam = CreateCam(0, 1.3f, -5);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(-1f, 1.3f, -6);
        }
        else
        {
            skill1Cam = CreateCam(-1f, 1.3f, -6);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam(0,  1.3f, -8);
        }
        else
        {
            skill2Cam = CreateCam(0, 1.3f, -8);
        }
    }

    public override IEnumerator coAttack()
    {
        int _coIndex = StartCo();
        int _attackStep = actor.grup.attackStep;

        // Heavy level 11 holds through all three swings.
        actor.SetOverheavylevel(11);
        MoveFront();


        yield return StartCoroutine(TryRunDash(0f));

        RunAni("Attack00");
        yield return StartCoroutine(WaitSec(0.16f));
        actor.grup.NextStepAttack();
        // The first bullet leaves at 0.23 s (0.16 + 0.07), the second at 0.83 s and the third at
        // 1.36 s, and the combo ends at 1.86 s.
        yield return StartCoroutine(WaitSec(0.07f));

        ShotBullet("bulletx01031", 1);
        yield return StartCoroutine(WaitSec(0.3f));

        RunAni("Attack01");
        yield return StartCoroutine(WaitSec(0.3f));
        ShotBullet("bulletx01032", 1);
        yield return StartCoroutine(WaitSec(0.23f));

        RunAni("Attack02");
        yield return StartCoroutine(WaitSec(0.3f));
        ShotBullet("bulletx01033", 1);
        yield return StartCoroutine(WaitSec(0.5f));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);

        CheckRunSpecialSkill();
    }

    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        // The step is removed before the switch, so it goes even when attr is outside 1 to 5 and
        // nothing runs.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType _callType = argIsAuto ? eSkillCallType.auto : eSkillCallType.passive;

        // Every attr from 1 to 5 waits on coSkill2, not coSkill1.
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

    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType _callType = argIsAuto ? eSkillCallType.auto : eSkillCallType.passive;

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

    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {



        int _coIndex = StartCo();

        // Heavy level 20 holds until DefaultHeavyLevel at 1.2 s: 0.2 + 0.44 + 0.06 + 0.5.
        OverHeavyLevel(20);
        MoveFront();


        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        RunAni("Skill1");


      
        //컷인

        FadeIn(0.1f, new Color(0.5f, 0, 0.5f), 0.6f);
        SSpeed = 0.6f;

        // Unlike coSkill2, the cut-in here comes after the fade and the SSpeed change; it plays
        // only for the Me side outside big boss stages.
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
        {
            actor.PlayEffect("Effect_rockcy_cut", 0, 0, 0);
        }

        actor.PlayEffect("Effect_rockcy_s2_04");




        yield return StartCoroutine(WaitSec(0.2f));

        SSpeed = 0.7;

        // Uses the longer PlayEffect overload with an attack type of My; the other effects in this
        // file pass the name alone or with three numbers.
        actor.PlayEffect("Effect_Rocky_Skill02", csActor2.ePlayEffectAttackType.My, 1, Vector3.zero, Vector3.zero, false, 0);



        yield return StartCoroutine(WaitSec(0.44f));

        // SSpeed drops back to 0.6 at 0.64 s, in the same frame that skillCam is released.
        SSpeed = 0.6;

        csDefaultCamera.instance.ReturnCamera();
        
        actor.PlayEffect("Effect_rockcy_s2_01");
        

        

        yield return StartCoroutine(WaitSec(0.06f));

        // These three play 0.7 s in, each with 2.1 as the third number, where the cut-in passes
        // zeros.
        actor.PlayEffect("Effect_rockcy_s2_02", 0,0,2.1f);
        actor.PlayEffect("Effect_rockcy_s2_03", 0, 0, 2.1f);
        actor.PlayEffect("Effect_rockcy_s3_00", 0, 0, 2.1f);

        // The auto-target effect, the damage and the shake all happen in the same frame.
        actor.PlayEffectAutoTargets("rockcy_s1_01");

        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);

        actor.Shake(0.4f, 7, 0.3f);

        yield return StartCoroutine(WaitSec(0.5f));

        // SSpeed returns to 1 only 0.5 s after the hit, in the frame the routine ends.
        SSpeed = 1;


        DefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();

        yield return null;
    }

    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront();
        // Uses skill1Cam, not skillCam, and releases it after only 0.3 s, 0.5 s before the hit.
        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
        RunAni("Skill2");

       

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
        {
            actor.PlayEffect("Effect_rockcy_cut01", 0, 0, 0);
        }

        //컷인
        FadeIn(0.1f, new Color(0.5f, 0, 0.5f), 0.5f);
        // SSpeed stays 0.7 until 0.8 s, when it returns to 1 just before the shake and the hit.
        SSpeed = 0.7;

        

        yield return StartCoroutine(WaitSec(0.3f));

        

        csDefaultCamera.instance.ReturnCamera();

        SSpeed = 0.7;

        yield return StartCoroutine(WaitSec(0.5f));

        SSpeed = 1;

        actor.Shake(0.4f, 7, 0.3f);

        actor.PlayEffect("Effect_rockcy_s1_00");
        actor.PlayEffect("Effect_Bell_skill2_01");

        // The same auto-target key as coSkill1, played in the frame of the hit.
        actor.PlayEffectAutoTargets("rockcy_s1_01");

        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);

        // The routine ends 1.4 s after Skill2 starts: 0.3 + 0.5 + 0.6.
        yield return StartCoroutine(WaitSec(0.6f));

        SSpeed = 1;

        

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();

    }
}
