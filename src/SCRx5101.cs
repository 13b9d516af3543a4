/*
 * Runs one melee character's combat as timed coroutines: InitRes registers effects and sounds,
 * Init registers animation fades and builds cameras whose offsets depend on the actor's bloc, and
 * the coroutines play the basic combo and the skills. Each sequence sets an over-heavy level,
 * dashes or moves front, starts a clip, waits fixed intervals, then plays effects and applies hits
 * described by DamageDesc before restoring the default heavy level. The coActiveSkill entry points
 * remove the queued attack step from the group and choose a skill coroutine by attr. Skill
 * coroutines run between StartCo and EndCo and finish by setting the actor idle.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SCRx5101 : csScrActor
{
    /// <summary>
    /// Camera used for all of coSkill3, and as the second view of coSkill4 after its first hit.
    /// </summary>
    private csCameraActor skillCam;
    private csCameraActor skill1Cam;
    private csCameraActor skill2Cam;

    public override void InitRes()
    {
        // Shared resources are registered first, then this character's effects and the two fist
        // sounds played by coAttackSub; every effect except Effect_Blunt_000 uses the
        // three-argument form with true.
        InitResBasic();
        RegEffect("Effect_Blunt_000");
        RegEffect("Effect_hankyul_cut00", "Effect_hankyul_cut00", true);
        RegEffect("Effect_hankyul_001", "Effect_hankyul_001", true);
        RegEffect("Effect_hankyul_001_00", "Effect_hankyul_001_00", true);
        RegEffect("Effect_hankyul_001_01", "Effect_hankyul_001_01", true);
        RegEffect("Effect_hankyul_001_02", "Effect_hankyul_001_02", true);
        RegEffect("Effect_Hankyul_skill1_00", "Effect_Hankyul_skill1_00", true);
        RegEffect("Effect_Hankyul_skill1_01", "Effect_Hankyul_skill1_01", true);
        RegEffect("Effect_hankyul_s1_00", "Effect_hankyul_s1_00", true);
        RegEffect("Effect_hankyul_s3_00", "Effect_hankyul_s3_00", true);
        RegEffect("Effect_hankyul_s3_01", "Effect_hankyul_s3_01", true);
        RegEffect("Effect_hankyul_s3_02", "Effect_hankyul_s3_02", true);
        RegEffect("Effect_hankyul_s3_03", "Effect_hankyul_s3_01", true);
        RegSound("char_normal_hit_attack_fist_1");
        RegSound("char_normal_hit_attack_fist_2");
    }

    public override void Init()
    {
        // Fade options are JSON. Damaged00 to default fades over 0.05 from 0.1, while Damaged00
        // into itself adds the isreset and ispass flags and starts at 0.2. The attack clips fade
        // to default in 0.01 with no start delay.
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
        RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        this.attackLen = 1.5f;
        // For the Me bloc, skillCam is created at (0, 1.3, -6) and skill1Cam at (1.5, 1.5, -8);
        // for any other bloc, cameras use (-1.3, 1.3, -5).
        if (this.actor.bloc == eBlocType.Me)
            this.skillCam = this.CreateCam(0.0f, 1.3f, -6.0f);
        else
            this.skillCam = this.CreateCam(-1.3f, 1.3f, -5.0f);
        if (this.actor.bloc == eBlocType.Me)
            this.skill1Cam = this.CreateCam(1.5f, 1.5f, -8f);
        else
            this.skill1Cam = this.CreateCam(-1.3f, 1.3f, -5.0f);
        if (this.actor.bloc == eBlocType.Me)
            this.skill2Cam = this.CreateCam(-4.0f, 1.3f, -8f);
        else
            this.skill1Cam = this.CreateCam(-1.3f, 1.3f, -5.0f);
    }

    /// <summary>
    /// Four-hit combo: Attack00 lands two hits 0.15 s apart, and Attack01 and Attack02 each land
    /// one after a dash attempt. All hits are blunt, with knockback 0.2, back -1, front 1.5,
    /// hitStun 0.5 and heavyLevel 10. The first two use damageRate 0.5 and the last two use 1, for
    /// a total rate of 3.0. Fixed waits add up to 1.71 s plus dash time.
    /// </summary>
    private IEnumerator coAttackSub()
    {
        int _coIndex = StartCo();
        int _attackStep = this.actor.grup.attackStep;
        // Level 11 holds until SetDefaultHeavyLevel, 0.5 s after the last hit.
        actor.SetOverheavylevel(11);
        yield return StartCoroutine(TryRunDash(0.1));
        RunAni("Attack00");
        yield return StartCoroutine(WaitSec(0.16));
        PlayEffect("Effect_hankyul_001");
        actor.PlaySound("char_normal_hit_attack_fist_1");
        PlayEffectAttachMy("Effect_Blunt_000", 0);
        DamageDesc dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1.0f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.isDown = false;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 0.5f;
        Damage(dd);
        // The group's attack step advances right after the first hit, while the rest of the combo
        // is still to run.
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(0.15));
        PlayEffect("Effect_hankyul_001_00");
        PlayEffectAttachMy("Effect_Blunt_000", 1);
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1.0f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.isDown = false;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 0.5f;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.1));
        yield return StartCoroutine(TryRunDash(0.1));
        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_attack_fist_2");
        yield return StartCoroutine(WaitSec(0.2));
        PlayEffect("Effect_hankyul_001_01");
        PlayEffectAttachMy("Effect_Blunt_000", 3);
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1.0f;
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
        dd.knockback = 0.2;
        dd.back = -1.0f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.isDown = false;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1f;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.5f));
        actor.SetDefaultHeavyLevel();
        yield return StartCoroutine(WaitSec(0.2));
    }

    /// <summary>
    /// Every attr from 1 to 5 runs coSkill4, and any other attr finishes without a skill. argIsAuto
    /// only selects the eSkillCallType that is passed on.
    /// </summary>
    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;
        switch (actor.attr) {
        case 1:
            yield return StartCoroutine(coSkill4(_callType));
            break;
        case 2:
            yield return StartCoroutine(coSkill4(_callType));
            break;
        case 3:
            yield return StartCoroutine(coSkill4(_callType));
            break;
        case 4:
            yield return StartCoroutine(coSkill4(_callType));
            break;
        case 5:
            yield return StartCoroutine(coSkill4(_callType));
            break;
        }
    }

    /// <summary>
    /// attr 1 to 3 runs coSkill3, attr 4 or 5 runs coSkill2, and other values run nothing.
    /// </summary>
    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;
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
            yield return StartCoroutine(coSkill2(_callType));
            break;
        case 5:
            yield return StartCoroutine(coSkill2(_callType));
            break;
        }
    }
    /// <summary>
    /// The hit is applied as soon as Skill1 starts, before any wait. The shake comes 0.9 s later
    /// (0.75 + 0.15), and cleanup follows after another 0.5 s. This skill removes the attack step
    /// itself and uses OverHeavyLevel and DefaultHeavyLevel instead of the actor's methods.
    /// </summary>
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        OverHeavyLevel(20);
        yield return StartCoroutine(TryRunDash(0.2));
        RunAni("Skill1");
        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.75f));
        yield return StartCoroutine(WaitSec(0.15));
        actor.Shake(0.3, 4.0, 0.1);
        yield return StartCoroutine(WaitSec(0.1));
        yield return StartCoroutine(WaitSec(0.4));
        EndCo(_coIndex);
        DefaultHeavyLevel();
        actor.SetIdle();
    }

    /// <summary>
    /// A red fade and the first effect come at the start of the clip. The hit, shake and two more
    /// effects land 0.8 s later, when SSpeed drops from 1.0 to 0.8 for the last 0.7 s.
    /// </summary>
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        yield return StartCoroutine(TryRunDash(0.1));
        RunAni("Skill2");
        FadeIn(0.1, new Color(1.0f, 0.0f, 0.0f), 1.1);
        SSpeed = 1.0f;
        PlayEffect("Effect_Hankyul_skill1_00");
        yield return StartCoroutine(WaitSec(0.8));
        SSpeed = 0.8;
        actor.Shake(0.3, 4.0, 0.1);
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
    /// MoveFront(0) replaces the dash, and the view switches to skillCam with a camera sound. The
    /// hit lands 1.3 s in (0.5 + 0.8), and the default camera returns 0.5 s later, before SSpeed
    /// and the heavy level are reset.
    /// </summary>
    public override IEnumerator coSkill3(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront(0);
        ChangeCamera(this.skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        RunAni("Skill3");
        FadeIn(0.1, new Color(1.0f, 0.0f, 0.0f), 1.1);
        SSpeed = 1.0f;
        yield return StartCoroutine(WaitSec(0.5f));
        SSpeed = 0.8;
        PlayEffect("Effect_Hankyul_skill1_00");
        yield return StartCoroutine(WaitSec(0.8));
        actor.Shake(0.3, 6.0, 0.15);
        PlayEffect("Effect_Hankyul_skill1_01");
        PlayEffect("Effect_hankyul_s1_00");
        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.5f));
        csDefaultCamera.instance.ReturnCamera();
        SSpeed = 1.0f;
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Two hits 0.4 s apart, each with heavyLevel 21, knockback 1.0 and damageRate 0.5, so together
    /// they equal one full-rate hit. The view starts on skill1Cam, switches to skillCam after the
    /// first hit and returns to default right after the second, 1.0 s before cleanup.
    /// </summary>
    public override IEnumerator coSkill4(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront(0.0f);
        ChangeCamera(this.skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
        RunAni("Skill4");
        FadeIn(0.1, new Color(0.0f, 0.0f, 0.7f), 1.1);
        // The cut-in effect plays only for the Me bloc and only outside a big-boss stage.
        if ((this.actor.bloc == eBlocType.Me) && (!csBattleManager.IsBigBossStage())) { 
            this.actor.PlayEffect("Effect_hankyul_cut00", 0, 0, 0);
        }
        // SSpeed is 0.6 for the 0.4 s wind-up, 1.1 between the hits and 0.8 after the second hit,
        // until it is reset to 1.0.
        SSpeed = 0.6;
        yield return StartCoroutine(WaitSec(0.4));
        SSpeed = 1.1;
        DamageDesc dd = CreateAutoDamageDesc();
        dd.heavyLevel = 21;
        dd.knockback = 1.0;
        dd.damageRate = 0.5f;
        Damage(dd);
        PlayEffect("Effect_hankyul_s3_00");
        PlayEffect("Effect_hankyul_s3_02");
        actor.Shake(0.3, 6.0, 0.15);
        ChangeCamera(this.skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");
        yield return StartCoroutine(WaitSec(0.4));
        SSpeed = 0.8;
        actor.Shake(0.3, 6.0, 0.15);
        PlayEffect("Effect_hankyul_s3_01");
        PlayEffect("Effect_hankyul_s3_03");
        dd = CreateAutoDamageDesc();
        dd.heavyLevel = 21;
        dd.knockback = 1.0;
        dd.damageRate = 0.5f;
        Damage(dd);
        csDefaultCamera.instance.ReturnCamera();
        yield return StartCoroutine(WaitSec(1.0f));
        SSpeed = 1.0f;
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }
}
