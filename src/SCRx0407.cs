/*
 * Drives one fist-fighting character in battle. InitRes registers its effects and sounds, and Init
 * registers animation fades, the attack length and three skill cameras. The coroutines play timed
 * runs of animation, sound, effect and damage: coAttack is a three-hit combo, while coActiveSkill1
 * and coActiveSkill2 clear the actor's queued attack step and hand off to coSkill1 or coSkill4 for
 * attr 1 to 5. Every coroutine except the two dispatchers opens with StartCo and raises the heavy
 * level. Each of them closes by restoring the heavy level and passing the same index to EndCo.
 */
using UnityEngine;
using System.Collections;
public class SCRx0407 : csScrActor {

    /// <summary>
    /// Built in Init at offset (0, 1.3, -6) and switched to by coSkill1 and coSkill4; skill1Cam and
    /// skill2Cam sit on the same line at z -8 and -10.
    /// </summary>
    private csCameraActor skillCam;
    private csCameraActor skill1Cam;
    private csCameraActor skill2Cam;

    public override void InitRes()
    {
        InitResBasic();

        // Each effect is registered under a key equal to its asset name, and PlayEffect later
        // looks it up by that key.
        RegEffect("Effect_jawol_cut", "Effect_jawol_cut");
        RegEffect("Effect_jawol_cut01", "Effect_jawol_cut01");
        RegEffect("Effect_jawol_s1_02", "Effect_jawol_s1_02");
        RegEffect("Effect_leemong_s1_02", "Effect_leemong_s1_02");
        RegEffect("Effect_jawol_s2_00", "Effect_jawol_s2_00");
        RegEffect("Effect_jawol_s2_01", "Effect_jawol_s2_01");

        // Registered with a count of 10 and played through PlayEffectAutoTargets in both coSkill1
        // and coSkill4.
        RegEffectMulty("Effect_jawol_s1_01", "Effect_jawol_s1_01", 10);
        
        // These are the names actor.PlaySound uses in coAttack and PlayEffectSoundEx uses in the
        // skills.
        RegSound("char_normal_hit_attack_fist_1");
        RegSound("char_normal_hit_attack_fist_2");
        RegSound("char_normal_skill_control_state");
        RegSound("char_normal_skill_attack_hit");
    }

