/*
 * Runs one character's battle behaviour as a csScrActor. Init sets the animation fades, the attack
 * length and three camera offsets that depend on whether the actor's bloc is Me. InitRes registers
 * the effects, bullets and sounds that the coroutines later use by key. coAttack plays a three-hit
 * combo that fires one registered bullet per hit, then checks for a special skill. coActiveSkill1
 * and coActiveSkill2 remove the actor's group step and run coSkill1 or coSkill2, which switch
 * camera, damage auto targets and return the actor to idle, with each coroutine pairing StartCo
 * and EndCo on the index it received.
 */
using System.Collections;
using UnityEngine;
public class SCRx1006 : csScrActor
{
    /// <summary>
    /// Camera that coSkill1 switches to; Init picks its offset from the actor's bloc.
    /// </summary>
    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;
    public override void Init()
    {
        // Each animation gets two fade entries, one toward default and one toward itself; the self
        // entry adds isreset true and ispass false, and for Damaged00 it starts later, at 0.2
        // instead of 0.1.
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
        RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");
        
        attackLen = 1.5;
        // An actor in the Me bloc gets a centred camera farther back (x 0, z -5.5); any other bloc
        // gets one shifted to x -1.3 at z -5. The next two cameras repeat the same split.
        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(0.0f, 1.3f, -5.5f);
        }
        else
        {
            skillCam = CreateCam(-1.3f, 1.3f, -5f);
        }


        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(0.0f, 1.3f, -8f);
        }
        else
        {
            skill1Cam = CreateCam(-1.3f, 1.3f, -5f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam(1.3f, 1.3f, -10f);
        }
        else
        {
            skill2Cam = CreateCam(-0.9f, 1.3f, -5f);
        }
    }

    //지역 이펙트, 탄, attack 사운드 
    public override void InitRes()
    {
        base.Init();
        InitResBasic();

        //Skill Effects
        RegEffect("Effect_yuri_cut", "Effect_yuri_cut", true);
        RegEffect("Effect_yuri_cut00", "Effect_yuri_cut00", true);
        RegEffect("Effect_yuri_s1_00", "Effect_yuri_s1_00", true);
        RegEffect("Effect_yuri_s1_01", "Effect_yuri_s1_01", true);
        // Registered with a count of 10. This effect and Effect_waihyang_s2_05 are the ones later
        // played through PlayEffectAutoTargets; the rest go through PlayEffect.
        RegEffectMulty("Effect_yuri_s1_02", "Effect_yuri_s1_02", 10, true);
        RegEffect("Effect_yuri_s2_00", "Effect_yuri_s2_00", true);
        RegEffectMulty("Effect_waihyang_s2_05", "Effect_waihyang_s2_05", 10, true);

        // All three bullet keys share one resource and one bullet script, and coAttack fires them
        // in order, one per hit.
        RegBullet("bulletx10061", "bulletx1006", "SCRBulletx0102");
        RegBullet("bulletx10062", "bulletx1006", "SCRBulletx0102");
        RegBullet("bulletx10063", "bulletx1006", "SCRBulletx0102");

        RegSound("char_normal_hit_sound_light_1");
        RegSound("char_normal_hit_sound_light_2");

        RegSound("char_normal_skill_heal_heal");
        RegSound("char_normal_skill_heal_revive");
    }

    public override IEnumerator coAttack()
    {
        // The index from StartCo is passed back to EndCo at the end, so the two calls must stay
        // paired.
        int _coIndex = StartCo();
        int _attackStep = actor.grup.attackStep;

        // The heavy level is raised for the whole combo and restored by SetDefaultHeavyLevel just
        // before EndCo.
        OverHeavyLevel(11);


        MoveFront(0d);
        yield return StartCoroutine(TryRunDash());

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_sound_light_1");

        // Counting from Attack00, NextStepAttack runs at 0.16, the first bullet at 0.30, Attack01
        // at 0.66, the second bullet at 0.96, Attack02 at 1.32, the third bullet at 1.72, and the
        // combo ends at 2.12.
        yield return StartCoroutine(WaitSec(0.16d));
        actor.grup.NextStepAttack();

        yield return StartCoroutine(WaitSec(0.14d));
        ShotBullet("bulletx10061");

        yield return StartCoroutine(WaitSec(0.36d));
        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_sound_light_2");
        yield return StartCoroutine(WaitSec(0.3d));

        ShotBullet("bulletx10062");


        yield return StartCoroutine(WaitSec(0.36d));

        RunAni("Attack02");

        actor.PlaySound("char_normal_hit_sound_light_1");

        yield return StartCoroutine(WaitSec(0.4d));
        ShotBullet("bulletx10063");

        yield return StartCoroutine(WaitSec(0.4d));

        actor.SetDefaultHeavyLevel(); 
        EndCo(_coIndex);
        // Runs only after EndCo has released the combo's index.
        CheckRunSpecialSkill();
    }

    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        // The step is removed before the attr check, so it is removed even when attr matches no
        // case.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType callType = (argIsAuto) ? eSkillCallType.AUTO : eSkillCallType.MANUAL;
        // Attr values 1 to 5 all run coSkill1 with the same call type; any other value ends the
        // coroutine without running a skill.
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
        actor.SetOverheavylevel(20);
        MoveFront(0d);
        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        RunAni("Skill1");
        // The cut-in effect plays only for the Me bloc, and never on a big boss stage.
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) { actor.PlayEffect("Effect_yuri_cut"); }
        FadeIn(0.5d, new Color(1, 1, 1), 1.3d);
        SSpeed = 0.7;
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal", true, 1f, 0.6f, 0.6f);

        // Timeline from the cast: the camera returns at 0.73, Effect_yuri_s1_01 plays at 0.93, the
        // shake and Effect_yuri_s1_00 come at 1.03, the target effect and damage at 1.09, and idle
        // at 1.69.
        yield return StartCoroutine(WaitSec(0.73d));

        csDefaultCamera.instance.ReturnCamera();
        yield return StartCoroutine(WaitSec(0.2d));
        actor.PlayEffect("Effect_yuri_s1_01");

        yield return StartCoroutine(WaitSec(0.1d));
        SSpeed = 0.7;
        actor.Shake(0.5d, 7d, 0.3);
        actor.PlayEffect("Effect_yuri_s1_00");
        yield return StartCoroutine(WaitSec(0.06d));
        actor.PlayEffectAutoTargets("Effect_yuri_s1_02");

        // Only hit stun, heavy level and knockback are overridden on the auto descriptor before
        // Damage applies it.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5d;
        dd.heavyLevel = 21;
        dd.knockback = 1d;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.6d));
        // SSpeed goes back to 1 before the heavy level reset and EndCo, so the lowered value set
        // during the skill does not outlast it.
        SSpeed = 1;
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront(0d);

        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
        RunAni("Skill2");
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) { actor.PlayEffect("Effect_yuri_cut00"); }
        FadeIn(0.3d, new Color(1, 1, 1), 1.1d);
        SSpeed = 0.8;
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_revive", true, 1f, 0.6f, 0.6f);

        // This skill effect starts together with the animation, before the first wait.
        actor.PlayEffect("Effect_yuri_s2_00");

        // The camera returns at 0.7, damage lands at 1.0 with SSpeed at 0.6, and the skill ends at
        // 1.56.
        yield return StartCoroutine(WaitSec(0.7d));

        csDefaultCamera.instance.ReturnCamera();
        yield return StartCoroutine(WaitSec(0.3d));
        SSpeed = 0.6;
        actor.Shake(0.5d, 7d, 0.3);

        actor.PlayEffectAutoTargets("Effect_waihyang_s2_05");
        DamageDesc dd = CreateAutoDamageDesc();

        // No descriptor fields are overridden here, so Damage uses CreateAutoDamageDesc's values
        // unchanged.
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.56d));

        SSpeed = 1;
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }
}
