/*
 * Scripts a battle actor with a bullet combo and three skills. InitRes registers effects, bullets
 * and sounds, Init sets fades and cameras, and the coroutines play them on timed scripts. coAttack
 * fires three registered bullets across a three-swing combo. Both active-skill entry points remove
 * the pending attack step and then choose by attr: the first runs coSkill1 or coSkill2, the second
 * coSkill3. Every skill coroutine sets a heavy level of 20 through the actor, resets it before
 * EndCo, and sets the actor idle last.
 */
using UnityEngine;
using System.Collections;

public class SCRx0705 : csScrActor {

    private csCameraActor skillCam;
    private csCameraActor skill1Cam;
    private csCameraActor skill2Cam;

    // 리소스 초기화
    public override void InitRes() {
        InitResBasic();
        RegEffect("Effect_dojai_s1_00","Effect_dojai_s1_00",true);
        RegEffect("Effect_dojai_s1_01", "Effect_dojai_s1_01", true);
        
        RegEffect("Effect_dojai_s2_00", "Effect_dojai_s2_00", true);
        RegEffect("Effect_dojai_s2_01", "Effect_dojai_s2_01", true);

        RegEffect("Effect_dojai_s3_00", "Effect_dojai_s3_00", true);
        RegEffect("Effect_dojai_s3_01", "Effect_dojai_s3_01", true);
        RegEffect("Effect_dojai_s3_02", "Effect_dojai_s3_02", true);

        // The three combo bullets share one resource and one script; the s1 key reuses that
        // resource with another script.
        RegBullet("bulletx07051","bulletx0705","SCRBulletx0102");
        RegBullet("bulletx07052", "bulletx0705", "SCRBulletx0102");
        RegBullet("bulletx07053", "bulletx0705", "SCRBulletx0102");

        RegBullet("bulletx0705s1", "bulletx0705", "SCRBulletx0102s1");

        RegSound("char_normal_hit_attack_club_1");
        RegSound("char_normal_hit_attack_arrow_1");
        RegSound("char_normal_hit_attack_arrow_2");
        RegSound("char_normal_skill_control_ability_improve");
        RegSound("char_normal_skill_control_state");
    }

    // 초기화
    public override void Init() {

        RegAniFade("Damaged00", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", @"{ ""fadetime"" : 0.05, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.2 }");

        RegAniFade("Attack", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
        RegAniFade("Attack", "Attack", @"{ ""fadetime"" : 0.01, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.0 }");

        attackLen = 1.5f;

        // Camera offsets depend on bloc; the Me side puts skillCam at depth -8, other blocs at x
        // -1.3, depth -5.
        if (actor.bloc == eBlocType.Me) {
            skillCam = CreateCam( 0, 2f, -8);
        }
        else {
            skillCam = CreateCam(-1.3f, 1.3f, -5f);
        }
        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam( 0, 1.5f, -6f );
        }
        else {
            skillCam = CreateCam( -1.3f, 1.3f, -5f );
        }
        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam( -3, 1.5f, -8f );
        }
        else {
            skillCam = CreateCam( -1.3f, 1.3f, -5f );
        }
    }

    // 기본 공격 코루틴
    public override IEnumerator coAttack() {
        var _coIndex = StartCo();

        var _attackStep = actor.grup.attackStep;
        // Heavy level 11 covers the combo and is reset by SetDefaultHeavyLevel before EndCo.
        actor.SetOverheavylevel(11);

        MoveFront();

        yield return StartCoroutine(TryRunDash());

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_attack_club_1");

        yield return StartCoroutine(WaitSec(0.16f));

        actor.grup.NextStepAttack();

        // Traced from the dash's end: the step advances at 0.16, bullets fire at 0.26, 0.76 and
        // 1.42, and the routine ends at 1.89.
        yield return StartCoroutine(WaitSec(0.1f));

        ShotBullet("bulletx07051");

        yield return StartCoroutine(WaitSec(0.27f));

        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_attack_arrow_2");

        yield return StartCoroutine(WaitSec(0.23f));

        ShotBullet("bulletx07052");

        yield return StartCoroutine(WaitSec(0.3f));

        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_attack_arrow_1");

        yield return StartCoroutine(WaitSec(0.36f));

        ShotBullet("bulletx07053");

        yield return StartCoroutine(WaitSec(0.47f)); //대기시간

        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        CheckRunSpecialSkill();
    }