    public override void Init()
    {
        // The base setup runs first, so the fades and the attackLen value set below come after
        // anything it sets.
        base.Init();

        // Damaged00 gets two fade rules: one toward the default state, and one for Damaged00
        // replaying over itself, which sets isreset and starts later, at 0.2.
        RegAniFade( "Damaged00", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.1 }" );
        RegAniFade( "Damaged00", "Damaged00", @"{ ""fadetime"" : 0.05, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.2 }" );

        // The three combo animations fade to default in 0.01 with no start delay.
        RegAniFade( "Attack00", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }" );
        RegAniFade("Attack01", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
        RegAniFade("Attack02", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");

        attackLen = 1.5;

        // Both bloc branches pass the same offsets here and in the two blocks below, so friendly
        // and enemy copies get identical cameras.
        if( actor.bloc == eBlocType.Me ) {
            skillCam = CreateCam( 0.0f, 1.3f, -6f);
        } else {
            skillCam = CreateCam( 0.0f, 1.3f, -6f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(0.0f, 1.6f, -8f);
        }
        else {
            skill1Cam = CreateCam(0.0f, 1.6f, -8f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam(0.0f, 1.3f, -10);
        }
        else {
            skill2Cam = CreateCam(0.0f, 1.3f, -10);
        }
    }
    
    /// <summary>
    /// Traced from Attack00: NextStepAttack fires at 0.16 s and the first hit lands at 0.26 s.
    /// Attack01 starts after another 0.27 s plus the dash and hits 0.23 s in. After a 0.3 s pause
    /// and another dash, Attack02 hits 0.26 s in.
    /// </summary>
    public override IEnumerator coAttack () {

        int _coIndex = StartCo ();

        int _attackStep = actor.grup.attackStep;
        // Heavy level 15 holds for the whole combo and is put back only after the third hit.
        OverHeavyLevel(15);
        yield return StartCoroutine(TryRunDash(0.1));

        //첫번째 어택.
        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_attack_fist_1");

        yield return StartCoroutine( WaitSec( 0.16 ) );

        // The group's attack step advances partway into the first swing, before any Damage call.
        actor.grup.NextStepAttack();

        yield return StartCoroutine( WaitSec( 0.1 ) );

        DamageDesc dd;
        // Each hit builds a new descriptor, resets it through Default() and sets the same fields,
        // so all three hits send knockback 0.2, hitStun 0.5, heavyLevel 10, the blunt tag and
        // damage rate 1.
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1;

        Damage(dd);

        yield return StartCoroutine( WaitSec( 0.27 ) );
        
        yield return StartCoroutine(TryRunDash(0.1));

        //두번째 어택
        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_attack_fist_2");
        yield return StartCoroutine(WaitSec(0.23));

        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1;

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.3));

        yield return StartCoroutine(TryRunDash(0.1));

        //세번째 어택
        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_attack_fist_1");
        yield return StartCoroutine(WaitSec(0.26));

        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1;

        Damage(dd);
        
        // The heavy level returns to default right after the last hit, so the 1.04 s tail below
        // (0.54 + 0.5) runs at the default level.
        actor.SetDefaultHeavyLevel();
        yield return StartCoroutine( WaitSec( 0.54 ) );

        yield return StartCoroutine(WaitSec(0.5));
        // EndCo gets the index that StartCo returned and runs before CheckRunSpecialSkill.
        EndCo (_coIndex);

        CheckRunSpecialSkill ();
    }

    /// <summary>
    /// Removes this actor's entry from the group's attack steps, maps the bool to Auto or Hand, and
    /// runs coSkill1 for attr 1 to 5. Any other attr value runs nothing, and the coroutine ends.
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
    /// Same dispatch as coActiveSkill1, but to coSkill4.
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
    /// Counted from the Skill1 animation: SSpeed drops to 0.7 and the effect plays at 0.21 s. The
    /// camera is handed back at 0.86 s, SSpeed returns to 1 and the hit lands at 1.11 s, and the
    /// actor idles at 1.45 s.
    /// </summary>
    public override IEnumerator coSkill1 ( eSkillCallType argCallType ) {

        int _coIndex = StartCo();

        OverHeavyLevel(20);

        // The skill camera is taken before the dash, so it is already active during the approach.
        ChangeCamera( skillCam );

        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        yield return StartCoroutine(TryRunDash(0.3));

        MoveFront(0);
        RunAni( "Skill1" );

        // The cut-in effects play only for the actor's own bloc, and never on a big-boss stage.
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage() )
        {
            actor.PlayEffect("Effect_jawol_cut",0);
            actor.PlayEffect("Effect_jawol_cut01",0);
        }

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_state",true, 1f, 0.6f, 0.6f);
        FadeIn ( 0.3, new Color(0,0,0.5f), 0.8 );
        SSpeed = 0.7;
        yield return StartCoroutine( WaitSec( 0.21 ) );
        PlayEffect ( "Effect_jawol_s1_02" );

        SSpeed = 0.7;
        yield return StartCoroutine( WaitSec( 0.65 ) );

        csDefaultCamera.instance.ReturnCamera();

        yield return StartCoroutine( WaitSec( 0.25 ) );

        SSpeed = 1f;

        actor.Shake(0.5f,7,0.2);
        PlayEffect("Effect_leemong_s1_02");
        actor.PlayEffectAutoTargets("Effect_jawol_s1_01");
        // Starts from CreateAutoDamageDesc and overrides knockback 1.0, hitStun 0.5, the blunt tag
        // and heavyLevel 21, one above the 20 set by OverHeavyLevel at the start.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.knockback = 1.0f;
        dd.hitStun = 0.5f;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.heavyLevel = 21;
        Damage ( dd );

        yield return StartCoroutine( WaitSec( 0.34 ) );

        SSpeed = 1f;

        // Cleanup runs EndCo with the saved index, then DefaultHeavyLevel to undo
        // OverHeavyLevel(20), then idles.
        EndCo ( _coIndex );
        DefaultHeavyLevel();
        actor.SetIdle ();
    }

    /// <summary>
    /// Skill with no camera or cut-in: the Skill2 animation, one hit at 0.8 s with the same
    /// overrides as coSkill1, then idle 0.6 s later.
    /// </summary>
    public override IEnumerator coSkill2 ( eSkillCallType argCallType ) {

        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront(0);

        RunAni( "Skill2" );
        yield return StartCoroutine( WaitSec( 0.8 ) );

        DamageDesc dd = CreateAutoDamageDesc();
        dd.knockback = 1.0f;
        dd.hitStun = 0.5f;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.heavyLevel = 21;
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.6));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Same shape as coSkill2, but the hit comes at 0.9 s and uses the CreateAutoDamageDesc values
    /// unchanged.
    /// </summary>
    public override IEnumerator coSkill3 ( eSkillCallType argCallType ) {

        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront(0);
        RunAni( "Skill3" );

        yield return StartCoroutine( WaitSec( 0.9 ) );

        DamageDesc dd = CreateAutoDamageDesc();
        Damage( dd );

        yield return StartCoroutine( WaitSec( 0.5f ) );
        
        actor.SetDefaultHeavyLevel();
        EndCo ( _coIndex );
        actor.SetIdle();
    }

    /// <summary>
    /// Cut-in reached from coActiveSkill2, with no dash before the animation. From Skill4: SSpeed
    /// is 0.7, then 0.6 at 0.2 s with its effect and sound. SSpeed returns to 1 and the camera is
    /// returned at 0.8 s, the hit lands at 1.2 s, and the actor idles at 1.76 s.
    /// </summary>
    public override IEnumerator coSkill4 ( eSkillCallType argCallType ) {

        int _coIndex = StartCo();



        actor.SetOverheavylevel(20);
        MoveFront(0);

        ChangeCamera(skillCam);

        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        RunAni ( "Skill4" );
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
        {
            actor.PlayEffect("Effect_jawol_cut",0);
        }

        // Blue-tinted fade, color (0, 0, 0.5), with the same 0.3 and 0.8 arguments as coSkill1.
        FadeIn  ( 0.3, new Color(0,0,0.5f), 0.8 );
        SSpeed = 0.7;
        yield return StartCoroutine ( WaitSec ( 0.2  ) );

        SSpeed = 0.6;

        PlayEffect ( "Effect_jawol_s2_00" );
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit",true, 1f, 0.6f, 0.6f);
        yield return StartCoroutine ( WaitSec ( 0.6 ) );

        SSpeed = 1f;

        csDefaultCamera.instance.ReturnCamera();

        yield return StartCoroutine ( WaitSec ( 0.4 ) );

        
        actor.Shake ( 0.5f, 7f, 0.2 );

        PlayEffect( "Effect_jawol_s2_01" );
        actor.PlayEffectAutoTargets("Effect_jawol_s1_01");

        DamageDesc dd = CreateAutoDamageDesc();
        dd.knockback = 1.0f;
        dd.hitStun = 0.5f;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.heavyLevel = 21;
        Damage ( dd );

        yield return StartCoroutine ( WaitSec ( 0.56  ) );
        SSpeed = 1f;

        actor.SetDefaultHeavyLevel();

        EndCo( _coIndex );
        actor.SetIdle();
    }

    
}
