/*
 * Drives another battle character with the same structure. InitRes registers effects, bullets and
 * sounds by key, Init sets the fades, attackLen and four skill cameras, and coAttack fires one
 * bullet per swing over three swings. coActiveSkill1 removes the actor's attack step and runs
 * coSkill2, while coActiveSkill2 removes it and runs coSkill1. coSkill1 switches between two
 * cameras, ending on a Follow interpolation. coSkill2 plays an effect on auto targets and damages
 * with an unmodified auto damage description. coAttack, coSkill1 and coSkill2 each pair StartCo
 * with EndCo and reset the heavy level before finishing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0807 : csScrActor
{
    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;
    csCameraActor skill3Cam;
    public SCRx0807()
    {
    }
    
    public override void InitRes()
    {
        InitResBasic();

        RegEffect("Effect_ruda_s1_00", "Effect_ruda_s1_00", true);
        RegEffect("Effect_ruda_s1_01", "Effect_ruda_s1_01", true);
        RegEffect("Effect_ruda_s1_02", "Effect_ruda_s1_02", true);
        RegEffect("Effect_ruda_s2_00", "Effect_ruda_s2_00", true);
        // Effect_ruda_s2_01 and Effect_ruda_s2_02 both load Effect_Eunji_Skill. The second is
        // registered through RegEffectMulty with a count of 10, and it is the one coSkill2 plays
        // through PlayEffectAutoTargets.
        RegEffect("Effect_ruda_s2_01", "Effect_Eunji_Skill", true);
        RegEffectMulty("Effect_ruda_s2_02", "Effect_Eunji_Skill", 10);

        RegBullet("bulletx08071", "bulletx0007", "SCRBulletx0007");
        RegBullet("bulletx08072", "bulletx0007", "SCRBulletx0007");
        RegBullet("bulletx08073", "bulletx0007", "SCRBulletx0007");

        RegSound("char_normal_hit_sound_pipe_1");
        RegSound("char_normal_hit_sound_pipe_2");
        RegSound("char_normal_skill_attack_hit");
        RegSound("char_normal_skill_control_state");
    }
    
    public override void Init()
    {
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
        RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");

        attackLen = 1.5;

        // In all four blocks the offsets match for both blocs. skill3Cam is the only camera
        // shifted sideways (x of 3), and coSkill1 switches to it for its closing shot.
        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(0, 2, -8f);
        }
        else
        {
            skillCam = CreateCam(0, 2, -8f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(0, 1.4f, -5.5f);
        }
        else
        {
            skill1Cam = CreateCam(0, 1.4f, -5.5f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam(0, 2, -10f);
        }
        else
        {
            skill2Cam = CreateCam(0, 2, -10f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill3Cam = CreateCam(3, 2, -10f);
        }
        else
        {
            skill3Cam = CreateCam(3, 2, -10f);
        }
    }

    public override IEnumerator coAttack()
    {
        // The index returned by StartCo must reach EndCo. An early exit added before EndCo would
        // skip it.
        int _coIndex = StartCo();//Start Coroutine Index
        int _attackStep = this.actor.grup.attackStep;

        OverHeavyLevel(11);
        MoveFront();
        yield return StartCoroutine(TryRunDash());

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_sound_pipe_1");
        // Timing from the start of Attack00: the step advances at 0.16 s and bullets fire at 0.30,
        // 0.89 and 1.62 s. Attack01 starts at 0.66 s, Attack02 at 1.32 s, and the combo ends at
        // 2.12 s after the dash.
        yield return StartCoroutine(WaitSec(0.16));
        actor.grup.NextStepAttack();

        yield return StartCoroutine(WaitSec(0.14));
        ShotBullet("bulletx08071");
        yield return StartCoroutine(WaitSec(0.36));

        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_sound_pipe_2");
        yield return StartCoroutine(WaitSec(0.23));
        ShotBullet("bulletx08072");
        yield return StartCoroutine(WaitSec(0.43));

        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_sound_pipe_1");
        yield return StartCoroutine(WaitSec(0.3));
        ShotBullet("bulletx08073");
        yield return StartCoroutine(WaitSec(0.5));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);

        this.CheckRunSpecialSkill();
    }

    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        // The step is removed before the switch, so an attr outside these five cases removes it
        // and runs nothing. Every listed attr runs coSkill2.
        this.actor.grup.RemoveStep(this.actor.attackStepOrderIndex);
        eSkillCallType _callType = (argIsAuto) ? eSkillCallType.Auto : eSkillCallType.Manual;

        switch((eAttr)this.actor.attr)
        {
        case eAttr.Fire:
            {				 
                yield return StartCoroutine(coSkill2(_callType));
            }
            break;
        case eAttr.Water:
            {				 
                yield return StartCoroutine(coSkill2(_callType));
            }
            break;
        case eAttr.Wind:
            {				 
                yield return StartCoroutine(coSkill2(_callType));
            }
            break;
        case eAttr.Dark:
            {				 
                yield return StartCoroutine(coSkill2(_callType));
            }
            break;
        case eAttr.Light:
            {				 
                yield return StartCoroutine(coSkill2(_callType));
            }
            break;
        }

    }

    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        // Mirror of coActiveSkill1, but every listed attr runs coSkill1, and an unlisted attr
        // again only removes the step.
        this.actor.grup.RemoveStep(this.actor.attackStepOrderIndex);
        eSkillCallType _callType = (argIsAuto) ? eSkillCallType.Auto : eSkillCallType.Manual;

        switch((eAttr)this.actor.attr)
        {
        case eAttr.Fire:
            {
                yield return StartCoroutine(coSkill1(_callType));
            }
            break;
        case eAttr.Water:
            {
                yield return StartCoroutine(coSkill1(_callType));
            }
            break;
        case eAttr.Wind:
            {
                yield return StartCoroutine(coSkill1(_callType));
            }
            break;
        case eAttr.Dark:
            {
                yield return StartCoroutine(coSkill1(_callType));
            }
            break;
        case eAttr.Light:
            {
                yield return StartCoroutine(coSkill1(_callType));
            }
            break;
        }
    }

    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();//Start Coroutine Index
        OverHeavyLevel(20);

        // SSpeed starts at 1 and drops to 0.7 only after the 0.6 s wait. It goes back to 1 when
        // the camera moves to skill3Cam.
        MoveFront();
        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        RunAni("Skill1");
        FadeIn(0.1, new Color(0.0f, 0.0f, 0.5f), 0.5);
        SSpeed = 1;
        actor.PlayEffect("Effect_ruda_s1_00");
        yield return StartCoroutine(WaitSec(0.6));
        SSpeed = 0.7;

        actor.Shake(0.4, 5, 0.15);
        actor.PlayEffect("Effect_ruda_s1_01");
        actor.PlayEffect("Effect_ruda_s1_02");
        
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1, 0.6f, 0.6f);

        yield return StartCoroutine(WaitSec(0.2));

        // Damage lands 0.80 s after the start. It is tagged BluntAttack, with hitStun 0.5,
        // knockback 1 and heavyLevel 21, against the 20 set on the actor.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.hitStun = 0.5;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        this.Damage(dd);

        yield return StartCoroutine(WaitSec(0.26));

        // At 1.06 s the camera changes to skill3Cam with Follow interpolation and holds for 0.66
        // s. ReturnCamera follows at 1.72 s, ahead of DefaultHeavyLevel and EndCo.
        ChangeCamera(skill3Cam, eCameraInterpolation.Follow);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
        SSpeed = 1;

        yield return StartCoroutine(WaitSec(0.66));

        csDefaultCamera.instance.ReturnCamera();
        DefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
        yield return null;
    }

    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();//Start Coroutine Index

        actor.SetOverheavylevel(20);

        MoveFront();
        ChangeCamera(skill2Cam);

        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");
        RunAni("Skill2");
        FadeIn(0.1, new Color(0.0f, 0.0f, 0.5f), 0.5);
        SSpeed = 1;

        // Two effects and the control sound all start at 0 s, and the damage comes only after the
        // 0.5 s wait.
        actor.PlayEffect("Effect_ruda_s2_00");
        actor.PlayEffect("Effect_ruda_s2_01");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_state", true, 1, 0.6f, 0.6f);

        yield return StartCoroutine(WaitSec(0.5));
        // SSpeed drops to 0.7 at the moment of the hit and stays there for the 0.63 s wait, until
        // it is reset next to ReturnCamera.
        SSpeed = 0.7;

        actor.Shake(0.4, 5, 0.15);
        // Plays the multi-registered effect on automatically chosen targets. The damage then uses
        // CreateAutoDamageDesc's values unchanged, whereas the other skill hits in these classes
        // set hitStun, heavyLevel and knockback themselves.
        actor.PlayEffectAutoTargets(new string[] { "Effect_ruda_s2_02" });

        DamageDesc dd = CreateAutoDamageDesc();
        this.Damage(dd);

        yield return StartCoroutine(WaitSec(0.63));

        csDefaultCamera.instance.ReturnCamera();
        SSpeed = 1;
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }
}
