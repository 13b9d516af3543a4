/*
 * Defines one combat actor's scripted behaviour on top of csScrActor. InitRes registers the
 * effect, bullet and sound keys that the coroutines later play by name, and Init sets animation
 * fades, the attack length and three skill cameras. Each move coroutine takes an index from
 * StartCo and hands it back to EndCo at the end. In between, it raises the actor's heavy level and
 * restores the default before finishing. The two active-skill entry points drop the actor's step
 * from its group, then dispatch on attribute to a skill coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;




public class SCRx0007 : csScrActor
{
    #region run
    /// <summary>
    /// Camera that coSkill1 switches to at its start; coSkill1 later hands control back through
    /// csDefaultCamera.instance.ReturnCamera.
    /// </summary>
    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;

    public SCRx0007()
    {

    }

    public override void InitRes()
    {
        // Base resources are registered first; the keys registered below are the names the
        // coroutines pass to PlayEffect, PlayEffectAutoTargets, ShotBullet and PlaySound.
        InitResBasic();

        RegEffect("Effect_eunji_cut", "Effect_eunji_cut", true);
        RegEffect("Effect_eunji_cut01", "Effect_eunji_cut01", true);
        RegEffect("Effect_eunji_s01", "Effect_eunji_s01", true);
        RegEffect("Effect_eunji_s1_00", "Effect_eunji_s1_00", true);
        RegEffect("Effect_eunji_s2_00", "Effect_eunji_s2_00", true);
        // Registered with a count of 10 under a key that differs from its asset name; both skill-2
        // coroutines play it by that key through PlayEffectAutoTargets.
        RegEffectMulty("heal_eunji", "Effect_eunji_s2_01", 10, true);
        RegEffect("Effect_eunji_s2_02", "Effect_eunji_s2_02", true);
        RegEffect("Effect_eunji_s2_03", "Effect_eunji_s2_03", true);
        RegEffect("Effect_Eunji_Skill", "Effect_Eunji_Skill", true);
        RegEffect("Effect_landing01");

        // Three bullet keys share one asset and script; coAttack fires them in order, one per
        // combo hit.
        RegBullet("bulletx00071", "bulletx0007", "SCRBulletx0007");
        RegBullet("bulletx00072", "bulletx0007", "SCRBulletx0007");
        RegBullet("bulletx00073", "bulletx0007", "SCRBulletx0007");

        RegSound("char_normal_hit_sound_light_1");
        RegSound("char_normal_hit_sound_light_2");
        RegSound("char_main_skill_eunji_activea");
        RegSound("char_main_skill_eunji_activeb");
    }

    public override void Init()
    {
        // Fade settings are passed as JSON strings; each of the two states gets one entry toward
        // "default" and one toward itself, and only the entries toward itself set isreset and
        // ispass.
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
        RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");
        attackLen = 1.5;

        // Both branches of each bloc check pass the same offsets, so the created camera does not
        // depend on bloc.
        if (actor.bloc == eBlocType.Me)
            skillCam = CreateCam(0f, 1.7f, -5.5f);
        else
            skillCam = CreateCam(0f, 1.7f, -5.5f);
        if (actor.bloc == eBlocType.Me)
            skill1Cam = CreateCam(0f, 1.5f, -8f);
        else
            skill1Cam = CreateCam(0f, 1.5f, -8f);

        if (actor.bloc == eBlocType.Me)
            skill2Cam = CreateCam(2f, 2f, -10.5f);
        else
            skill2Cam = CreateCam(2f, 2f, -10.5f);
    }

    /// <summary>
    /// Three-hit combo in which each hit starts an animation and sound, waits, then fires its
    /// bullet. Counting WaitSec delays from the end of the dash, bullets fire at 0.30, 0.86 and
    /// 2.12, and the coroutine ends at 2.58.
    /// </summary>
    public override IEnumerator coAttack()
    {
        int _coIndex = StartCo();

        int _attackStep = actor.grup.attackStep;
        // Heavy level 11 is held through the whole combo and restored by SetDefaultHeavyLevel just
        // before EndCo.
        actor.SetOverheavylevel(11);
        MoveFront(0d);
        yield return StartCoroutine(TryRunDash(0d)); 


        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_sound_light_1");

        yield return StartCoroutine(WaitSec(0.16));

     
        // Advances the group's attack step 0.16 into the first hit while this combo keeps running;
        // _attackStep, read above, still holds the step from before this call.
        actor.grup.NextStepAttack();


        yield return StartCoroutine(WaitSec(0.14));
        ShotBullet("bulletx00071");

        yield return StartCoroutine(WaitSec(0.36));

        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_sound_light_2");


        yield return StartCoroutine(WaitSec(0.2));

        ShotBullet("bulletx00072");


        yield return StartCoroutine(WaitSec(0.46));

        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_sound_light_1");

        yield return StartCoroutine(WaitSec(0.8));
        // The third hit alone adds a shake and the landing effect, fired in the same step as its
        // bullet.
        actor.Shake(0.1, 3d, 0.15);
        ShotBullet("bulletx00073");
        actor.PlayEffect("Effect_landing01");

        yield return StartCoroutine(WaitSec(0.46));
        actor.SetDefaultHeavyLevel();

        // CheckRunSpecialSkill runs only after EndCo, once the full combo has played out.
        EndCo(_coIndex);
        CheckRunSpecialSkill();
    }

    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        // The step is removed before the attribute switch, so an attr value outside the five
        // listed cases removes it and then plays nothing.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;
        switch (actor.attr)
        {
            case (int)Attribute.fire: yield return StartCoroutine(coSkill1(_callType)); break;
            case (int)Attribute.cold: yield return StartCoroutine(coSkill1(_callType)); break;
            case (int)Attribute.elect: yield return StartCoroutine(coSkill1(_callType)); break;
            case (int)Attribute.wind: yield return StartCoroutine(coSkill1(_callType)); break;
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
            case (int)Attribute.fire: yield return StartCoroutine(coSkill2(_callType)); break;
            case (int)Attribute.cold: yield return StartCoroutine(coSkill2(_callType)); break;
            case (int)Attribute.elect: yield return StartCoroutine(coSkill2(_callType)); break;
            // Wind and light route to coSkill22, which sets its own knockback, hit stun, heavy
            // level and tag; fire, cold and elect use coSkill2.
            case (int)Attribute.wind: yield return StartCoroutine(coSkill22(_callType)); break;
            case (int)Attribute.light: yield return StartCoroutine(coSkill22(_callType)); break;

        }
        yield break;
    }

    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        // The camera switch happens first; ReturnCamera follows 1.2 in (0.7 + 0.3 + 0.2), after
        // the damage lands at 1.0.
        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        // Only a manual call raises the heavy level to 20; an auto call leaves it as it was, yet
        // SetDefaultHeavyLevel still runs at the end.
        if (argCallType == eSkillCallType.Manual)
            actor.SetOverheavylevel(20);
        MoveFront(0d);

        RunAni("Skill1");
        // The cut-in effect plays only for the Me bloc and not on big boss stages.
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
            actor.PlayEffect("Effect_eunji_cut", posYAdd: 0f);

        // SSpeed stays at 0.7 through the first 0.7 wait and goes back to 1 before the hit.
        SSpeed = 0.7;
        csMusicManager.instance.PlayEffectSoundEx("char_main_skill_eunji_activea", true, 1.0f, 0.6f, 0.6f);

        actor.PlayEffect("Effect_eunji_s1_00");
        actor.PlayEffect("Effect_Eunji_Skill");
        FadeIn(0.6, new Color(0.5f, 0, 0.3f), 1.1); ;


        yield return StartCoroutine(WaitSec(0.7));

        SSpeed = 1f;

        yield return StartCoroutine(WaitSec(0.3));
        actor.Shake(0.4, 6d, 0.25);

        // The auto damage description is applied unchanged here, unlike in coSkill22.
        DamageDesc dd = CreateAutoDamageDesc();



        Damage(dd);


        yield return StartCoroutine(WaitSec(0.2));
        csDefaultCamera.instance.ReturnCamera();

        yield return StartCoroutine(WaitSec(0.8));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
        yield return null;
    }

    /// <summary>
    /// Starts at SSpeed 0.7, plays the first effect pair at 0.5 and the second at 0.9. At 1.1,
    /// SSpeed returns to 1 and the heal effect, shake and damage fire together; the move ends at
    /// 2.0.
    /// </summary>
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront(0d);


        RunAni("Skill2");
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
            actor.PlayEffect("Effect_eunji_cut01", posYAdd: 0f);

        csMusicManager.instance.PlayEffectSoundEx("char_main_skill_eunji_activeb", true, 1.0f, 0.6f, 0.6f);
        FadeIn(0.7, new Color(0f, 0.1f, 0.8f), 1.4);

        SSpeed = 0.7;
        yield return StartCoroutine(WaitSec(0.5));

        actor.PlayEffect("Effect_eunji_s2_03");
        actor.PlayEffect("Effect_eunji_s01");

        SSpeed = 0.7;
        yield return StartCoroutine(WaitSec(0.4));

        actor.PlayEffect("Effect_eunji_s2_00");
        actor.PlayEffect("Effect_eunji_s2_02");
        yield return StartCoroutine(WaitSec(0.2));

        SSpeed = 1f;

        // Plays the multi-instance effect registered in InitRes in the same step as the damage.
        actor.PlayEffectAutoTargets("heal_eunji");
        actor.Shake(0.4, 6d, 0.25);


        DamageDesc dd = CreateAutoDamageDesc();

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.9));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Variant used for wind and light with the same effects as coSkill2. SSpeed starts at 0.8 and
    /// returns to 1 at 0.9, before the second effect pair rather than at 1.1.
    /// </summary>
    public IEnumerator coSkill22(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront(0d);


        RunAni("Skill2");

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
            actor.PlayEffect("Effect_eunji_cut01", posYAdd: 0f);

        csMusicManager.instance.PlayEffectSoundEx("char_main_skill_eunji_activeb", true, 1.0f, 0.6f, 0.6f);
        FadeIn(0.7, new Color(0f, 0.1f, 0.8f), 1.4);

        SSpeed = 0.8;
        yield return StartCoroutine(WaitSec(0.5));

        actor.PlayEffect("Effect_eunji_s2_03");
        actor.PlayEffect("Effect_eunji_s01");

        SSpeed = 0.7;
        yield return StartCoroutine(WaitSec(0.4));

        SSpeed = 1f;

        actor.PlayEffect("Effect_eunji_s2_00");
        actor.PlayEffect("Effect_eunji_s2_02");
        yield return StartCoroutine(WaitSec(0.2));

        actor.PlayEffectAutoTargets("heal_eunji");
        actor.Shake(0.4, 6d, 0.25);


        DamageDesc dd = CreateAutoDamageDesc();
        // Overrides the auto damage with knockback 0.5, hit stun 0.5, heavy level 21 (one above
        // the 20 this move holds) and the LightAttack tag.
        dd.knockback = 0.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 21;
        dd.tag = DamageDesc.eDamageTag.LightAttack;
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.9));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Plain move with no camera, effect or speed change: damage lands at 0.66 and the move ends at
    /// 2.0 after a 1.34 recovery.
    /// </summary>
    public override IEnumerator coSkill3(eSkillCallType argCallType)
    {

        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront(0d);


        RunAni("Skill3");

        yield return StartCoroutine(WaitSec(0.66));

        DamageDesc dd = CreateAutoDamageDesc();

        Damage(dd);

        yield return StartCoroutine(WaitSec(1.34));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Damage and a shake land together at 0.8, and the move ends at 1.26.
    /// </summary>
    public override IEnumerator coSkill4(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront(0d);


        RunAni("Skill4");

        yield return StartCoroutine(WaitSec(0.8));
        actor.Shake(0.3, 6d, 0.15);

        DamageDesc dd = CreateAutoDamageDesc();



        Damage(dd);

        yield return StartCoroutine(WaitSec(0.46));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }
    #endregion

}
