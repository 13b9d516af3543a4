/*
 * Scripts one combat character on csScrActor: resources that InitRes registers under string keys
 * are what the coroutines later play, shoot and sound, and Init prepares fades and skill cameras
 * before any routine runs. Every coroutine pairs StartCo with EndCo on one index and raises the
 * heavy level until it restores the default. For attr 1 to 5 the first active skill runs coSkill3
 * and the second runs coSkill1, each after the attack step is removed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx5104 : csScrActor
{

    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;

    public override void InitRes()
    {
        InitResBasic();

        // The cut-in effect; coSkill1 and coSkill3 play it only for the Me side outside big boss
        // stages.
        RegEffect("Effect_matsumi_cut", "Effect_matsumi_cut", true);


        RegEffect("Effect_matsumi_s1_00", "Effect_matsumi_s1_00", true);
        RegEffect("Effect_matsumi_s1_01", "Effect_matsumi_s1_01", true);
        RegEffect("Effect_Bell_skill2_01", "Effect_Bell_skill2_01", true);






        RegEffect("Effect_matsumi_s3_00", "Effect_matsumi_s3_00", true);


        RegEffect("Effect_Eunji_Skill", "Effect_Eunji_Skill", true);

        RegEffect("Effect_common_s15", "Effect_common_s15", true);

        // One asset and one bullet script behind three keys, one per combo hit in coAttack.
        RegBullet("bulletx05011", "bulletx0501", "SCRBulletx0101");
        RegBullet("bulletx05012", "bulletx0501", "SCRBulletx0101");
        RegBullet("bulletx05013", "bulletx0501", "SCRBulletx0101");

        // The three sounds played in coAttack, one per swing.
        RegSound("char_normal_hit_attack_arrow_1");
        RegSound("char_normal_hit_attack_arrow_2");
        RegSound("char_normal_hit_attack_club_1");


    }
    public override void Init()
    {
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

        RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");

        attackLen = 1.5f;

        // Only skillCam depends on the side; the other two cameras get the same position on both
        // branches.
        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(0, 1.5f, -5);
        }
        else
        {
            skillCam = CreateCam(-1.3f, 1.3f, -5);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(0, 2, -6.5f);
        }
        else
        {
            skill1Cam = CreateCam(0, 2, -6.5f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam(-3, 2, -8);
        }
        else
        {
            skill2Cam = CreateCam(-3, 2, -8);
        }
    }

    public override IEnumerator coAttack()
    {
        int _coIndex = StartCo();
        int _attackStep = actor.grup.attackStep;

        // Heavy level 11 stays in force through all three swings until SetDefaultHeavyLevel.
        OverHeavyLevel(11);
        MoveFront();


        yield return StartCoroutine(TryRunDash(0f));

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_attack_club_1");
        yield return StartCoroutine(WaitSec(0.16f));
        // Advances the group's attack step 0.16 s into the first swing, before any bullet is
        // fired.
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(0.14f));

        // First bullet at 0.30 s (0.16 + 0.14); the second follows at 0.83 s and the third at 1.46
        // s.
        ShotBullet("bulletx05011", 1);
        yield return StartCoroutine(WaitSec(0.23f));

        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_attack_arrow_2");
        yield return StartCoroutine(WaitSec(0.3f));
        ShotBullet("bulletx05012", 1);
        yield return StartCoroutine(WaitSec(0.23f));

        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_attack_arrow_1");
        yield return StartCoroutine(WaitSec(0.4f));
        ShotBullet("bulletx05013", 1);
        // The last wait puts the end of the combo at 1.86 s after Attack00 starts.
        yield return StartCoroutine(WaitSec(0.4f));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);

        // Checked only after EndCo, with the default heavy level already restored.
        CheckRunSpecialSkill();
    }

    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        // Removed before the switch, so an attr outside 1 to 5 still loses its step while no skill
        // runs.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType _callType = argIsAuto ? eSkillCallType.auto : eSkillCallType.passive;


        switch (actor.attr)
        {
            case 1:
                yield return StartCoroutine(coSkill3(_callType));
                break;
            case 2:
                yield return StartCoroutine(coSkill3(_callType));
                break;
            case 3:
                yield return StartCoroutine(coSkill3(_callType));
                break;
            case 4:
                yield return StartCoroutine(coSkill3(_callType));
                break;
            case 5:
                yield return StartCoroutine(coSkill3(_callType));
                break;
        }

    }

    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        // Same order as coActiveSkill1: step removed, call type chosen, then coSkill1 for each
        // attr from 1 to 5.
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

        OverHeavyLevel(20);


        MoveFront();
        // skillCam holds until ReturnCamera at 1.0 s; the damage follows in the same frame.
        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        RunAni("Skill1");

        //컷인

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
        {
            actor.PlayEffect("Effect_matsumi_cut", 0, 0, 0);
        }

        FadeIn(0.3f, new Color(0, 0, 0.6f), 1.1f);
        // SSpeed steps from 0.8 to 0.6 at 0.5 s and back to 1 at 1.2 s.
        SSpeed = 0.8;

        actor.PlayEffect("Effect_matsumi_s1_00");
        actor.PlayEffect("Effect_matsumi_s1_01");

        yield return StartCoroutine(WaitSec(0.5f));

        SSpeed = 0.6f;
        actor.PlayEffect("Effect_Bell_skill2_01");

        yield return StartCoroutine(WaitSec(0.5f));




        csDefaultCamera.instance.ReturnCamera();
        actor.Shake(0.3f, 6, 0.15f);
        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);



        yield return StartCoroutine(WaitSec(0.2f));

        SSpeed = 1;

        yield return StartCoroutine(WaitSec(0.46f));

        // The end comes at 1.66 s: 0.5 + 0.5 + 0.2 + 0.46.
        DefaultHeavyLevel();
        EndCo(_coIndex);

        actor.SetIdle();
        // One extra frame after SetIdle before the coroutine completes.
        yield return null;
    }

    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        // A plain skill with no camera or SSpeed change: hit at 0.8 s, end at 1.33 s.
        actor.SetOverheavylevel(20);

        MoveFront();

        RunAni("Skill2");

        yield return StartCoroutine(WaitSec(0.8f));

        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.53f));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();

    }

    public override IEnumerator coSkill3(eSkillCallType argCallType)
    {


        int _coIndex = StartCo();


        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
        actor.SetOverheavylevel(20);

        // A dash time of 0.2 is passed to TryRunDash after skillCam is already active.
        yield return StartCoroutine(TryRunDash(0.2f));

        RunAni("Skill3");


        //컷인

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
        {
            actor.PlayEffect("Effect_matsumi_cut", 0, 0, 0);
        }

        FadeIn(0.3f, new Color(0, 0, 0.5f), 1.1f);

        // SSpeed is 0.7 from here until 1.1 s, 0.3 s after the hit.
        SSpeed = 0.7;
        yield return StartCoroutine(WaitSec(0.4f));
        SSpeed = 0.7;


        actor.PlayEffect("Effect_Eunji_Skill");


        yield return StartCoroutine(WaitSec(0.4f));



        // The camera returns 0.8 s after Skill3 starts, in the same frame as the shake and the
        // hit.
        csDefaultCamera.instance.ReturnCamera();
        actor.Shake(0.5f, 9, 0.25f);
        actor.PlayEffect("Effect_matsumi_s3_00");

        DamageDesc dd = CreateAutoDamageDesc();
        dd.knockback = 0.5f;
        dd.hitStun = 0.3f;
        // The hit carries Level21, set here along with knockback 0.5 and hit stun 0.3 on top of
        // the auto description.
        dd.heavyLevel = (int)eHeavyLevel.Level21;
        Damage(dd);


        yield return StartCoroutine(WaitSec(0.1f));

        actor.PlayEffect("Effect_common_s15");




        yield return StartCoroutine(WaitSec(0.2f));

        SSpeed = 1;

        // Ends 0.88 s after the hit, 1.68 s after Skill3 starts.
        yield return StartCoroutine(WaitSec(0.58f));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();


    }



}
