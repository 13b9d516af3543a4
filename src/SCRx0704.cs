/*
 * Scripts a battle actor with a melee combo and two skills. InitRes registers effects and sounds
 * by key, Init sets animation fades and cameras, and the coroutines play those keys on a timed
 * script. coAttack is a three-hit sequence that may dash before each hit and builds a fresh
 * DamageDesc for each one. coActiveSkill1 and coActiveSkill2 remove the pending attack step and
 * run coSkill1 or coSkill2. Each of these opens with StartCo, sets a heavy level, and resets it
 * before EndCo and SetIdle.
 */
using UnityEngine;
using System.Collections;

public class SCRx0704 : csScrActor {

    private csCameraActor skillCam;
    private csCameraActor skill1Cam;
    private csCameraActor skill2Cam;

    // 리소스 초기화
    public override void InitRes() {
        InitResBasic();

        RegEffect("Effect_kongkongi_s1_00", "Effect_kongkongi_s1_00", true);
        // Key and resource differ here: "kongkongi_s1_00" and "kongkongi_s1_01" both load
        // Effect_kongkongi_s1_01, so coSkill1 plays that resource twice under separate keys.
        RegEffect("kongkongi_s1_00", "Effect_kongkongi_s1_01", true);
        RegEffect("kongkongi_s1_01", "Effect_kongkongi_s1_01", true);

        RegEffect("Effect_kongkongi_s2_00", "Effect_kongkongi_s2_00", true);
        RegEffect("Effect_kongkongi_s2_01", "Effect_kongkongi_s2_01", true);
        // Three keys load the one resource Effect_kongkongi_s1_02, so coSkill1 can start it at 0,
        // 0.4 and 0.6 after its dash as separate entries.
        RegEffect("kongkongi_00", "Effect_kongkongi_s1_02", true);
        RegEffect("kongkongi_01", "Effect_kongkongi_s1_02", true);
        RegEffect("kongkongi_02", "Effect_kongkongi_s1_02", true);

        RegEffect("Effect_kongkongi_s2_02", "Effect_kongkongi_s2_02", true);
        RegEffect("Effect_kongkongi_s2_03", "Effect_kongkongi_s2_03", true);
        RegEffect("Effect_kongkongi_s2_10", "Effect_kongkongi_s2_10", true);
        RegEffect("Effect_common_s04", "Effect_common_s04", true);

        // Multi registrations with a count of 10; coSkill2 plays both keys through
        // PlayEffectAutoTargets.
        RegEffectMulty("kongkongi_s2", "Effect_kongkongi_s2_01", 10, true);
        RegEffectMulty("kongkongi_s2_00", "Effect_kongkongi_s2_00", 10, true);

        RegSound("char_normal_hit_attack_fist_1");
        RegSound("char_normal_hit_attack_fist_2");
        RegSound("char_normal_skill_attack_hit");

    }

