/*
 * Drives a melee battle character. No bullets are registered; instead, coAttack makes a short dash
 * attempt before each of three swings and deals each hit by building a DamageDesc and passing it
 * to Damage. InitRes registers effects and club sounds, and Init sets per-clip fades, including
 * r-suffixed aliases, plus three cameras of which only skill2Cam depends on bloc. coActiveSkill1
 * and coActiveSkill2 remove the actor's attack step and run coSkill1 and coSkill2 directly. Both
 * skills use skillCam, slow SSpeed during the wind-up, and end with one auto damage hit, a shake,
 * EndCo and then SetIdle.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0809 : csScrActor
{
    csCameraActor skillCam, skill1Cam, skill2Cam;
    public SCRx0809()
    {
    }
    
    public override void InitRes()
    {
        InitResBasic();

        RegEffect("Effect_ping_cut", "Effect_ping_cut", true);
        RegEffect("Effect_ping_cut00", "Effect_ping_cut00", true);
        RegEffect("Effect_ping_s1_00", "Effect_ping_s1_00", true);
        RegEffect("Effect_common_s05", "Effect_common_s05", true);
        RegEffect("Effect_ping_s2_00", "Effect_ping_s2_00", true);

        // Only effects and sounds are registered here. This character fires no bullets, so
        // coAttack applies damage directly.
        RegSound("char_normal_hit_attack_club_1");
        RegSound("char_normal_hit_attack_club_2");
        RegSound("char_normal_skill_attack_hit");

    }
    
    public override void Init()
    {
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
        RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        // The r-suffixed keys point through aniname at Attack00, Attack01 and Attack02. This gives
        // each clip a second key with the same 0.01 fade and 0 start time; coAttack itself runs
        // only the plain names.
        RegAniFade("Attack00r", "default", "{ \"aniname\":\"Attack00\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack01r", "default", "{ \"aniname\":\"Attack01\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack02r", "default", "{ \"aniname\":\"Attack02\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");

        attackLen = 1.5;

        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(1, 1.3f, -5f);
        }
        else
        {
            skillCam = CreateCam(1, 1.3f, -5f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(1, 1.3f, -6.5f);
        }
        else
        {
            skill1Cam = CreateCam(1, 1.3f, -6.5f);
        }

        // skill2Cam is the only camera whose offset depends on bloc: Me gets (1, 1.3, -9) and
        // others get (-1.3, 1.3, -5). skillCam and skill1Cam are the same for either bloc.
        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam(1, 1.3f, -9f);
        }
        else
        {
            skill2Cam = CreateCam(-1.3f, 1.3f, -5f);
        }
    }

    public override IEnumerator coAttack()
    {
        int _coIndex = StartCo();//Start Coroutine Index
        int _attackStep = this.actor.grup.attackStep;

        // Heavy level is 15 here, against 11 in the bullet combos. It is reset 0.33 s after the
        // third hit, which is 0.5 s before EndCo.
        actor.SetOverheavylevel(15);
        // TryRunDash(0.1) is awaited before each of the three swings, not just once, so every
        // swing is preceded by its own dash attempt.
        yield return StartCoroutine(TryRunDash(0.1));

        RunAni("Attack00");
        PlaySound("char_normal_hit_attack_club_1");
        yield return StartCoroutine(WaitSec(0.16));
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(0.10));
        // Each hit builds a DamageDesc from Default() with knockback 0.2, back -1.0, front 1.5,
        // hitStun 0.5, heavyLevel 10 and the BluntAttack tag. Counting from the start of each
        // animation, the hits land 0.26 s into Attack00, 0.20 s into Attack01, and 0.33 s into
        // Attack02, together with a shake.
        DamageDesc dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1.0;
        dd.front = 1.5;
        dd.hitStun = 0.5;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        Damage(dd);
        dd.damageRate = 1.0f;

        yield return StartCoroutine(WaitSec(0.20));
        yield return StartCoroutine(TryRunDash(0.1));

        RunAni("Attack01");
        PlaySound("char_normal_hit_attack_club_2");
        yield return StartCoroutine(WaitSec(0.20));
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1.0;
        dd.front = 1.5;
        dd.hitStun = 0.5;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1.0f;
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.26));
        yield return StartCoroutine(TryRunDash(0.1));

        RunAni("Attack02");
        PlaySound("char_normal_hit_attack_club_1");
        yield return StartCoroutine(WaitSec(0.33));

        actor.Shake(0.2, 4, 0.2);
        
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1.0;
        dd.front = 1.5;
        dd.hitStun = 0.5;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1.0f;
        Damage(dd);
        
        yield return StartCoroutine(WaitSec(0.33));
        // The heavy level goes back to default 0.33 s after the final hit. EndCo follows 0.5 s
        // later, so the coroutine stays open at the default level for that half second.
        actor.SetDefaultHeavyLevel();
        yield return StartCoroutine(WaitSec(0.5));

        EndCo(_coIndex);

        this.CheckRunSpecialSkill();
    }

    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        // The step is removed before the switch, so an attr outside these five cases only removes
        // it. Here skill 1 maps straight to coSkill1.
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

    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        // Same pattern as coActiveSkill1, but every listed attr runs coSkill2.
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

    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();//Start Coroutine Index
        actor.SetOverheavylevel(20);

        ChangeCamera(skillCam);
        // Instead of MoveFront, this awaits a dash with 0.2. The 0.6 s wind-up and everything
        // after it start only once that dash coroutine finishes.
        yield return StartCoroutine(TryRunDash(0.2));

        // SSpeed stays at 0.7 for the 0.6 s wind-up. The camera returns and SSpeed goes back to 1
        // before the effects, shake and hit, after which a 0.86 s wait gives an end at 1.46 s
        // after the dash.
        SSpeed = 0.7;
        RunAni("Skill1");

                if(actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage() )
            actor.PlayEffect("Effect_ping_cut", 0, 0, 0);

        FadeIn(0.1, new Color(0.5f, 0.0f, 0.2f), 0.3);
        yield return StartCoroutine(WaitSec(0.6));
        csDefaultCamera.instance.ReturnCamera();
        SSpeed = 1;
		
        actor.PlayEffect("Effect_ping_s1_00");

        actor.PlayEffect("Effect_common_s05");

        actor.Shake(0.4, 7, 0.35);

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1, 0.6f, 0.6f);

        // Auto damage with hitStun 0.5, knockback 1 and heavyLevel 21, one above the 20 set on the
        // actor.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        this.Damage(dd);    
        
        yield return StartCoroutine(WaitSec(0.86));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();//Start Coroutine Index
        actor.SetOverheavylevel(20);
        // Uses skillCam like coSkill1, but MoveFront instead of a dash, so the hit lands 0.6 s
        // after the start and the coroutine ends at 1.26 s. Here the skill effect starts before
        // the camera returns.
        ChangeCamera(skillCam);
        MoveFront();

        SSpeed = 0.7;
        RunAni("Skill2");

        if(actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage() )
            actor.PlayEffect("Effect_ping_cut00", 0, 0, 0);

        FadeIn(0.1, new Color(0.5f, 0.0f, 0.2f), 0.5);
        yield return StartCoroutine(WaitSec(0.6));
        actor.PlayEffect("Effect_ping_s2_00");
        SSpeed = 1;
        csDefaultCamera.instance.ReturnCamera();

        actor.Shake(0.4, 7, 0.35);

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1, 0.6f, 0.6f);

        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        this.Damage(dd);    
        
        yield return StartCoroutine(WaitSec(0.66));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }
}
