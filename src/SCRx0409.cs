/*
 * Drives a ranged character whose normal combo fires registered bullets rather than calling
 * Damage. InitRes runs base.Init() and InitResBasic, then registers effects, three bullet keys and
 * sounds. Init registers fades, the attack length and three cameras whose offsets depend on the
 * bloc. coActiveSkill1 and coActiveSkill2 clear the queued attack step and run coSkill1 or
 * coSkill4 for attr 1 to 5. coAttack and each coSkill pair StartCo with EndCo on one index and
 * restore the heavy level before finishing.
 */
using UnityEngine;
using System.Collections;
public class SCRx0409 : csScrActor {


    private csCameraActor skillCam;
    private csCameraActor skill1Cam;
    private csCameraActor skill2Cam;

    /// <summary>
    /// Registers fades and cameras only; base.Init() is invoked from InitRes instead.
    /// </summary>
    public override void Init()
    {
        RegAniFade("Damaged00", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", @"{ ""fadetime"" : 0.05, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.2 }");

        // Attack gets a default fade and a self-replay fade that resets, with no start delay.
        RegAniFade("Attack", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
        RegAniFade("Attack", "Attack", @"{ ""fadetime"" : 0.01, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.0 }");

        attackLen = 1.5;

        // Own-bloc cameras sit at x 0, 0 and 1.3, moving back through z -5.5, -8 and -10. The
        // other bloc's cameras sit left, at x -1.3, -1.3 and -0.9, all at z -5.
        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(0.0f, 1.3f, -5.5f);
        }
        else {
            skillCam = CreateCam(-1.3f, 1.3f, -5);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(0.0f, 1.3f, -8f);
        }
        else {
            skill1Cam = CreateCam(-1.3f, 1.3f, -5);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam(1.3f, 1.3f, -10f);
        }
        else {
            skill2Cam = CreateCam(-0.9f, 1.3f, -5);
        }
    }

    public override void InitRes()
    {
        base.Init();

        InitResBasic();

        RegEffect("Effect_bodam_s1_00", "Effect_bodam_s1_00");
        RegEffect("Effect_bodam_s1_01", "Effect_bodam_s1_01");
        RegEffect("Effect_bodam_s2_00", "Effect_bodam_s2_00");
        RegEffect("Effect_Eunji_Skill", "Effect_Eunji_Skill");
        // Registers the same asset again under the shorter key bodam_s1_01 with a count of 10; the
        // skills play it by that key through PlayEffectAutoTargets.
        RegEffectMulty("bodam_s1_01", "Effect_bodam_s1_01", 10);


        RegEffect("Effect_bodam_cut", "Effect_bodam_cut");

        // The three keys share one bullet asset and script, and coAttack fires them in order, one
        // per swing.
        RegBullet( "bulletx01021", "bulletx0102", "SCRBulletx0102" );
        RegBullet( "bulletx01022", "bulletx0102", "SCRBulletx0102" );
        RegBullet( "bulletx01023", "bulletx0102", "SCRBulletx0102" );

        RegSound("char_normal_hit_sound_light_1");
        RegSound("char_normal_hit_sound_light_2");
        RegSound("char_normal_skill_heal_heal");
        RegSound("char_normal_skill_heal_revive");
    }

    /// <summary>
    /// From Attack00: NextStepAttack fires at 0.16 s and the first bullet at 0.4 s. Attack01 starts
    /// at 0.66 s and fires 0.4 s later. Attack02 starts 0.26 s after that and fires 0.3 s in, then
    /// a 0.5 s tail runs before the heavy level is restored.
    /// </summary>
    public override IEnumerator coAttack () {

        int _coIndex = StartCo ();

        int _attackStep = actor.grup.attackStep;
        // Heavy level 11 holds across all three shots.
        OverHeavyLevel(11);
        MoveFront(0);
        yield return StartCoroutine(TryRunDash(0));

        //첫번째 어택.
        RunAni( "Attack00" );
        actor.PlaySound("char_normal_hit_sound_light_1");
        yield return StartCoroutine( WaitSec( 0.16 ) );

        actor.grup.NextStepAttack();

        yield return StartCoroutine( WaitSec( 0.24 ) );

        ShotBullet( "bulletx01021", 1f );
        yield return StartCoroutine(WaitSec(0.26));

        //두번째 어택.
        RunAni( "Attack01" );
        actor.PlaySound("char_normal_hit_sound_light_2");
        yield return StartCoroutine(WaitSec(0.4));

        ShotBullet( "bulletx01022", 1f );
        yield return StartCoroutine(WaitSec(0.26));

        //세번째 어택.
        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_sound_light_1");
        yield return StartCoroutine(WaitSec(0.3));

        ShotBullet( "bulletx01023", 1f );
        yield return StartCoroutine(WaitSec(0.5));         

        actor.SetDefaultHeavyLevel();
        EndCo (_coIndex);

        CheckRunSpecialSkill ();
    }

    /// <summary>
    /// Removes the actor's queued attack step, maps the bool to Auto or Hand, and runs coSkill1 for
    /// attr 1 to 5; other values match no case, and the coroutine ends.
    /// </summary>
    public override IEnumerator coActiveSkill1(bool argIsAuto)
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
    /// Same dispatch, but to coSkill4.
    /// </summary>
    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = (argIsAuto == true) ? eSkillCallType.Auto : eSkillCallType.Hand;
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
        yield break;
    }

