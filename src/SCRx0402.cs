/*
 * Scripts one combat character. InitRes registers the effect and sound names the coroutines later
 * play, and Init sets animation fades, the attack length and the skill cameras. coAttack runs one
 * of two four-hit basic combos, chosen by whether actor.heroData.trans is above zero.
 * coActiveSkill1 and coActiveSkill2 choose a skill coroutine from trans and actor.attr. Most skill
 * coroutines follow the same shape: StartCo and an override heavy level, an animation with timed
 * effects, shakes and one or two Damage calls, then SetDefaultHeavyLevel, EndCo and SetIdle.
 */
using System.Collections;
using UnityEngine;

public class SCRx0402 : csScrActor
{
    ///////////////////////////////////////////////////////////////////////////

    csCameraActor skillCam;
    /// <summary>
    /// skill1Cam frames the first hit of coSkill4; skillCam serves coSkill3 and the second hit of
    /// coSkill4.
    /// </summary>
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;

    ///////////////////////////////////////////////////////////////////////////

    public override void InitRes()
    {
        // The shared base resources load first; the names below are added on top of them.
        InitResBasic();

        // Registered with a single argument; the basic combos attach this effect to the actor
        // through PlayEffectAttachMy with indices 0 to 3.
        RegEffect("Effect_Blunt_000");

        RegEffect("Effect_hankyul_cut00", "Effect_hankyul_cut00");

        RegEffect("Effect_hankyul_001", "Effect_hankyul_001");
        RegEffect("Effect_hankyul_001_00", "Effect_hankyul_001_00");
        RegEffect("Effect_hankyul_001_01", "Effect_hankyul_001_01");
        RegEffect("Effect_hankyul_001_02", "Effect_hankyul_001_02");

        RegEffect("Effect_Hankyul_skill1_00", "Effect_Hankyul_skill1_00");
        RegEffect("Effect_Hankyul_skill1_01", "Effect_Hankyul_skill1_01");
        RegEffect("Effect_hankyul_s1_00", "Effect_hankyul_s1_00");

        RegEffect("Effect_hankyul_s3_00", "Effect_hankyul_s3_00");
        RegEffect("Effect_hankyul_s3_01", "Effect_hankyul_s3_01");
        RegEffect("Effect_hankyul_s3_02", "Effect_hankyul_s3_02");
        // Registered under the name s3_03 with the s3_01 resource as its second argument; coSkill4
        // plays it by the s3_03 name.
        RegEffect("Effect_hankyul_s3_03", "Effect_hankyul_s3_01");

        // Both fist sounds alternate across the combo swings, and the shield and control-state
        // sounds back the skill hits.
        RegSound("char_normal_hit_attack_fist_1");
        RegSound("char_normal_hit_attack_fist_2");
        RegSound("char_normal_skill_defence_shield");
        RegSound("char_normal_skill_control_state");
    }

    public override void Init()
    {
        // Each fade is keyed by a target animation and the animation it leaves; the JSON gives
        // fade time and start offset, and the Damaged00-to-Damaged00 entry restarts the clip on
        // repeated hits.
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

        RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");

        // Attack reach used by the base class.
        attackLen = 1.5;

        // Each camera gets one offset for the player's side (eBlocType.Me) and another for the
        // opposing side, so a skill looks the same from either bloc.
        if(actor.bloc == eBlocType.Me)
            skillCam = CreateCam(0f, 1.3f, -6f);
        else
            skillCam = CreateCam(-1.3f, 1.3f, -5f);

        if(actor.bloc == eBlocType.Me)
            skill1Cam = CreateCam(1.5f, 1.5f, -8f);
        else
            skill1Cam = CreateCam(-1.3f, 1.3f, -5f);

        if(actor.bloc == eBlocType.Me)
            skill2Cam = CreateCam(-4f, 1.3f, -8f);
        else
            skill1Cam = CreateCam(-1.3f, 1.3f, -5f);
    }

