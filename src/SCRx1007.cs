/*
 * Runs another character's battle behaviour on csScrActor. InitRes registers effects, bullets and
 * sounds by key, and Init sets the fades, the attack length and camera offsets that are the same
 * for every bloc. coAttack fires three bullets in a timed combo and then checks for a special
 * skill. coActiveSkill1 and coActiveSkill2 drop the actor's group step and start coSkill1 or
 * coSkill2. Both skills slow SSpeed, switch camera and damage auto targets with a SlashAttack tag
 * before returning the actor to idle, and every coroutine pairs StartCo with EndCo on its own
 * index.
 */
using System.Collections;
using UnityEngine;
public class SCRx1007 : csScrActor
{
    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;
    //지역 이펙트, 탄, attack 사운드 
    public override void InitRes()
    {
        InitResBasic();

        //Skill Effects
        RegEffect("Effect_dasya_cut", "Effect_dasya_cut", true);
        RegEffect("Effect_dasya_cut00", "Effect_dasya_cut00", true);
        RegEffect("Effect_dasya_s1_00", "Effect_dasya_s1_00", true);
        RegEffect("Effect_common_s03_03", "Effect_common_s03_03", true);
        // Registered with a count of 10; both effects registered this way are the ones played
        // later through PlayEffectAutoTargets.
        RegEffectMulty("Effect_dasya_s1_01", "Effect_dasya_s1_01", 10, true);

        RegEffect("Effect_dasya_s2_00", "Effect_dasya_s2_00", true);
        RegEffectMulty("Effect_dasya_s2_01", "Effect_dasya_s2_01", 10, true);

        // All three bullet keys map to the same resource and script, and each combo hit fires one
        // of them.
        RegBullet("bulletx10071", "bulletx1007", "SCRBulletx0007");
        RegBullet("bulletx10072", "bulletx1007", "SCRBulletx0007");
        RegBullet("bulletx10073", "bulletx1007", "SCRBulletx0007");

        RegSound("char_normal_hit_sound_pipe_1");
        RegSound("char_normal_hit_sound_pipe_2");

        RegSound("char_normal_skill_attack_hit");
        RegSound("char_normal_skill_control_ability_improve");
    }

