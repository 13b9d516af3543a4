/*
 * Scripts one combat character's resources and its combo and skill sequences as Unity coroutines
 * on top of csScrActor. InitRes registers the effect, bullet and sound keys that the coroutines
 * later play by name, so each key used below must be registered there. Init sets the animation
 * fades, attack range and the three skill cameras that coSkill1 and coSkill2 switch to. Each
 * sequence takes an index from StartCo and hands it to EndCo, raises the heavy level at the start
 * and restores it with SetDefaultHeavyLevel, with WaitSec calls setting the timing between steps.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class SCRx0002 : csScrActor
{
    /// <summary>
    /// Created in Init and null before it; coSkill2 opens on this camera.
    /// </summary>
    csCameraActor skillCam;
    /// <summary>
    /// Used by coSkill1 for its whole cut until ReturnCamera.
    /// </summary>
    csCameraActor skill1Cam;
    /// <summary>
    /// Used by coSkill2 for its second cut, after 0.6 s.
    /// </summary>
    csCameraActor skill2Cam;

    // 초기화
    public override void InitRes()
    {
        // Runs the base registration before this character's own keys are added.
        InitResBasic();

        // 이펙트 등록
        RegEffect("Effect_roll_cut"  , "Effect_roll_cut", true);
        RegEffect("Effect_roll_cut01", "Effect_roll_cut01", true);

        // Three keys share one resource, so each combo hit plays the same shot asset under its own
        // key.
        RegEffect("shot_02", "shot_effect_00");
        RegEffect("shot_00", "shot_effect_00");
        RegEffect("shot_01", "shot_effect_00");
        RegEffect("Roll_Skill00"     , "Roll_Skill1_00", true);
        RegEffect("Roll_Skill01"     , "Roll_Skill1_01", true);
        RegEffect("Effect_roll_s1_00", "Effect_roll_s1_00", true);
        RegEffect("Effect_roll_s1_01", "Effect_roll_s1_01", true);

        RegEffect("roll_s2_01"     , "Effect_roll_s2_01", true);
        RegEffect("roll_s2_02"     , "Effect_roll_s2_01", true);
        // Registered with a count of 10; coSkill2 plays these two through PlayEffectAutoTargets
        // rather than PlayEffect.
        RegEffectMulty("Effect_roll_s2_02", "Effect_roll_s2_02", 10, true);
        RegEffectMulty("Effect_roll_s2_03", "Effect_roll_s2_03", 10, true);

        RegEffect("Effect_roll_00", "Effect_roll_shot00");
        RegEffect("Effect_roll_01", "Effect_roll_shot00");
        RegEffect("Effect_roll_02", "Effect_roll_shot00");

        // One bullet key per combo hit, all using the same prefab and bullet script.
        RegBullet("bulletx00021", "bulletx0002", "SCRBulletx0002");
        RegBullet("bulletx00022", "bulletx0002", "SCRBulletx0002");
        RegBullet("bulletx00023", "bulletx0002", "SCRBulletx0002");

        // gun_1 is played on the first and third hits, gun_2 on the second.
        RegSound("char_normal_hit_attack_gun_1");
        RegSound("char_normal_hit_attack_gun_2");

        // activea belongs to coSkill1 and activeb to coSkill2.
        RegSound("char_main_skill_roll_activea");
        RegSound("char_main_skill_roll_activeb");
    }

    // 초기화
    public override void Init()
    {
        //ani key, ani name, fade
        RegAniFade("Damaged00", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.1 }");
        // Damaged00 gets two fades: into default starting at 0.1, and into itself with isreset
        // starting at 0.2.
        RegAniFade("Damaged00", "Damaged00", @"{ ""fadetime"" : 0.05, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.2 }");

        // All three combo animations fade into default after 0.01 s with no start delay.
        RegAniFade("Attack00", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
        RegAniFade("Attack01", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
        RegAniFade("Attack02", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");

        // 공격 사거리
        attackLen = 1.5;

        // 아군 캐릭터인가?
        if (actor.bloc == eBlocType.Me)
        {
            this.skillCam = CreateCam(2.0f, 1.5f, -5.5f);
        }
        else
        {
            this.skillCam = CreateCam(2.0f, 1.5f, -5.5f);
        }

        // 아군 캐릭터인가?
        if (actor.bloc == eBlocType.Me)
        {
            this.skill1Cam = CreateCam(0.0f, 1.5f, -7.5f);
        }
        else
        {
            this.skill1Cam = CreateCam(0.0f, 1.5f, -7.5f);
        }

        // 아군 캐릭터인가?
        if (actor.bloc == eBlocType.Me)
        {
            // Only this camera differs by side: z is -10.0 for the own side and -9.0 for the other
            // side.
            this.skill2Cam = CreateCam(0.0f, 1.5f, -10.0f);
        }
        else
        {
            this.skill2Cam = CreateCam(0.0f, 1.5f, -9.0f);
        }
    }

    // 공격
    public override IEnumerator coAttack()
    {
        // The same index must reach EndCo at the end of the sequence.
        int _coIndex = StartCo();

        int _attackStep = actor.grup.attackStep;

        // Heavy level 11 holds from here until the call at 136, covering all three shots.
        actor.SetOverheavylevel(11);
        yield return StartCoroutine(TryRunDash(0.2));
        MoveFront(0.0f);

        RunAni("Attack00");
        yield return StartCoroutine(WaitSec(0.16));
        // Advances the group's attack step 0.16 s into the first swing, before any shot is fired.
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(0.04));

        actor.PlayEffect("Effect_roll_00");
        actor.PlayEffect("shot_00", 0, 0.5, 0.3);
        actor.PlaySound("char_normal_hit_attack_gun_1");

        // Shot times measured after the dash: first at 0.2 s, second at 0.2+0.46+0.3 = 0.96 s,
        // third at 0.96+0.36+0.3 = 1.62 s.
        ShotBullet("bulletx00021", 1.0, 0, 0.3);
        yield return StartCoroutine(WaitSec(0.46));

        RunAni("Attack01");
        yield return StartCoroutine(WaitSec(0.3));
        actor.PlayEffect("Effect_roll_01");
        actor.PlayEffect("shot_01", 0, 0.5, 0.3);
        actor.PlaySound("char_normal_hit_attack_gun_2");

        ShotBullet("bulletx00022", 1.0, 0, 0.3);
        yield return StartCoroutine(WaitSec(0.36));

        RunAni("Attack02");
        yield return StartCoroutine(WaitSec(0.3));
        actor.PlayEffect("Effect_roll_02", 0, 0, 0.2);
        actor.PlayEffect("shot_02", 0, 0.6, 0.3);
        actor.PlaySound("char_normal_hit_attack_gun_1");

        ShotBullet("bulletx00023", 1.0, 0, 0.4);

        actor.Shake(0.2, 5.0f, 0.15);

        // The heavy level drops back before the 1.0 s recovery wait, not after it.
        actor.SetDefaultHeavyLevel();
        yield return StartCoroutine(WaitSec(1.0));

        EndCo(_coIndex);

        // Runs only after EndCo has closed the combo.
        CheckRunSpecialSkill();
    }

    // 액티브 스킬 1
    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        // 뽑혀있다면 해당 순번의 공격차례를 제거한다.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = argIsAuto ? eSkillCallType.AutoCast : eSkillCallType.Command;
        // attr values 1 to 5 all run coSkill1; any other value runs nothing, but the step was
        // still removed above.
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

    // 액티브 스킬 2
    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        // 뽑혀있다면 해당 순번의 공격차례를 제거한다.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = argIsAuto ? eSkillCallType.AutoCast : eSkillCallType.Command;
        // Same dispatch as coActiveSkill1: attr 1 to 5 run coSkill2, and any other value runs
        // nothing.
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

    // 배틀 스킬
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        // 카메라 변경
        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        // The midpoint of the opposing side's push line and end line, for example (10 + 20) / 2 =
        // 15.
        double _center = 0.0f;

        // 기준점 설정
        if (actor.bloc == eBlocType.Me)
        {
            _center = (csBattleManager.instance.GetPushLine(eBlocType.Enemy) + csBattleManager.instance.GetEndLine(eBlocType.Enemy)) / 2.0;
        }
        else {
            _center = (csBattleManager.instance.GetPushLine(eBlocType.Me) + csBattleManager.instance.GetEndLine(eBlocType.Me)) / 2.0;
        }
        
        // 직접 시전인가?
        if (argCallType == eSkillCallType.Command)
        {
            // Only a commanded cast raises the heavy level; an auto cast keeps its current level,
            // though 266 resets it either way.
            actor.SetOverheavylevel(20);
        }

        MoveFront(0.0f);

        RunAni("Skill1");

        // 아군 캐릭터인가?
        if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_roll_cut");
        }

        // Speed stays at 0.7 from here until 0.9 s later: 0.3 + 0.4 + 0.05 + 0.15.
        SSpeed = 0.7;
        FadeIn(0.1, new UnityEngine.Color(0.0f, 0.0f, 0.0f), 0.5);
        actor.PlayEffect("Effect_roll_s1_00");
        csMusicManager.instance.PlayEffectSoundEx("char_main_skill_roll_activea", true, 1.0f, 0.6f, 0.6f);

        yield return StartCoroutine(WaitSec(0.3));

        actor.PlayEffect("Effect_roll_s1_01");
        actor.PlayEffect("Roll_Skill00", 0, 0, 0.2);
        yield return StartCoroutine(WaitSec(0.4));
        
        // 카메라 변경
        csDefaultCamera.instance.ReturnCamera();
        
        // 데미지
        DamageDesc dd = CreateAutoDamageDesc();
        // Overrides the auto desc with knockback, stun, heavy level 21 and a light-attack tag.
        dd.knockback = 0.5;
        dd.hitStun = 0.5;
        dd.heavyLevel = 21;
        dd.tag = DamageDesc.eDamageTag.LightAttack;
        Damage(dd);

        actor.Shake(0.5f, 8.0f, 0.25);

        yield return StartCoroutine(WaitSec(0.05));
        actor.PlayEffect("Roll_Skill01", 0, 0, 0.2);

        yield return StartCoroutine(WaitSec(0.15));

        SSpeed = 1.0f;

        yield return StartCoroutine(WaitSec(0.5));
        
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);

        actor.SetIdle();
    }

    // 배틀 스킬
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        // Unlike coSkill1, the heavy level is raised for both call types.
        actor.SetOverheavylevel(20);
        MoveFront(0.0f);

        // 카메라 변경
        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        RunAni("Skill2");

        // 아군 캐릭터인가?
        if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_roll_cut01");
        }

        FadeIn(0.1, new UnityEngine.Color(0.30f, 0.0f, 0.10f), 0.7);
        SSpeed = 0.7;
        csMusicManager.instance.PlayEffectSoundEx("char_main_skill_roll_activeb", true, 1.0f, 0.6f, 0.6f);

        yield return StartCoroutine(WaitSec(0.2));
        actor.PlayEffect("roll_s2_01");
        actor.PlayEffectAutoTargets("Effect_roll_s2_02");
        yield return StartCoroutine(WaitSec(0.4));

        // Second cut 0.6 s in; damage follows 0.36 s later, at 0.96 s.
        ChangeCamera(skill2Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");
        actor.PlayEffect("roll_s2_02");
        yield return StartCoroutine(WaitSec(0.36));
        actor.PlayEffectAutoTargets("Effect_roll_s2_03");

        SSpeed = 1.0f;
        actor.Shake(0.3, 7.0f, 0.25);

        // 데미지
        DamageDesc dd = CreateAutoDamageDesc();
        // Uses the auto damage desc without any overrides.
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.2));
        // 카메라 변경
        csDefaultCamera.instance.ReturnCamera();
        yield return StartCoroutine(WaitSec(0.5));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);

        actor.SetIdle();
    }

    // 필살기
    public override IEnumerator coSkill3(eSkillCallType argCallType)
    {
        // No camera, effect or sound; damage lands 0.23 s in and the sequence ends at 1.33 s.
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront(0.0f);

        RunAni("Skill3");

        yield return StartCoroutine(WaitSec(0.23));

        // 데미지
        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);

        yield return StartCoroutine(WaitSec(1.1));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    // 필살기
    public override IEnumerator coSkill4(eSkillCallType argCallType)
    {
        // Damage lands at 1.2 s and the sequence ends at 2.0 s.
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront(0.0f);

        RunAni("Skill4");

        yield return StartCoroutine(WaitSec(1.2));

        // 데미지
        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.8));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        // Set to idle only after EndCo has released the coroutine index.
        actor.SetIdle();
    }
}