    /// <summary>
    /// Counted from Skill1: the effects and sound start at once under SSpeed 0.7, and the camera is
    /// returned at 0.9 s. The auto-target hit lands at 1.4 s, SSpeed stays 0.7 until 2.0 s, and
    /// then come the heavy-level reset, EndCo and idle.
    /// </summary>
    public override IEnumerator coSkill1 ( eSkillCallType argCallType ) {

        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);

        MoveFront(0);
        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        RunAni( "Skill1" );

        // The cut effect plays only for the actor's own bloc, and not on a big-boss stage.
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
        {
            actor.PlayEffect( "Effect_bodam_cut",0);
        }
        FadeIn  ( 0.3, new Color(0,0,0.5f), 0.8 );
        SSpeed = 0.7;
        actor.PlayEffect( "Effect_bodam_s1_00" );
        actor.PlayEffect( "Effect_bodam_s1_01" );
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal", true, 1f, 0.6f, 0.6f);
        yield return StartCoroutine( WaitSec( 0.9 ) );

        csDefaultCamera.instance.ReturnCamera();

        yield return StartCoroutine(WaitSec(0.5f));

        SSpeed = 0.7;
        
        actor.Shake(0.5f, 7, 0.3);
        actor.PlayEffectAutoTargets("bodam_s1_01");

        // Damage uses CreateAutoDamageDesc with no overrides.
        DamageDesc dd = CreateAutoDamageDesc();

        Damage ( dd );

        yield return StartCoroutine ( WaitSec ( 0.6 ) );

        SSpeed = 1f;

        actor.SetDefaultHeavyLevel();
        EndCo ( _coIndex );
        actor.SetIdle ();
    }

    /// <summary>
    /// Skill with no camera: one default hit at 0.8 s, then idle 0.6 s later.
    /// </summary>
    public override IEnumerator coSkill2 ( eSkillCallType argCallType ) {

        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront(0);

        RunAni( "Skill2" );

        yield return StartCoroutine( WaitSec( 0.8 ) );

        DamageDesc dd = CreateAutoDamageDesc();
        Damage ( dd );

        yield return StartCoroutine ( WaitSec (0.6  ) );

        actor.SetDefaultHeavyLevel();
        EndCo ( _coIndex );
        actor.SetIdle ();
    }

    /// <summary>
    /// Same shape as coSkill2, with a longer 1.4 s wait before the hit.
    /// </summary>
    public override IEnumerator coSkill3 ( eSkillCallType argCallType ) {

        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront(0);

        RunAni( "Skill3" );

        yield return StartCoroutine( WaitSec( 1.4 ) );

        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);
        yield return StartCoroutine( WaitSec( 0.6 ) );

        actor.SetDefaultHeavyLevel();
        EndCo ( _coIndex );
        actor.SetIdle ();
    }

    /// <summary>
    /// Cut-in reached from coActiveSkill2, shown through skill1Cam with an untinted black fade and
    /// no cut effect. From Skill4: SSpeed is 0.8, and the camera is returned at 0.9 s. SSpeed drops
    /// to 0.6 as the hit lands at 1.2 s, and returns to 1 at 1.83 s.
    /// </summary>
    public override IEnumerator coSkill4 ( eSkillCallType argCallType ) {

        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront(0);

        ChangeCamera(skill1Cam);

        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        RunAni( "Skill4" );

        FadeIn  ( 0.3, new Color(0,0,0), 0.8 );

        SSpeed = 0.8;

        actor.PlayEffect( "Effect_bodam_s2_00" );
        actor.PlayEffect( "Effect_Eunji_Skill" );
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_revive", true, 1f, 0.6f, 0.6f);

        yield return StartCoroutine( WaitSec( 0.9 ) );

        csDefaultCamera.instance.ReturnCamera();

        yield return StartCoroutine(WaitSec(0.3));

        SSpeed = 0.6;

        actor.Shake(0.5f, 7, 0.3);
        actor.PlayEffectAutoTargets("bodam_s1_01");
        DamageDesc dd = CreateAutoDamageDesc();
        Damage ( dd );
        

        yield return StartCoroutine ( WaitSec ( 0.63  ) );
        SSpeed = 1f;

        actor.SetDefaultHeavyLevel();

        EndCo ( _coIndex );
        actor.SetIdle ();
    }
    
}
