/*
 * Runs a third character's battle behaviour as a csScrActor. InitRes registers effects, bullets
 * and sounds by key. Init sets per-animation fades, an attack length of 1.3 and camera offsets
 * that do not depend on bloc. coAttack dashes, then plays three hits that each shake the actor,
 * play an attack effect and fire a bullet, with MoveDash between hits. coActiveSkill1 and
 * coActiveSkill2 drop the actor's group step and run coSkill1 or coSkill2, each of which deals one
 * bullet-tagged auto damage with knockback, and coSkill2 also wraps its hit in motion blur.
 */
using System.Collections;
using UnityEngine;
public class SCRx1008 : csScrActor
{
    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;
    //지역 이펙트, 탄, attack 사운드 
    public override void InitRes()
    {
        InitResBasic();

        //Skill Effects
        RegEffect("Effect_alex_cut", "Effect_alex_cut", true);
        RegEffect("Effect_alex_cut00", "Effect_alex_cut00", true);
        // These three keys load the same Effect_alex_attack resource, so each combo hit plays its
        // own entry with its own position arguments.
        RegEffect("Effect_alex_attack00", "Effect_alex_attack", true);
        RegEffect("Effect_alex_attack01", "Effect_alex_attack", true);
        RegEffect("Effect_alex_attack02", "Effect_alex_attack", true);
        RegEffect("Effect_alex_s2_00", "Effect_alex_s2_00", true);
        RegEffect("Effect_alex_s2_01", "Effect_alex_s2_01", true);
        RegEffect("Effect_alex_s1_00", "Effect_alex_s1_00", true);
        RegEffect("Effect_alex_s1_01", "Effect_alex_s1_01", true);
        RegEffect("Effect_alex_s1_02", "Effect_alex_s1_02", true);
        RegEffect("Effect_alex_s1_03", "Effect_alex_s1_03", true);

        // Effect_common_s01 plays in coSkill1 and Effect_common_s3_01 in coSkill2.
        RegEffect("Effect_common_s01", "Effect_common_s01", true);
        RegEffect("Effect_common_s3_01", "Effect_common_s3_01", true);

        // All three bullet keys share the bulletx0104 resource and its script, one per combo hit.
        RegBullet("bulletx10081", "bulletx0104", "SCRBulletx0104");
        RegBullet("bulletx10082", "bulletx0104", "SCRBulletx0104");
        RegBullet("bulletx10083", "bulletx0104", "SCRBulletx0104");

        RegSound("char_normal_hit_attack_arrow_1");
        RegSound("char_normal_hit_attack_arrow_2");
        RegSound("char_normal_skill_attack_hit");
    }