    // 필살기1
    public override IEnumerator coActiveSkill1(bool argIsAuto) {

        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        var _callType = (argIsAuto ? eSkillCallType.ByAuto : eSkillCallType.Normal);

        // attr 3 is the only case that runs coSkill1; 1, 2, 4 and 5 run coSkill2, and any other
        // value runs nothing after the step removal.
        switch (actor.attr) {
            case 1:
                yield return StartCoroutine(coSkill2(_callType));
                break;
            case 2:
                yield return StartCoroutine(coSkill2(_callType));
                break;
            case 3:
                yield return StartCoroutine(coSkill1(_callType));
                break;
            case 4:
                yield return StartCoroutine(coSkill2(_callType));
                break;
            case 5:
                yield return StartCoroutine(coSkill2(_callType));
                break;
        }
    }

    // 필살기2
    public override IEnumerator coActiveSkill2(bool argIsAuto) {

        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        var _callType = (argIsAuto ? eSkillCallType.ByAuto : eSkillCallType.Normal);

        // Every listed attr runs coSkill3, so the switch only keeps values outside 1 to 5 from
        // running a skill.
        switch (actor.attr) {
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



    // 스킬1
    public override IEnumerator coSkill1(eSkillCallType argCallType) {

        var _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront();
        RunAni("Skill1");
        // SSpeed steps from 1.0 to 0.6 at 0.4 and to 0.5 at 0.7. Damage lands at 0.73, and SSpeed
        // returns to 1 at 1.33.
        SSpeed = 1.0f;

        FadeIn(0.5f, new Color(0.5f, 0.5f, 0f), 0.9f);

        yield return StartCoroutine(WaitSec(0.4f));

        SSpeed = 0.6f;

        actor.PlayEffect("Effect_dojai_s1_01");

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_state");

        yield return StartCoroutine(WaitSec(0.3f));

        SSpeed = 0.5f;

        actor.PlayEffect("Effect_dojai_s1_00");

        yield return StartCoroutine(WaitSec(0.03f));

        actor.PlayEffect("Effect_dojai_s2_01");
        actor.Shake(0.4f, 6, 0.2f);
        
        // The descriptor gets heavyLevel 21, knockback 1.0 and isDown true; coSkill2 uses the same
        // three values.
        var dd = CreateAutoDamageDesc();
        dd.heavyLevel = 21;
        dd.knockback = 1.0f;
        dd.isDown = true;
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.6f));

        SSpeed = 1;

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);

        actor.SetIdle();

        yield return null;
    }

    // 스킬2
    public override IEnumerator coSkill2(eSkillCallType argCallType) {

        var _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront();
        RunAni("Skill2");
        // SSpeed goes 1.0, then 0.7 at 0.2 and 0.6 at 0.3. Damage lands at 0.33, SSpeed goes back
        // to 0.7 at 0.63, and to 1 at 1.40.
        SSpeed = 1.0f;

        FadeIn(0.2f, new Color(0.0f, 0, 0), 0.6f);
        yield return StartCoroutine(WaitSec(0.2f));

        SSpeed = 0.7f;
        yield return StartCoroutine(WaitSec(0.1f));

        SSpeed = 0.6f;
        actor.PlayEffect("Effect_dojai_s2_00");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_state");

        yield return StartCoroutine(WaitSec(0.03f));

        actor.Shake(0.4f, 6, 0.2f);

        actor.PlayEffect("Effect_dojai_s2_01");
        var dd = CreateAutoDamageDesc();
        dd.heavyLevel = 21;
        dd.knockback = 1.0f;
        dd.isDown = true;
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.3f));
        SSpeed = 0.7f;
        
        yield return StartCoroutine(WaitSec(0.77f));

        SSpeed = 1;
        
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);

        actor.SetIdle();
    }
    /// <summary>
    /// Run by every listed case of coActiveSkill2; unlike coSkill1 and coSkill2, it does not change
    /// SSpeed.
    /// </summary>
    public override IEnumerator coSkill3(eSkillCallType argCallType)
    {
        var _coIndex = StartCo();

        MoveFront();
        actor.SetOverheavylevel(20);
        MoveFront();
        RunAni("Skill3");

        FadeIn(0.1f, new Color(0f, 0, 0), 0.6f);
         actor.PlayEffect("Effect_dojai_s3_00");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_ability_improve");


        yield return StartCoroutine(WaitSec(0.4f));

        actor.PlayEffect("Effect_dojai_s3_02");

        // The auto descriptor is applied unchanged 0.4 in, before the shake and s3_01 effect at
        // 1.0; the skill ends at 2.03.
        var dd = CreateAutoDamageDesc();
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.6f));
        actor.Shake(0.3f, 6, 0.2f);
        actor.PlayEffect("Effect_dojai_s3_01");

        yield return StartCoroutine(WaitSec(1.03f));
        

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);

        actor.SetIdle();
    }
}