    /// <summary>
    /// Basic combo without trans: four hits over three swings. The first two hits come 0.15s apart
    /// inside Attack00, at 0.16s and 0.31s, each at damageRate 0.5. Attack01 and Attack02 each land
    /// one full-rate hit 0.2s after the swing starts. TryRunDash runs before each swing.
    /// </summary>
    IEnumerator coAttackSub()
    {
        int _coIndex = StartCo();

        int _attackStep = actor.grup.attackStep;

        // Override heavy level 15 holds for the whole combo and is reset once the last hit has
        // played.
        actor.SetOverheavylevel(15);
        
        // Closes distance before the swing starts, so every hit timing below counts from after the
        // dash.
        yield return StartCoroutine(TryRunDash(0.1));

        RunAni("Attack00");

        yield return StartCoroutine(WaitSec(0.16));

        PlayEffect("Effect_hankyul_001");
        actor.PlaySound("char_normal_hit_attack_fist_1");
        PlayEffectAttachMy("Effect_Blunt_000", 0);
        
        // A fresh DamageDesc is built and reset with Default() for each hit, so no field carries
        // over from the previous hit.
        DamageDesc dd = new DamageDesc();

        dd.Default();
        dd.knockback = 0.2f;
        dd.back = -1f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.isDown = false;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 0.5f;

        Damage(dd);

        // Advances the group's attack step once the first hit has landed, while this combo is
        // still running.
        actor.grup.NextStepAttack();

        yield return StartCoroutine(WaitSec(0.15));

        PlayEffect("Effect_hankyul_001_00");
        PlayEffectAttachMy("Effect_Blunt_000", 1);

        dd = new DamageDesc();

        dd.Default();
        dd.knockback = 0.2f;
        dd.back = -1f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.isDown = false;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 0.5f;

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.1));

        yield return StartCoroutine(TryRunDash(0.1));

        // The sound starts with the swing, 0.2s before the hit, unlike the first swing, where the
        // sound comes with the hit.
        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_attack_fist_2");

        yield return StartCoroutine(WaitSec(0.2));

        PlayEffect("Effect_hankyul_001_01");
        PlayEffectAttachMy("Effect_Blunt_000", 3);

        dd = new DamageDesc();

        dd.Default();
        dd.knockback = 0.2f;
        dd.back = -1f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.isDown = false;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1f;

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.2));

        yield return StartCoroutine(TryRunDash(0.1));

        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_attack_fist_1");

        yield return StartCoroutine(WaitSec(0.2));

        PlayEffect("Effect_hankyul_001_02");
        PlayEffectAttachMy("Effect_Blunt_000", 2);

        dd = new DamageDesc();

        dd.Default();
        dd.knockback = 0.2f;
        dd.back = -1f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.isDown = false;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1f;

        Damage(dd);

        // Holding 0.5s after the last hit keeps the override heavy level through the end of
        // Attack02.
        yield return StartCoroutine(WaitSec(0.5));

        actor.SetDefaultHeavyLevel();

        yield return StartCoroutine(WaitSec(0.2));
    }

    /// <summary>
    /// Combo for trans above zero: three swings with one hit each and a shake on every hit. Hits
    /// land at 0.2s, then 0.49s after the second dash, then 0.66s after the third dash; the waits
    /// add up to 2.08s plus the dashes. Heavy level 11 is used here instead of 15.
    /// </summary>
    IEnumerator coAttackSub6()
    {
        actor.SetOverheavylevel(11);

        yield return StartCoroutine(TryRunDash(0.1));

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_attack_fist_1");

        yield return StartCoroutine(WaitSec(0.16));

        // NextStepAttack is called twice in this combo, before and after the first hit.
        actor.grup.NextStepAttack();

        yield return StartCoroutine(WaitSec(0.04));

        actor.Shake(0.2f, 2f, 0.1f);

        DamageDesc dd = new DamageDesc();

        dd.Default();
        dd.knockback = 0.2f;
        dd.back = -1f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1f;

        Damage(dd);

        actor.grup.NextStepAttack();

        ///////////////////////////////////////////////////////////////////////

        yield return StartCoroutine(WaitSec(0.26));

        yield return StartCoroutine(TryRunDash(0.1));

        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_attack_fist_2");

        yield return StartCoroutine(WaitSec(0.23));

        actor.Shake(0.2f, 2f, 0.1f);

        dd = new DamageDesc();

        dd.Default();
        dd.knockback = 0.2f;
        dd.back = -1f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1f;

        Damage(dd);

        ///////////////////////////////////////////////////////////////////////

        yield return StartCoroutine(WaitSec(0.23));

        yield return StartCoroutine(TryRunDash(0.1));

        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_attack_fist_1");

        // The final hit waits longest and is the heaviest, with knockback 0.5, hitStun 1.0 and a
        // bigger shake.
        yield return StartCoroutine(WaitSec(0.66));

        actor.Shake(0.3f, 2.5f, 0.1f);

        dd = new DamageDesc();

        dd.Default();
        dd.knockback = 0.5f;
        dd.back = -1f;
        dd.front = 1.5f;
        dd.hitStun = 1.0f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1f;

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.34));

        actor.SetDefaultHeavyLevel();

        yield return StartCoroutine(WaitSec(0.16));
    }

    ///////////////////////////////////////////////////////////////////////////

    public override IEnumerator coAttack()
    {
        // The parent coroutine owns the StartCo index that it closes with EndCo once the chosen
        // combo and a 0.5s tail have finished.
        int _coIndex = StartCo();

        int _attackStep = actor.grup.attackStep;

        // A nonzero trans value selects the three-hit combo; otherwise the four-hit combo runs.
        if(actor.heroData.trans > 0)
            yield return StartCoroutine(coAttackSub6());
        else
            yield return StartCoroutine(coAttackSub());

        yield return StartCoroutine(WaitSec(0.5));

        EndCo(_coIndex);

        // Resets the heavy level again after the tail, so it ends at the default even though both
        // combos reset it themselves.
        actor.SetDefaultHeavyLevel();

        // Runs only after EndCo, so a pending special skill can start once this attack slot is
        // released.
        CheckRunSpecialSkill();
    }

    ///////////////////////////////////////////////////////////////////////////

    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        // Removes this actor's entry from the group attack order before the skill runs. Auto or
        // manual use is passed on as eSkillCallType. An attr outside 1 to 5 matches no case, so no
        // skill runs.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;

        // With trans above zero, every attr from 1 to 5 runs coSkill16; otherwise every one runs
        // coSkill4.
        if(actor.heroData.trans > 0)
        {
            switch(actor.attr)
            {
                case 1: { yield return StartCoroutine(coSkill16(_callType)); break; }
                case 2: { yield return StartCoroutine(coSkill16(_callType)); break; }
                case 3: { yield return StartCoroutine(coSkill16(_callType)); break; }
                case 4: { yield return StartCoroutine(coSkill16(_callType)); break; }
                case 5: { yield return StartCoroutine(coSkill16(_callType)); break; }
            }
        }
        else
        {
            switch(actor.attr)
            {
                case 1:
                    {
                        yield return StartCoroutine(coSkill4(_callType));
                        break;
                    }
                case 2:
                    {
                        yield return StartCoroutine(coSkill4(_callType));
                        break;
                    }
                case 3:
                    {
                        yield return StartCoroutine(coSkill4(_callType));
                        break;
                    }
                case 4:
                    {
                        yield return StartCoroutine(coSkill4(_callType));
                        break;
                    }
                case 5: 
                    {
                        yield return StartCoroutine(coSkill4(_callType));
                        break;
                    }
            }
        }
    }

    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        // Same removal and call-type mapping as coActiveSkill1.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;

        if(actor.heroData.trans > 0)
        {
            switch(actor.attr) 
            {
                case 1: { yield return StartCoroutine(coSkill26(_callType)); break; }
                case 2: { yield return StartCoroutine(coSkill26(_callType)); break; }
                case 3: { yield return StartCoroutine(coSkill26(_callType)); break; }
                case 4: { yield return StartCoroutine(coSkill26(_callType)); break; }
                case 5: { yield return StartCoroutine(coSkill26(_callType)); break; }
            }
        }
        else
        {
            // Without trans, attr 1 to 3 runs coSkill3 and attr 4 or 5 runs coSkill2; with trans,
            // all five run coSkill26.
            switch(actor.attr) 
            {
                case 1: {  yield return StartCoroutine(coSkill3(_callType)); break; }
                case 2: {  yield return StartCoroutine(coSkill3(_callType));break; }
                case 3: {  yield return StartCoroutine(coSkill3(_callType));break; }
                case 4: {  yield return StartCoroutine(coSkill2(_callType));break; }
                case 5: {  yield return StartCoroutine(coSkill2(_callType));break; }
            }
        }
    }

    /// <summary>
    /// Applies its damage right as Skill1 starts, then plays out the motion: a shake at 0.9s and
    /// the end at 1.4s. It uses OverHeavyLevel and DefaultHeavyLevel rather than the actor methods,
    /// and it removes the group step itself.
    /// </summary>
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        OverHeavyLevel(20);

        yield return StartCoroutine(TryRunDash(0.2));

        RunAni("Skill1");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_defence_shield", true, 1.0f, 0.6f, 0.6f);

        // CreateAutoDamageDesc is used as it is, with no field changed.
        DamageDesc dd = CreateAutoDamageDesc();

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.75));

        yield return StartCoroutine(WaitSec(0.15));

        actor.Shake(0.3f, 4f, 0.1f);

        yield return StartCoroutine(WaitSec(0.1));

        yield return StartCoroutine(WaitSec(0.4));

        EndCo(_coIndex);

        DefaultHeavyLevel();

        actor.SetIdle();
    }

    /// <summary>
    /// SSpeed stays 1.0 through the 0.8s wind-up, drops to 0.8 on the hit and returns to 1.0 0.7s
    /// later, before the actor goes idle.
    /// </summary>
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);

        yield return StartCoroutine(TryRunDash(0.1));

        RunAni("Skill2");

        // A red tint that fades in over 0.1s as Skill2 begins.
        FadeIn(0.1f, new Color(1f, 0f, 0f), 1.1f);
        
        SSpeed = 1.0f;

        PlayEffect("Effect_Hankyul_skill1_00");

        yield return StartCoroutine(WaitSec(0.8));

        SSpeed = 0.8f;

        actor.Shake(0.3f, 4f, 0.1f);

        PlayEffect("Effect_Hankyul_skill1_01");
        PlayEffect("Effect_hankyul_s1_00");

        DamageDesc dd = CreateAutoDamageDesc();

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.7));

        SSpeed = 1.0f;

        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);

        actor.SetIdle();
    }

    /// <summary>
    /// Switches to skillCam at the start and calls ReturnCamera 0.5s after the hit. The hit lands
    /// at 1.3s: 0.5s at SSpeed 1.0, then 0.8s at 0.8.
    /// </summary>
    public override IEnumerator coSkill3(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);

        // MoveFront(0.0) is called before the camera switch in each of these skill coroutines.
        MoveFront(0.0);

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        RunAni("Skill3");
        FadeIn(0.1f, new Color(1f, 0f, 0f), 1.1f);

        SSpeed = 1.0f;

        yield return StartCoroutine(WaitSec(0.5));

        SSpeed = 0.8f;

        PlayEffect("Effect_Hankyul_skill1_00");

        yield return StartCoroutine(WaitSec(0.8));

        actor.Shake(0.3f, 6f, 0.15f);

        PlayEffect("Effect_Hankyul_skill1_01");
        PlayEffect("Effect_hankyul_s1_00");

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_defence_shield", true, 1.0f, 0.6f, 0.6f);

        DamageDesc dd = CreateAutoDamageDesc();

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.5));

        csDefaultCamera.instance.ReturnCamera();

        SSpeed = 1.0f;

        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);

        actor.SetIdle();
    }

    /// <summary>
    /// Two-hit skill. The first hit comes at 0.4s under skill1Cam, then the view moves to skillCam
    /// and the second hit comes 0.4s later. Each hit uses the auto desc with heavyLevel 21,
    /// knockback 1.0 and damageRate 0.5, so the two hits together give a rate of 1.0.
    /// </summary>
    public override IEnumerator coSkill4(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);

        MoveFront(0.0);

        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
        
        RunAni("Skill4");
        FadeIn(0.1f, new Color(0.0f, 0.0f, 0.7f), 1.1f);


        // The cut-in effect plays only on the player's side and only outside big-boss stages.
        if(actor.bloc == csCommon.eBlocType.Me &&
           csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_hankyul_cut00");
        }

        // SSpeed is 0.6 during the wind-up, 1.1 for the first hit and 0.8 for the second, and goes
        // back to 1.0 after the final 1s wait.
        SSpeed = 0.6f;

        yield return StartCoroutine(WaitSec(0.4));

        SSpeed = 1.1f;

        DamageDesc dd = CreateAutoDamageDesc();

        dd.heavyLevel = 21;
        dd.knockback = 1.0f;
        dd.damageRate = 0.5f;

        Damage(dd);

        PlayEffect("Effect_hankyul_s3_00");
        PlayEffect("Effect_hankyul_s3_02");

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_defence_shield", true, 1.0f, 0.6f, 0.6f);
        actor.Shake(0.3f, 6f, 0.15f);

        // second hit

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");

        // The second camera is active for this 0.4s gap and is returned right after the second
        // hit, before the last 1s wait.
        yield return StartCoroutine(WaitSec(0.4));

        SSpeed = 0.8f;

        actor.Shake(0.3f, 6f, 0.15f);

        PlayEffect("Effect_hankyul_s3_01");
        PlayEffect("Effect_hankyul_s3_03");
        
        dd = CreateAutoDamageDesc();

        dd.heavyLevel = 21;
        dd.knockback = 1.0f;
        dd.damageRate = 0.5f;

        Damage(dd);

        csDefaultCamera.instance.ReturnCamera();

        yield return StartCoroutine(WaitSec(1));

        SSpeed = 1.0f;
        
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);

        actor.SetIdle();
    }

    /// <summary>
    /// Skill for trans above zero: a single hit at 0.86s with heavyLevel 21 and knockback 1.0,
    /// wrapped in motion blur that stops 1.14s later, so the whole skill takes 2.0s. It uses the
    /// Skill3 animation and no camera change.
    /// </summary>
    public IEnumerator coSkill16(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);

        MoveFront(0.0);

        RunAni("Skill3");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_state", true, 1.0f, 0.6f, 0.6f);

        yield return StartCoroutine(WaitSec(0.86));

        // Motion blur starts on the frame of the hit and is stopped by StopMotionBlur before the
        // heavy level is reset.
        RunMotionBlur(0.4);

        actor.Shake(0.5f, 7f, 0.3f);

        DamageDesc dd = CreateAutoDamageDesc();

        dd.heavyLevel = 21;
        dd.knockback = 1.0f;

        Damage(dd);

        yield return StartCoroutine(WaitSec(1.14));

        StopMotionBlur();

        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);

        actor.SetIdle();
    }

    /// <summary>
    /// Same timing and damage as coSkill16, but it plays the Skill1 animation; coActiveSkill2 runs
    /// it when trans is above zero.
    /// </summary>
    public IEnumerator coSkill26(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);

        MoveFront(0.0);

        RunAni("Skill1");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_state", true, 1.0f, 0.6f, 0.6f);

        yield return StartCoroutine(WaitSec(0.86));

        RunMotionBlur(0.4);

        actor.Shake(0.5f, 7f, 0.3f);

        DamageDesc dd = CreateAutoDamageDesc();

        dd.heavyLevel = 21;
        dd.knockback = 1.0f;

        Damage(dd);

        yield return StartCoroutine(WaitSec(1.14));

        StopMotionBlur();

        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);

        actor.SetIdle();
    }
}
