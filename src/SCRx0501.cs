/*
 * Drives a character whose combo fires three bullets from one asset and whose skills are cut-in
 * sequences with auto-targeted damage. InitRes registers effects, bullets and sounds, and Init
 * registers fades, the attack length and three cameras. coActiveSkill1 runs coSkill3 and
 * coActiveSkill2 runs coSkill1, each after removing the actor's queued attack step and only for
 * attr 1 to 5. coAttack and each coSkill wrap their work in StartCo and EndCo on one index and
 * restore the heavy level before finishing.
 */
using UnityEngine;
using System.Collections;
public class SCRx0501 : csScrActor {


    private csCameraActor skillCam;
    private csCameraActor skill1Cam;
    private csCameraActor skill2Cam;

    public override void InitRes()
    {
        InitResBasic();

        RegEffect("Effect_matsumi_cut", "Effect_matsumi_cut");
        RegEffect("Effect_matsumi_s1_00", "Effect_matsumi_s1_00");
        RegEffect("Effect_matsumi_s1_01", "Effect_matsumi_s1_01");
        RegEffect("Effect_Bell_skill2_01", "Effect_Bell_skill2_01");
        RegEffect("Effect_matsumi_s3_00", "Effect_matsumi_s3_00");
        RegEffect("Effect_Eunji_Skill", "Effect_Eunji_Skill");
        RegEffect("Effect_common_s15", "Effect_common_s15");

        // All three keys use the bulletx0501 asset with the SCRBulletx0101 script, and coAttack
        // fires one per swing in key order.
        RegBullet("bulletx05011", "bulletx0501", "SCRBulletx0101");
        RegBullet("bulletx05012", "bulletx0501", "SCRBulletx0101");
        RegBullet("bulletx05013", "bulletx0501", "SCRBulletx0101");

        RegSound("char_normal_hit_attack_arrow_1");
        RegSound("char_normal_hit_attack_arrow_2");
        RegSound("char_normal_hit_attack_club_1");
        RegSound("char_normal_skill_control_ability_improve");
        RegSound("char_normal_skill_control_state");
    }

    public override void Init()
    {
        RegAniFade("Damaged00", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", @"{ ""fadetime"" : 0.05, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.2 }");

        // Attack gets a default fade and a self-replay fade that resets, with no start delay.
        RegAniFade("Attack", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
        RegAniFade("Attack", "Attack", @"{ ""fadetime"" : 0.01, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.0 }");

        attackLen = 1.5;

        // Only skillCam differs by bloc: (0, 1.5, -5) for the own bloc and (-1.3, 1.3, -5)
        // otherwise. skill1Cam and skill2Cam get the same offsets either way.
        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(0.0f, 1.5f, -5.0f);
        }
        else {
            skillCam = CreateCam(-1.3f, 1.3f, -5);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam( 0.0f, 2f, -6.5f );
        }
        else {
            skill1Cam = CreateCam(0.0f, 2, -6.5f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam( -3f, 2f, -8f );
        }
        else {
            skill2Cam = CreateCam(-3.0f, 2, -8);
        }
    }

    /// <summary>
    /// From Attack00: NextStepAttack fires at 0.16 s and the first bullet at 0.3 s. Attack01 starts
    /// at 0.53 s and fires 0.3 s in. Attack02 starts 0.23 s after that and fires 0.4 s in, then a
    /// 0.4 s wait runs before the heavy level returns to default.
    /// </summary>
    public override IEnumerator coAttack () {

        int _coIndex = StartCo ();

        int _attackStep = actor.grup.attackStep;
        OverHeavyLevel(11);
        MoveFront(0);
        yield return StartCoroutine(TryRunDash(0));

        RunAni ( "Attack00" );
        actor.PlaySound("char_normal_hit_attack_club_1");
        yield return StartCoroutine( WaitSec( 0.16 ) );

        actor.grup.NextStepAttack();

        yield return StartCoroutine( WaitSec( 0.14 ) );

        ShotBullet( "bulletx05011", 1f );
        yield return StartCoroutine( WaitSec( 0.23 ) );

        RunAni ( "Attack01" );
        actor.PlaySound("char_normal_hit_attack_arrow_2");
        yield return StartCoroutine( WaitSec( 0.3 ) );
        ShotBullet(  "bulletx05012", 1f );

        yield return StartCoroutine( WaitSec( 0.23 ) );

        RunAni ( "Attack02" );
        actor.PlaySound("char_normal_hit_attack_arrow_1");
        yield return StartCoroutine( WaitSec( 0.4 ) );
        ShotBullet( "bulletx05013", 1f );
               

        yield return StartCoroutine(WaitSec(0.4));

        actor.SetDefaultHeavyLevel();
        EndCo (_coIndex);

        CheckRunSpecialSkill ();
    }

    /// <summary>
    /// Dispatches to coSkill3 for attr 1 to 5 after removing the queued attack step; other attr
    /// values do nothing.
    /// </summary>
    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        
        eSkillCallType _callType = (argIsAuto == true) ? eSkillCallType.Auto : eSkillCallType.Hand;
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
        yield break;
    }

    /// <summary>
    /// Dispatches to coSkill1 for attr 1 to 5, after the same step removal.
    /// </summary>
    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = (argIsAuto == true) ? eSkillCallType.Auto : eSkillCallType.Hand;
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
        yield break;
    }

