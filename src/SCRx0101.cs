/*
 * Scripts a second combat actor on the same csScrActor base. InitRes registers effect, bullet and
 * sound keys, Init builds three skill cameras and then calls base.Init, and the coroutines play
 * each move on a timeline of WaitSec delays. Each move wraps its steps in StartCo and EndCo,
 * raises the heavy level to 11 for the combo or 20 for a skill, and resets it with
 * SetDefaultHeavyLevel before finishing. Both active-skill entries remove the actor's attack step,
 * then map all five listed attributes to one skill coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;




public class SCRx0101 : csScrActor
{
    #region run
    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;

    /// <summary>
    /// Both branches of each bloc check use the same offsets; base.Init runs only after all three
    /// cameras exist.
    /// </summary>
    public override void Init()
    {
        if (actor.bloc == eBlocType.Me)
            skillCam = CreateCam(1.3f, 1.6f, -8f);
        else
            skillCam = CreateCam(1.3f, 1.6f, -8f);

        if (actor.bloc == eBlocType.Me)
            skill1Cam = CreateCam(0f, 1.3f, -6f);
        else
            skill1Cam = CreateCam(0f, 1.3f, -6f);

        if (actor.bloc == eBlocType.Me)
            skill2Cam = CreateCam(2f, 2f, -10f);
        else
            skill2Cam = CreateCam(2f, 2f, -10f);

        base.Init();
    }

    public override void InitRes()
    {

        // Several keys below share one asset: Effect_lahmann_attack00 backs two keys,
        // Effect_lahmann_attack10 backs four and Effect_attack_tail backs five, and the coroutines
        // play each key at its own moment.
        InitResBasic();
        RegEffect("Effect_lahmann_s1_00", "Effect_lahmann_s1_00", true);
        RegEffect("Effect_lahmann_s2_01", "Effect_lahmann_s2_01", true);
        RegEffect("Effect_lahmann_s2_02", "Effect_lahmann_s2_02", true);
        RegEffect("Effect_lahmann_s2_03", "Effect_lahmann_s2_03", true);
        RegEffect("Effect_lahmann_s2_04", "Effect_lahmann_s2_04", true);

        RegEffect("Effect_common_s01", "Effect_common_s01", true);
        RegEffect("Effect_common_s03", "Effect_common_s03", true);

        RegEffect("lahmann_attack00", "Effect_lahmann_attack00", true);
        RegEffect("lahmann_attack01", "Effect_lahmann_attack01", true);
        RegEffect("lahmann_attack02", "Effect_lahmann_attack00", true);
        RegEffect("lahmann_attack10", "Effect_lahmann_attack10", true);
        RegEffect("lahmann_attack11", "Effect_lahmann_attack10", true);
        RegEffect("lahmann_skill10", "Effect_lahmann_attack10", true);
        RegEffect("lahmann_skill11", "Effect_lahmann_attack10", true);
        RegEffect("attack_tail00", "Effect_attack_tail", true);
        RegEffect("attack_tail01", "Effect_attack_tail", true);
        RegEffect("attack_tail02", "Effect_attack_tail", true);
        RegEffect("skill_tail00", "Effect_attack_tail", true);
        RegEffect("skill_tail01", "Effect_attack_tail", true);

        // Registered with a count of 10; both skills play it through PlayEffectAutoTargets in the
        // same step as their damage.
        RegEffectMulty("lahmann_skill_00", "Effect_lahmann_s2_00", 10, true);

        // Three bullet keys over one asset and script, each fired once by coAttack.
        RegBullet("bulletx01011", "bulletx0101", "SCRBulletx0101");
        RegBullet("bulletx01012", "bulletx0101", "SCRBulletx0101");
        RegBullet("bulletx01013", "bulletx0101", "SCRBulletx0101");

        RegSound("char_normal_hit_attack_club_1");
        RegSound("char_normal_hit_attack_club_2");
        RegSound("char_normal_skill_attack_hit");
    }

    /// <summary>
    /// MoveFront runs here before StartCo, whereas the skills call it after. From the end of the
    /// dash, the first bullet fires at 0.25, Attack01 starts at 0.60, the second bullet fires at
    /// 0.80 and Attack02 starts at 1.20. The third bullet and shake come at 1.50, and the coroutine
    /// ends at 1.95.
    /// </summary>
    public override IEnumerator coAttack()
    {
        MoveFront(0d);

        int _coIndex = StartCo();

        int _attackStep = actor.grup.attackStep;
        actor.SetOverheavylevel(11);

        yield return StartCoroutine(TryRunDash(0d));
        RunAni("Attack00");

        yield return StartCoroutine(WaitSec(0.16));
        // Tail effects are played with ePlayEffectAttackType.My; the group's attack step advances
        // right after, 0.16 into the combo.
        actor.PlayEffect("attack_tail00", csActor2.ePlayEffectAttackType.My);
        actor.grup.NextStepAttack();

        yield return StartCoroutine(WaitSec(0.09));
        actor.PlayEffect("lahmann_attack00");
        // posYAdd raises this effect 1.5 above the actor's position, unlike the effect on the line
        // before.
        actor.PlayEffect("lahmann_attack10", posYAdd: 1.5f);
        actor.PlaySound("char_normal_hit_attack_club_1");

        ShotBullet("bulletx01011");
        yield return StartCoroutine(WaitSec(0.35));



        RunAni("Attack01");
        yield return StartCoroutine(WaitSec(0.2));
        actor.PlayEffect("attack_tail01", csActor2.ePlayEffectAttackType.My);
        actor.PlayEffect("lahmann_attack01");
        actor.PlaySound("char_normal_hit_attack_club_2");

        ShotBullet("bulletx01012");

        yield return StartCoroutine(WaitSec(0.4));

        RunAni("Attack02");
        actor.PlayEffect("attack_tail02", csActor2.ePlayEffectAttackType.My);
        yield return StartCoroutine(WaitSec(0.3));
        actor.Shake(0.3, 4d, 0.2);

        actor.PlayEffect("lahmann_attack02");
        actor.PlayEffect("lahmann_attack11", posYAdd: 1.5f);
        actor.PlaySound("char_normal_hit_attack_club_1");

        ShotBullet("bulletx01013");

        // Heavy level returns to default right after the last bullet, so the final 0.45 wait runs
        // at the default level.
        actor.SetDefaultHeavyLevel();
        yield return StartCoroutine(WaitSec(0.45));

        EndCo(_coIndex);
        // CheckRunSpecialSkill is reached only after EndCo, once all three hits have played.
        CheckRunSpecialSkill();
    }

    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        // The step is removed before the switch, so an attr value outside the five listed cases
        // removes it and then plays nothing.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;
        switch (actor.attr)
        {
            case (int)Attribute.fire: yield return StartCoroutine(coSkill1(_callType)); break;
            case (int)Attribute.cold: yield return StartCoroutine(coSkill1(_callType)); break;
            case (int)Attribute.wind: yield return StartCoroutine(coSkill1(_callType)); break;
            case (int)Attribute.elect: yield return StartCoroutine(coSkill1(_callType)); break;
            case (int)Attribute.light: yield return StartCoroutine(coSkill1(_callType)); break;
        }
        yield break;
    }

    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;
        switch (actor.attr)
        {
            // All five listed attributes lead to the same coSkill2 here.
            case (int)Attribute.fire: yield return StartCoroutine(coSkill2(_callType)); break;
            case (int)Attribute.cold: yield return StartCoroutine(coSkill2(_callType)); break;
            case (int)Attribute.wind: yield return StartCoroutine(coSkill2(_callType)); break;
            case (int)Attribute.elect: yield return StartCoroutine(coSkill2(_callType)); break;
            case (int)Attribute.light: yield return StartCoroutine(coSkill2(_callType)); break;

        }
        yield break;
    }

    /// <summary>
    /// Switches to skill1Cam at SSpeed 0.6, then at 0.6 moves to SSpeed 0.7 and plays the tail
    /// effect. At 1.0 the camera returns and the effects, sound, shake and damage fire together;
    /// SSpeed and heavy level reset at 1.2, and the move ends at 1.4.
    /// </summary>
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront(0d);

        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        RunAni("Skill1");

        // The cut-in effect plays only for the Me bloc and not on big boss stages.
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
            actor.PlayEffect("Effect_lahmann_s2_01");

        SSpeed = 0.6;
        FadeIn(0.3, new Color(0, 0, 0.5f), 0.7);

        yield return StartCoroutine(WaitSec(0.6));
        SSpeed = 0.7;
        actor.PlayEffect("skill_tail00", csActor2.ePlayEffectAttackType.My);

        yield return StartCoroutine(WaitSec(0.4));
        csDefaultCamera.instance.ReturnCamera();
        actor.PlayEffect("lahmann_skill10", posYAdd: 1.5f);
        actor.PlayEffect("Effect_lahmann_s2_03");
        actor.PlayEffect("Effect_lahmann_s1_00");
        // The two common effects are pushed back along z by 1 and 4.
        actor.PlayEffect("Effect_common_s01", posZAdd: -1f);
        actor.PlayEffect("Effect_common_s03", posZAdd: -4f);

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1.0f, 0.6f, 0.6f);

        actor.PlayEffectAutoTargets("lahmann_skill_00");
        actor.Shake(0.4, 7d, 0.3);

        // Damage is tuned to hit stun 0.5, heavy level 21, knockback 1 and the BluntAttack tag;
        // coSkill2 sets the same values.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5f;
        dd.heavyLevel = 21;
        dd.knockback = 1f;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.2));
        SSpeed = 1f;
        actor.SetDefaultHeavyLevel();
        yield return StartCoroutine(WaitSec(0.2));

        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Uses skillCam and a different camera sound than coSkill1. The hit sound plays at 0.53 and
    /// again at 0.83, where the camera returns, and damage lands at 1.03 before the move ends at
    /// 1.50.
    /// </summary>
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
        actor.SetOverheavylevel(20);
        MoveFront(0d);

        RunAni("Skill2");

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
            actor.PlayEffect("Effect_lahmann_s2_02");

        FadeIn(0.1, new Color(0f, 0f, 0.5f), 0.5);
        // SSpeed stays at 0.7 from the start through the hit and returns to 1 only in the closing
        // step.
        SSpeed = 0.7;
        yield return StartCoroutine(WaitSec(0.53));
        actor.PlayEffect("skill_tail01", csActor2.ePlayEffectAttackType.My);
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1.0f, 0.6f, 0.6f);
        yield return StartCoroutine(WaitSec(0.3));

        actor.PlayEffect("Effect_lahmann_s2_03");
        actor.PlayEffect("lahmann_skill11", posYAdd: 1.5f);
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1.0f, 0.6f, 0.6f);
        csDefaultCamera.instance.ReturnCamera();
        yield return StartCoroutine(WaitSec(0.2));
        actor.PlayEffect("Effect_lahmann_s2_04");

        actor.Shake(0.5, 8.5d, 0.3);
        actor.PlayEffectAutoTargets("lahmann_skill_00");
        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5f;
        dd.heavyLevel = 21;
        dd.knockback = 1f;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.47));
        SSpeed = 1f;
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Damage is applied as soon as the animation starts, with no wait; heavy level resets at 0.733
    /// and the move ends at 1.333.
    /// </summary>
    public override IEnumerator coSkill3(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront(0d);

        RunAni("Skill3");

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1.0f, 0.6f, 0.6f);

        DamageDesc dd = CreateAutoDamageDesc();

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.733));

        actor.SetDefaultHeavyLevel();
        yield return StartCoroutine(WaitSec(0.600));

        EndCo(_coIndex);
        actor.SetIdle();
    }





    /// <summary>
    /// Same shape as coSkill3 with longer waits: immediate damage, default heavy level at 1.0, end
    /// at 1.666.
    /// </summary>
    public override IEnumerator coSkill4(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront(0d);

        RunAni("Skill4");

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1.0f, 0.6f, 0.6f);

        DamageDesc dd = CreateAutoDamageDesc();

        Damage(dd);

        yield return StartCoroutine(WaitSec(1.0));

        actor.SetDefaultHeavyLevel();
        yield return StartCoroutine(WaitSec(0.666));

        EndCo(_coIndex);
        actor.SetIdle();


    }




    #endregion

}