    // 초기화
    public override void Init() {

        RegAniFade("Damaged00", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", @"{ ""fadetime"" : 0.05, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.2 }");

        // Attack fades here are keyed only on "default", with no self-keyed isreset entry like the
        // Damaged00 pair.
        RegAniFade("Attack00", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
        RegAniFade("Attack01", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
        RegAniFade("Attack02", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");

        // The "r" entries add an aniname field set to Attack00, Attack01 and Attack02.
        RegAniFade("Attack00r", "default", @"{ ""aniname"":""Attack00"", ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
        RegAniFade("Attack01r", "default", @"{ ""aniname"":""Attack01"", ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
        RegAniFade("Attack02r", "default", @"{ ""aniname"":""Attack02"", ""fadetime"" : 0.01, ""starttime"" : 0.0 }");

        attackLen = 1.5f;

        // The Me side places skillCam at x 1, depth -6.5; other blocs place it at x -1.3, depth
        // -5. Of the three fields, only skillCam is switched to, in coSkill1.
        if (actor.bloc == eBlocType.Me) {
            skillCam = CreateCam(1, 1.3f, -6.5f);
        }
        else {
            skillCam = CreateCam(-1.3f, 1.3f, -5f);
        }
        if(actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam( 1, 1.3f, -8.5f );
        }
        else
        {
            skillCam = CreateCam( -1.3f, 1.3f, -5f );
        }
        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam( -3, 1.3f, -10.5f );
        }
        else
        {
            skillCam = CreateCam( -1.3f, 1.3f, -5f );
        }
    }




    // 기본 공격 코루틴
    public override IEnumerator coAttack() {
        var _coIndex = StartCo();

        var _attackStep = actor.grup.attackStep;
        // Heavy level 15 covers the whole combo; it is reset before the final 0.5 wait, so that
        // wait runs at the default level.
        actor.SetOverheavylevel(15);

        // TryRunDash(0.1) runs before each of the three swings, so the actor can close distance
        // again between hits.
        yield return StartCoroutine(TryRunDash(0.1f));

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_attack_fist_1");

        yield return StartCoroutine(WaitSec(0.16f));


        actor.grup.NextStepAttack();

        {
            // Each hit builds a new DamageDesc from Default() and overrides knockback 0.2, back
            // -1.0, front 1.5, hitStun 0.5, heavyLevel 10 and the BluntAttack tag.
            var dd = new DamageDesc();
            dd.Default();
            dd.knockback = 0.2f;
            dd.back = -1.0f;
            dd.front = 1.5f;
            dd.hitStun = 0.5f;
            dd.heavyLevel = 10;
            dd.tag = DamageDesc.eDamageTag.BluntAttack;
            Damage(dd);
            dd.damageRate = 1.0f;
        }

        // Traced from the first dash's end, not counting later dashes: hit 1 at 0.16, hit 2 at
        // 0.83, hit 3 at 1.46, and the routine ends at 2.36.
        yield return StartCoroutine(WaitSec(0.37f));

        yield return StartCoroutine(TryRunDash(0.1f));

        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_attack_fist_2");

        yield return StartCoroutine(WaitSec(0.3f));

        {
            // The second and third hits repeat the first hit's values with damageRate 1.0 set
            // before Damage. Each hit uses its own object, so a change to one hit does not carry
            // into the next.
            var dd = new DamageDesc();
            dd.Default();
            dd.knockback = 0.2f;
            dd.back = -1.0f;
            dd.front = 1.5f;
            dd.hitStun = 0.5f;
            dd.heavyLevel = 10;
            dd.tag = DamageDesc.eDamageTag.BluntAttack;
            dd.damageRate = 1.0f;
            Damage(dd);
        }

        yield return StartCoroutine(WaitSec(0.23f));

        yield return StartCoroutine(TryRunDash(0.1f));

        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_attack_fist_1");

        yield return StartCoroutine(WaitSec(0.4f));
        // Only the third hit shakes, 0.4 into Attack02, just before its damage.
        actor.Shake(0.2f, 4, 0.2f);

        {
            var dd = new DamageDesc();
            dd.Default();
            dd.knockback = 0.2f;
            dd.back = -1.0f;
            dd.front = 1.5f;
            dd.hitStun = 0.5f;
            dd.heavyLevel = 10;
            dd.tag = DamageDesc.eDamageTag.BluntAttack;
            dd.damageRate = 1.0f;
            Damage(dd);
        }

        yield return StartCoroutine(WaitSec(0.4f));

        actor.SetDefaultHeavyLevel();
        yield return StartCoroutine(WaitSec(0.5f));

        EndCo(_coIndex);
        CheckRunSpecialSkill();
    }


    // 필살기1
    public override IEnumerator coActiveSkill1(bool argIsAuto) {

        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        var _callType = (argIsAuto ? eSkillCallType.ByAuto : eSkillCallType.Normal);

        switch (actor.attr) {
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

    // 필살기2
    public override IEnumerator coActiveSkill2(bool argIsAuto) {

        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        var _callType = (argIsAuto ? eSkillCallType.ByAuto : eSkillCallType.Normal);

        switch (actor.attr) {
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


    // 스킬1
    public override IEnumerator coSkill1(eSkillCallType argCallType) {

        var _coIndex = StartCo();

        OverHeavyLevel(20);

        // Dashes with 0.16 first, so the camera switch, fade and animation all start after the
        // dash ends.
        yield return StartCoroutine(TryRunDash(0.16f));

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        RunAni("Skill1");
        FadeIn(0.2f, new Color(0.0f, 0.0f, 0.6f), 1);
        SSpeed = 1.0f;

        // Every effect in this skill gets the same extra arguments, 0, 0 and 0.4.
        actor.PlayEffect("Effect_kongkongi_s1_00",0,0,0.4f);
        actor.PlayEffect("kongkongi_00", 0, 0, 0.4f);
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit");
        yield return StartCoroutine(WaitSec(0.4f));

        actor.PlayEffect("kongkongi_01",0,0,0.4f);
        SSpeed = 0.7f;

        actor.PlayEffect("kongkongi_s1_00", 0, 0, 0.4f);
        // The two hits split the skill: damageRate 0.4 here and 0.6 at 0.8 after the dash, 1.0 in
        // total, each with heavyLevel 21 and knockback 1.0.
        var dd = CreateAutoDamageDesc();
        dd.heavyLevel = 21;
        dd.knockback = 1.0f;
        dd.damageRate = 0.4f;
        Damage(dd);
        actor.Shake(0.3f, 7, 0.25f);
        yield return StartCoroutine(WaitSec(0.2f));

        actor.PlayEffect("kongkongi_02", 0, 0, 0.4f);
        yield return StartCoroutine(WaitSec(0.2f));

        actor.PlayEffect("kongkongi_s1_01", 0, 0, 0.4f);
        // dd is pointed at a new descriptor rather than edited, so the first object keeps its 0.4
        // rate.
        dd = CreateAutoDamageDesc();
        dd.heavyLevel = 21;
        dd.knockback = 1.0f;
        dd.damageRate = 0.6f;
        Damage(dd);
        actor.Shake(0.4f, 7, 0.25f);
        // The camera returns right after the second hit; SSpeed stays 0.7 for another 0.4, and the
        // skill ends 1.6 after the dash.
        csDefaultCamera.instance.ReturnCamera();


        yield return StartCoroutine(WaitSec(0.4f));
        SSpeed = 1;


        yield return StartCoroutine(WaitSec(0.4f));

        DefaultHeavyLevel();
        EndCo(_coIndex);

        actor.SetIdle();

        yield return null;
    }

    // 스킬2
    public override IEnumerator coSkill2(eSkillCallType argCallType) {

        var _coIndex = StartCo();

		OverHeavyLevel(20);

        MoveFront();
        RunAni("Skill2");

        // Damage lands 1.06 in, after waits of 0.6, 0.4 and 0.06; SSpeed drops to 0.7 for the last
        // 0.8 of that span.
        FadeIn(0.7f, new Color(0,0,0), 1.4f);
        SSpeed = 1.0f;

        yield return StartCoroutine(WaitSec(0.6f));
        SSpeed = 0.7f;

        yield return StartCoroutine(WaitSec(0.4f));

        actor.PlayEffect("Effect_kongkongi_s2_10",0,0,0.4f);

        yield return StartCoroutine(WaitSec(0.06f));

        actor.PlayEffect("Effect_common_s04", 0, 0, 0.4f);

        // "kongkongi_s2_00" goes to the auto targets as the damage lands, and "kongkongi_s2" 0.2
        // later; both are the 10-count multi registrations.
        actor.PlayEffectAutoTargets("kongkongi_s2_00");
        actor.Shake(0.4f, 7, 0.25f);
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit");
        var dd = CreateAutoDamageDesc();
        dd.heavyLevel = 21;
        dd.knockback = 1.0f;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.2f));

        actor.PlayEffectAutoTargets("kongkongi_s2");

        yield return StartCoroutine(WaitSec(0.14f));

        // SSpeed returns to 1 only 0.14 after the second target effect, 1.40 after the start.
        SSpeed = 1;

        DefaultHeavyLevel();
        EndCo(_coIndex);

        actor.SetIdle();
    }
}