    public override void Init()
    {
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
        // The three attack animations each get only a fade toward default, with no entry toward
        // themselves.
        RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
        RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
        RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
        
        attackLen = 1.3;
        // Both branches of every bloc check build the same camera, so bloc makes no difference
        // here.
        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(0.0f, 1.3f, -5.5f);
        }
        else
        {
            skillCam = CreateCam(0.0f, 1.3f, -5.5f);
        }
        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(0.0f, 1.5f, -4.5f);
        }
        else
        {
            skill1Cam = CreateCam(0.0f, 1.5f, -4.5f);
        }
        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam(0.0f, 2f, -11f);
        }
        else
        {
            skill2Cam = CreateCam(0.0f, 2f, -11f);
        }

    }
    public override IEnumerator coAttack()
    {
        // The index from StartCo must reach EndCo at the end of the combo.
        int _coIndex = StartCo();

        MoveFront(0d);

        yield return StartCoroutine(TryRunDash());
        int _attackStep = actor.grup.attackStep;

        // The heavy level is raised only after the first dash and is restored with
        // SetDefaultHeavyLevel before EndCo.
        actor.SetOverheavylevel(11);

        // A second dash with 0.2 follows the plain one, and the hit timing starts only after both
        // have finished.
        yield return StartCoroutine(TryRunDash(0.2d));
        

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_attack_arrow_1");
        // Counting from Attack00, the shake, effect and first bullet come at 0.10, NextStepAttack
        // at 0.16, the dash and Attack01 at 0.40, the second bullet at 0.60, the dash and Attack02
        // at 0.80, the third bullet at 1.20, and the combo ends at 1.40.
        yield return StartCoroutine(WaitSec(0.1d));
        actor.Shake(0.2d, 2d, 0.11d);
        actor.PlayEffect("Effect_alex_attack00", 0d, 0.85d, 1d);
        ShotBullet("bulletx10081");

        yield return StartCoroutine(WaitSec(0.06d));
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(0.24d));
        // MoveDash with 0.5 and 0.2 runs before both the second and third hits, moving the actor
        // between them.
        MoveDash(0.5, 0.2);
        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_attack_arrow_2");
        yield return StartCoroutine(WaitSec(0.2d));
        actor.Shake(0.2d, 2d, 0.11d);
        actor.PlayEffect("Effect_alex_attack01", 0d, 0.9d, 1d);
        ShotBullet("bulletx10082");

        yield return StartCoroutine(WaitSec(0.2d));
        MoveDash(0.5, 0.2);
        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_attack_arrow_1");

        yield return StartCoroutine(WaitSec(0.4d));

        actor.PlayEffect("Effect_alex_attack02", 0d, 0.94d, 1.2d);
        // The last hit shakes harder (0.3, 4, 0.2) than the first two (0.2, 2, 0.11).
        actor.Shake(0.3d, 4d, 0.2d);
        ShotBullet("bulletx10083");
        yield return StartCoroutine(WaitSec(0.2d));
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        CheckRunSpecialSkill();
    }


    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        // The step is removed before the attr check, whatever attr turns out to be.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType callType = (argIsAuto) ? eSkillCallType.AUTO : eSkillCallType.MANUAL;
        // Attr 1 to 5 all run coSkill1; other values end without a skill.
        switch (actor.attr)
        {
            case 1:
                {
                    yield return StartCoroutine(coSkill1(callType));
                    break;
                }
            case 2:
                {
                    yield return StartCoroutine(coSkill1(callType));
                    break;
                }
            case 3:
                {
                    yield return StartCoroutine(coSkill1(callType));
                    break;
                }
            case 4:
                {
                    yield return StartCoroutine(coSkill1(callType));
                    break;
                }
            case 5:
                {
                    yield return StartCoroutine(coSkill1(callType));
                    break;
                }
        }
    }


    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType callType = (argIsAuto) ? eSkillCallType.AUTO : eSkillCallType.MANUAL;
        switch (actor.attr)
        {
            case 1:
                {
                    yield return StartCoroutine(coSkill2(callType));
                    break;
                }
            case 2:
                {
                    yield return StartCoroutine(coSkill2(callType));
                    break;
                }
            case 3:
                {
                    yield return StartCoroutine(coSkill2(callType));
                    break;
                }
            case 4:
                {
                    yield return StartCoroutine(coSkill2(callType));
                    break;
                }
            case 5:
                {
                    yield return StartCoroutine(coSkill2(callType));
                    break;
                }
        }
    }


    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        OverHeavyLevel(20);

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        // There is no MoveFront here; the skill waits on TryRunDash with 0.2 instead, so its
        // timing counts from the end of that dash.
        yield return StartCoroutine(TryRunDash(0.2d));

        SSpeed = 0.7;
        RunAni("Skill1");
        // The cut-in plays only for the Me bloc and not on big boss stages.
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) { actor.PlayEffect("Effect_alex_cut00"); }
        FadeIn(0.3d, new Color(0, 0, 0.5f), 0.7d);

        // At 0.8 SSpeed returns to 1, and the shake, three effects, camera return, sound and
        // damage all happen together; the skill ends at 1.4.
        yield return StartCoroutine(WaitSec(0.8d));

        SSpeed = 1;
        actor.Shake(0.6d, 8d, 0.3);
        actor.PlayEffect("Effect_alex_s2_00", 0d, 0.82d, 1d);
        actor.PlayEffect("Effect_alex_s2_01", 0d, 0.9d, 1.1d);
        actor.PlayEffect("Effect_common_s01");


        csDefaultCamera.instance.ReturnCamera();
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);

        // Overrides hit stun to 0.5, heavy level to 21, knockback to 1 and the tag to
        // BulletAttack; coSkill2 uses the same values.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5d;
        dd.heavyLevel = 21;
        dd.knockback = 1d;
        dd.tag = DamageDesc.eDamageTag.BulletAttack;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.6d));
        // Here EndCo runs before DefaultHeavyLevel, the reverse of the order used in coAttack and
        // coSkill2.
        EndCo(_coIndex);

        DefaultHeavyLevel();
        actor.SetIdle();
    }

    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);

        MoveFront(0d);
        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");


        SSpeed = 0.7;
        RunAni("Skill2");
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) { actor.PlayEffect("Effect_alex_cut"); }
        FadeIn(0.1d, new Color(0, 0, 0.5f), 0.4d);
        // Effect_alex_s1_00 plays at 0.46 with SSpeed 0.6, the main hit comes at 0.56 with SSpeed
        // back at 1, and the motion blur stops when the skill ends at 1.33.
        yield return StartCoroutine(WaitSec(0.46d));
        SSpeed = 0.6;
        actor.PlayEffect("Effect_alex_s1_00", 0d, 0.84d, 1.15d);

        yield return StartCoroutine(WaitSec(0.1d));

        SSpeed = 1;
        csDefaultCamera.instance.ReturnCamera();
        actor.Shake(0.6d, 11d, 0.35);
        // RunMotionBlur is paired with StopMotionBlur after the 0.77 wait, so both calls must stay
        // on the same path.
        RunMotionBlur(0.2d);
        // Effect_alex_s1_00 plays a second time here with the same arguments as at 0.46.
        actor.PlayEffect("Effect_alex_s1_00", 0d, 0.84d, 1.15d);
        actor.PlayEffect("Effect_alex_s1_01", 0d, 0.84d, 1.15d);
        // Effect_alex_s1_02 gets 0 as its last argument, where the neighbouring effects use 1.15.
        actor.PlayEffect("Effect_alex_s1_02", 0d, 0.84d, 0d);
        actor.PlayEffect("Effect_alex_s1_03");
        actor.PlayEffect("Effect_common_s3_01");
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);

        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5d;
        dd.heavyLevel = 21;
        dd.knockback = 1d;
        dd.tag = DamageDesc.eDamageTag.BulletAttack;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.77d));
        StopMotionBlur();


        // The heavy level is restored before EndCo, then the actor is set to idle.
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }
}