    /// <summary>
    /// Counted from Skill1: two effects start under SSpeed 0.8, and a third effect plays with
    /// SSpeed 0.6 at 0.5 s. The camera is returned and damage applied at 1.0 s, SSpeed returns to 1
    /// at 1.2 s, and cleanup runs at 1.66 s.
    /// </summary>
    public override IEnumerator coSkill1 ( eSkillCallType argCallType ) {

        int _coIndex = StartCo ();
        OverHeavyLevel(20);

        MoveFront(0);

        ChangeCamera( skillCam );

        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        RunAni( "Skill1" );

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
        {
            actor.PlayEffect("Effect_matsumi_cut",0);
        }
        // The third argument here is 1.1, where the other files' fades use 0.8.
        FadeIn ( 0.3, new Color(0,0,0.6f), 1.1 );
        SSpeed = 0.8;
        actor.PlayEffect( "Effect_matsumi_s1_00" );
        actor.PlayEffect( "Effect_matsumi_s1_01" );
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_ability_improve",true, 1f, 0.6f, 0.6f);
        yield return StartCoroutine ( WaitSec ( 0.5f ) );

        SSpeed = 0.6;

        actor.PlayEffect( "Effect_Bell_skill2_01" );

        yield return StartCoroutine( WaitSec( 0.5f ) );

        csDefaultCamera.instance.ReturnCamera();
        

        actor.Shake ( 0.3, 6, 0.15 );

        DamageDesc dd = CreateAutoDamageDesc();

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.2));
        SSpeed = 1f;

        yield return StartCoroutine ( WaitSec ( 0.46 ) );

        DefaultHeavyLevel();
        EndCo( _coIndex);
        actor.SetIdle ();
        // After idling, the coroutine waits one more frame before it finishes.
        yield return null;
    }

    public override IEnumerator coSkill2 ( eSkillCallType argCallType ) {

        int _coIndex = StartCo ();
        actor.SetOverheavylevel(20);
        MoveFront(0);
        RunAni( "Skill2" );

        yield return StartCoroutine(WaitSec(0.8));

        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);
        yield return StartCoroutine ( WaitSec (0.53  ) );

        actor.SetDefaultHeavyLevel();
        EndCo (_coIndex );
        actor.SetIdle ();
    }

    /// <summary>
    /// The camera is switched and its sound played before the dash, so skillCam is already active
    /// during the approach. From Skill3: SSpeed is 0.7 and the effect plays at 0.4 s. The camera is
    /// returned and the hit lands at 0.8 s, the trailing effect plays at 0.9 s, SSpeed returns to 1
    /// at 1.1 s, and cleanup runs at 1.68 s.
    /// </summary>
    public override IEnumerator coSkill3 ( eSkillCallType argCallType ) {

        int _coIndex = StartCo ();

        ChangeCamera(skillCam);

        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        actor.SetOverheavylevel(20);
        yield return StartCoroutine(TryRunDash(0.2));

        RunAni ( "Skill3" );

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
        {
            actor.PlayEffect("Effect_matsumi_cut",0);
        }

        FadeIn ( 0.3, new Color(0,0,0.5f), 1.1 );

        SSpeed = 0.7;

        yield return StartCoroutine ( WaitSec ( 0.4 ) );
        SSpeed = 0.7;

        actor.PlayEffect( "Effect_Eunji_Skill" );

        yield return StartCoroutine ( WaitSec ( 0.4 ) );

        csDefaultCamera.instance.ReturnCamera();

        actor.Shake( 0.5f, 9f, 0.25f );
        actor.PlayEffect( "Effect_matsumi_s3_00" );
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_state",true, 1f, 0.6f, 0.6f);
        // Overrides knockback 0.5, hitStun 0.3 and heavyLevel 21; the tag stays as
        // CreateAutoDamageDesc sets it.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.knockback = 0.5f;
        dd.hitStun = 0.3;
        dd.heavyLevel = 21;
        Damage( dd );


        yield return StartCoroutine ( WaitSec ( 0.1 ) );

        actor.PlayEffect( "Effect_common_s15" );

        yield return StartCoroutine(WaitSec(0.2));
        SSpeed = 1f;

        yield return StartCoroutine ( WaitSec ( 0.58 ) );

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle ();
    }

    
}
