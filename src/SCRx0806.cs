/*
 * Drives one battle character's combat. InitRes registers the effects, bullets and sounds that the
 * coroutines later look up by key, and Init sets the animation fades, attackLen and three skill
 * cameras. coAttack is a three-swing combo that fires one registered bullet per swing.
 * coActiveSkill1 removes the actor's attack step and hands off to coSkill2, and coActiveSkill2
 * does the same but hands off to coSkill1. coAttack, coSkill1 and coSkill2 each set an over-heavy
 * level at the start, pair StartCo with EndCo using the returned index, and go back to the default
 * heavy level before EndCo.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0806 : csScrActor
{
    csCameraActor skillCam, skill1Cam, skill2Cam;
    public SCRx0806()
    {
    }
    
    public override void InitRes()
    {
        // InitResBasic runs first. The keys registered below are the same strings later passed to
        // PlayEffect, ShotBullet and the sound calls, so renaming a key here means renaming its
        // use too.
        InitResBasic();

        RegEffect("Effect_sabika_cut", "Effect_sabika_cut", true);
        RegEffect("Effect_sabika_cut01", "Effect_sabika_cut01", true);
        RegEffect("Effect_sabika_s1_00", "Effect_sabika_s1_00", true);
        RegEffect("Effect_sabika_s2_00", "Effect_sabika_s2_00", true);

        // All three bullet keys share one prefab and one script. Separate keys let coAttack fire a
        // distinct id on each of its three swings.
        RegBullet("bulletx08061", "bulletx0007", "SCRBulletx0007");
        RegBullet("bulletx08062", "bulletx0007", "SCRBulletx0007");
        RegBullet("bulletx08063", "bulletx0007", "SCRBulletx0007");

        RegSound("char_normal_hit_sound_pipe_1");
        RegSound("char_normal_hit_sound_pipe_2");
        RegSound("char_normal_skill_attack_hit");
        RegSound("char_normal_skill_control_ability_improve");
        
    }
    
    public override void Init()
    {
        // Each clip gets two fade entries, one keyed to "default" and one keyed to the clip
        // itself. Only the self-keyed entries set isreset true and ispass false, and for Damaged00
        // the starttime is also different (0.2 against 0.1).
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
        RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");

        attackLen = 1.5;

        // In all three blocks the Me and non-Me branches pass identical offsets, so each camera is
        // the same for either bloc: z is -5.5 for skillCam, -6.5 for skill1Cam and -8 for
        // skill2Cam.
        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(0, 2, -5.5f);
        }
        else
        {
            skillCam = CreateCam(0, 2, -5.5f);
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
            skill2Cam = CreateCam(0, 2, -8f);
        }
        else
        {
            skill2Cam = CreateCam(0, 2, -8f);
        }
    }

    public override IEnumerator coAttack()
    {
        // The index returned by StartCo must reach EndCo below. An early exit added in between
        // would skip EndCo for this index.
        int _coIndex = StartCo();//Start Coroutine Index
        int _attackStep = this.actor.grup.attackStep;

        // The heavy level stays at 11 through all three swings and is restored only by
        // SetDefaultHeavyLevel after the last wait.
        OverHeavyLevel(11);
        MoveFront();
        yield return StartCoroutine(TryRunDash());

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_sound_pipe_1");
        // Timing from the start of Attack00: the step advances at 0.16 s and bullets fire at 0.20,
        // 0.83 and 1.32 s. Attack01 starts at 0.53 s, Attack02 at 1.06 s, and the combo ends at
        // 1.86 s, plus whatever time the dash took.
        yield return StartCoroutine(WaitSec(0.16));
        actor.grup.NextStepAttack();

        yield return StartCoroutine(WaitSec(0.04));
        ShotBullet("bulletx08061");
        yield return StartCoroutine(WaitSec(0.33));

        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_sound_pipe_2");
        yield return StartCoroutine(WaitSec(0.3));
        ShotBullet("bulletx08062");
        yield return StartCoroutine(WaitSec(0.23));

        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_sound_pipe_1");
        yield return StartCoroutine(WaitSec(0.26));
        ShotBullet("bulletx08063");
        yield return StartCoroutine(WaitSec(0.54));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);

        // This runs after EndCo, so the check happens once the combo's coroutine index is closed
        // and the heavy level is back at its default.
        this.CheckRunSpecialSkill();
    }

    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        // The step is removed before the switch, so an attr outside the five listed cases removes
        // it without running any skill. For every listed attr, skill 1 runs coSkill2.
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
        // Same pattern as coActiveSkill1, but every listed attr runs coSkill1. An unlisted attr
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

        ChangeCamera(skillCam);
        
        MoveFront();
        RunAni("Skill1");
        
        // The cut-in effect plays only for the Me bloc, and never on a big boss stage.
        if(actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
            actor.PlayEffect("Effect_sabika_cut", 0, 0, 0);

        // SSpeed stays at 0.7 through the 0.5 s wait and the following 0.76 s, and returns to 1
        // just before the hit. Any exit added in between must also reset it.
        SSpeed = 0.7;
        FadeIn(0.1, new Color(0.5f, 0.0f, 0.2f), 0.8);//강한 붉은색 밝게 들어왔다가 어둡게 사라진다.
        yield return StartCoroutine(WaitSec(0.5));
        csDefaultCamera.instance.ReturnCamera();

        actor.PlayEffect("Effect_sabika_s1_00");

        yield return StartCoroutine(WaitSec(0.76));
        SSpeed =1;
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1, 0.6f, 0.6f);

        // The hit lands 1.26 s after the start. It uses the auto damage description with hitStun
        // 0.5, knockback 1 and heavyLevel 21, one above the 20 this coroutine set on the actor.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        this.Damage(dd);

        actor.Shake(0.3, 5, 0.15);

        yield return StartCoroutine(WaitSec(0.4));

        DefaultHeavyLevel();
        EndCo(_coIndex);

        actor.SetIdle();
        yield return null;
    }

    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();//Start Coroutine Index
        // This skill uses skill1Cam rather than skillCam, and keeps SSpeed at 0.7 for the whole
        // 0.93 s wind-up. The hit lands at 0.93 s and the coroutine ends at 1.40 s.
        actor.SetOverheavylevel(20);
        ChangeCamera(skill1Cam);
        MoveFront();

        RunAni("Skill2");

        if(actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
            actor.PlayEffect("Effect_sabika_cut01", 0, 0, 0);
               
        SSpeed = 0.7;
        FadeIn(0.1, new Color(0.5f, 0.0f, 0.2f), 0.8);//강한 붉은색 밝게 들어왔다가 어둡게 사라진다.
        yield return StartCoroutine(WaitSec(0.93));

        SSpeed=1;
        csDefaultCamera.instance.ReturnCamera();

        actor.PlayEffect("Effect_sabika_s2_00");

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_ability_improve", true, 1, 0.6f, 0.6f);

        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5;
        dd.heavyLevel = 21;
        dd.knockback = 1;

        this.Damage(dd);   

        actor.Shake(0.3, 5, 0.15);

        yield return StartCoroutine(WaitSec(0.47));
        
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }
}