    public override void Init()
    {
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
        RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");
        
        attackLen = 1.5;
        // Both branches of each bloc check build the same offset, so every actor gets cameras at
        // height 2 with z -5.5, -6.5 and -8.
        if (actor.bloc == eBlocType.Me)
        {

            skillCam = CreateCam(0.0f, 2f, -5.5f);
        }
        else
        {

            skillCam = CreateCam(0.0f, 2f, -5.5f);
        }
        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(0.0f, 2f, -6.5f);
        }
        else
        {
            skill1Cam = CreateCam(0.0f, 2f, -6.5f);
        }
        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam(0.0f, 2f, -8f);
        }
        else
        {
            skill2Cam = CreateCam(0.0f, 2f, -8f);
        }
    }
    public override IEnumerator coAttack()
    {
        int _coIndex = StartCo();
        int _attackStep = actor.grup.attackStep;

        // The raised heavy level lasts for the whole combo and is restored by SetDefaultHeavyLevel
        // before EndCo.
        OverHeavyLevel(11);

        MoveFront(0d);
        yield return StartCoroutine(TryRunDash());

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_sound_pipe_1");
        // Counting from Attack00, NextStepAttack runs at 0.16, the first bullet at 0.20, Attack01
        // at 0.53, the second bullet at 0.83, Attack02 at 1.06, the third bullet at 1.32, and the
        // combo ends at 1.86.
        yield return StartCoroutine(WaitSec(0.16d));
        actor.grup.NextStepAttack();

        yield return StartCoroutine(WaitSec(0.04d));
        ShotBullet("bulletx10071");

        yield return StartCoroutine(WaitSec(0.33d));
        RunAni("Attack01");

        actor.PlaySound("char_normal_hit_sound_pipe_2");
        yield return StartCoroutine(WaitSec(0.3d));

        ShotBullet("bulletx10072");

        yield return StartCoroutine(WaitSec(0.23d));

        RunAni("Attack02");

        actor.PlaySound("char_normal_hit_sound_pipe_1");
        yield return StartCoroutine(WaitSec(0.26d));

        ShotBullet("bulletx10073");
        yield return StartCoroutine(WaitSec(0.54d));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        // Checked only after EndCo has released the combo's index.
        CheckRunSpecialSkill();
    }

    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        // Removed before the attr check, so the step is gone even if no case matches.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType callType = (argIsAuto) ? eSkillCallType.AUTO : eSkillCallType.MANUAL;
        // Attr 1 to 5 all start coSkill1 the same way; any other attr finishes without running a
        // skill.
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

    /// <summary>
    /// Skill 01
    /// </summary>
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        // This skill uses the script's OverHeavyLevel and DefaultHeavyLevel pair, while coSkill2
        // calls the actor's SetOverheavylevel and SetDefaultHeavyLevel directly.
        OverHeavyLevel(20);
        ChangeCamera(skillCam);
        MoveFront(0d);
        RunAni("Skill1");
        // The cut-in plays only for the Me bloc outside big boss stages.
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) { actor.PlayEffect("Effect_dasya_cut"); }
        SSpeed = 0.7;
        FadeIn(0.1d, new Color(0.5f, 0f, 0.2f), 0.8d);

        // The camera returns at 0.5, both skill effects play at 0.9, and the target effect, sound,
        // damage and shake come at 0.96; the skill ends at 1.50.
        yield return StartCoroutine(WaitSec(0.5d));
        csDefaultCamera.instance.ReturnCamera();

        yield return StartCoroutine(WaitSec(0.4d));
        actor.PlayEffect("Effect_dasya_s1_00");
        actor.PlayEffect("Effect_common_s03_03");

        yield return StartCoroutine(WaitSec(0.06d));
        actor.PlayEffectAutoTargets("Effect_dasya_s1_01");
        // SSpeed is back to 1 before the damage and stays there until the end.
        SSpeed = 1;
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);

        // Overrides hit stun to 0.5, heavy level to 10 and the tag to SlashAttack; coSkill2 sets
        // the same three values.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5d;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.SlashAttack;
        Damage(dd);
        actor.Shake(0.3d, 5d, 0.15);
        yield return StartCoroutine(WaitSec(0.54d));



        DefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
        // One more frame is yielded after SetIdle, so the coroutine finishes a frame after the
        // actor goes idle.
        yield return null;
    }

    /// <summary>
    /// Skill 02
    /// </summary>
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);

        ChangeCamera(skill1Cam);
        MoveFront(0d);
        RunAni("Skill2");
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) { actor.PlayEffect("Effect_dasya_cut00"); }
        SSpeed = 0.7;
        FadeIn(0.1d, new Color(0.5f, 0f, 0.2f), 0.8d);
        // There is a single 0.9 wait at SSpeed 0.7. The camera return, effect and sound all happen
        // together at 0.9, the damage at 0.96, and the end at 1.50.
        yield return StartCoroutine(WaitSec(0.9d));
        SSpeed = 1;
        csDefaultCamera.instance.ReturnCamera();
        actor.PlayEffect("Effect_dasya_s2_00");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_ability_improve", true, 1f, 0.6f, 0.6f);

        yield return StartCoroutine(WaitSec(0.06d));
        actor.PlayEffectAutoTargets("Effect_dasya_s2_01");

        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5d;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.SlashAttack;
        Damage(dd);


        // This shake is stronger than coSkill1's (0.4 and 7, against 0.3 and 5) and runs after
        // Damage.
        actor.Shake(0.4d, 7d, 0.15);
        yield return StartCoroutine(WaitSec(0.54d));
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }
}
