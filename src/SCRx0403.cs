/*
 * Scripts one ranged combat character. InitRes registers effects, three bullet names and hit
 * sounds, and Init sets fades, attack length and skill cameras. coAttack fires three bullets in a
 * timed combo. coActiveSkill1 and coActiveSkill2 remove the actor's group step and then always run
 * coSkill1 or coSkill3 for attr 1 to 5. Those two skills play long chains of numbered effects a
 * few hundredths of a second apart, end in a single Damage call and return the camera.
 */
using System.Collections;
using UnityEngine;

public class SCRx0403 : csScrActor
{
    ///////////////////////////////////////////////////////////////////////////

    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;

    ///////////////////////////////////////////////////////////////////////////

    public override void InitRes()
    {
        InitResBasic();

        // The two effects on this line are the same-named ones played by coSkill3 and by the
        // cut-in of coSkill1.
        RegEffect("Effect_Eunji_Skill", "Effect_Eunji_Skill");
        RegEffect("Effect_verry_cut", "Effect_verry_cut");

        // The s1 series is played in this order, one name per step, by both coSkill1 and coSkill3;
        // the s2 series is played only by coSkill1.
        RegEffect("Effect_verry_s1_00", "Effect_verry_s1_00");
        RegEffect("Effect_verry_s1_10", "Effect_verry_s1_10");
        RegEffect("Effect_verry_s1_11", "Effect_verry_s1_11");
        RegEffect("Effect_verry_s1_12", "Effect_verry_s1_12");
        RegEffect("Effect_verry_s1_13", "Effect_verry_s1_13");
        RegEffect("Effect_verry_s1_14", "Effect_verry_s1_14");
        RegEffect("Effect_verry_s1_15", "Effect_verry_s1_15");
        RegEffect("Effect_verry_s1_16", "Effect_verry_s1_16");
        RegEffect("Effect_verry_s1_17", "Effect_verry_s1_17");
        RegEffect("Effect_verry_s1_18", "Effect_verry_s1_18");

        RegEffect("Effect_verry_s2_00", "Effect_verry_s2_00");
        RegEffect("Effect_verry_s2_01", "Effect_verry_s2_01");
        RegEffect("Effect_verry_s2_02", "Effect_verry_s2_02");
        RegEffect("Effect_verry_s2_03", "Effect_verry_s2_03");
        RegEffect("Effect_verry_s2_04", "Effect_verry_s2_04");
        RegEffect("Effect_verry_s2_05", "Effect_verry_s2_05");

        // Three bullet names, one per combo swing, each registered with the same second and third
        // arguments.
        RegBullet("bulletx04031", "bulletx0102", "SCRBulletx0102");
        RegBullet("bulletx04032", "bulletx0102", "SCRBulletx0102");
        RegBullet("bulletx04033", "bulletx0102", "SCRBulletx0102");

        RegSound("char_normal_hit_sound_light_1");
        RegSound("char_normal_hit_sound_light_2");
    }

    public override void Init()
    {
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

        // Fades are keyed on "Attack", and the Attack-to-Attack entry resets the clip when it is
        // re-entered.
        RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");

        attackLen = 1.5;

        // Camera offsets differ between the player's side and the opposing side; coSkill1 frames
        // with skillCam and coSkill3 with skill1Cam.
        if(actor.bloc == eBlocType.Me)
            skillCam = CreateCam(0f, 2f, -8f);
        else
            skillCam = CreateCam(-1.3f, 1.3f, -5f);

        if(actor.bloc == eBlocType.Me)
            skill1Cam = CreateCam(0f, 1.3f, -6f);
        else
            skill1Cam = CreateCam(-1.3f, 1.3f, -5f);

        if(actor.bloc == eBlocType.Me)
            skill2Cam = CreateCam(-3f, 1.3f, -6f);
        else
            skillCam = CreateCam(-1.3f, 1.3f, -5f);
    }

    ///////////////////////////////////////////////////////////////////////////

    public override IEnumerator coAttack()
    {
        // Fires three bullets, one per swing, at 0.3s, 0.83s and 1.36s, and ends at 1.86s. Damage
        // comes only from the bullets; this coroutine makes no Damage call itself.
        int _coIndex = StartCo();

        int _attackStep = actor.grup.attackStep;

        // Override heavy level 11 for the combo, reset right before EndCo.
        actor.SetOverheavylevel(11);
        
        MoveFront(0.0);
        
        // Zero dash time is passed here because the attack is ranged.
        yield return StartCoroutine(TryRunDash(0));

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_sound_light_1");

        yield return StartCoroutine(WaitSec(0.16));

        // The group step advances at 0.16s, before the first bullet leaves at 0.3s.
        actor.grup.NextStepAttack();

        yield return StartCoroutine(WaitSec(0.14));

        ShotBullet("bulletx04031", 1.0f);

        yield return StartCoroutine(WaitSec(0.23));

        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_sound_light_2");

        yield return StartCoroutine(WaitSec(0.30));

        ShotBullet("bulletx04032", 1.0f);

        yield return StartCoroutine(WaitSec(0.23));

        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_sound_light_1");

        yield return StartCoroutine(WaitSec(0.30));

        ShotBullet("bulletx04033", 1.0f);

        yield return StartCoroutine(WaitSec(0.50));

        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);

        // Checked only after EndCo has released this attack slot.
        CheckRunSpecialSkill();
    }

    ///////////////////////////////////////////////////////////////////////////

    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        // Every attr from 1 to 5 leads to coSkill1; any other value runs nothing.
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;

        switch(actor.attr) 
        {
            case 1: { yield return StartCoroutine(coSkill1(_callType)); break; }
            case 2: { yield return StartCoroutine(coSkill1(_callType)); break; }
            case 3: { yield return StartCoroutine(coSkill1(_callType)); break; }
            case 4: { yield return StartCoroutine(coSkill1(_callType)); break; }
            case 5: { yield return StartCoroutine(coSkill1(_callType)); break; }
        }
    }

    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;

        // Every attr from 1 to 5 leads to coSkill3.
        switch(actor.attr) 
        {
            case 1: { yield return StartCoroutine(coSkill3(_callType)); break; }
            case 2: { yield return StartCoroutine(coSkill3(_callType)); break; }
            case 3: { yield return StartCoroutine(coSkill3(_callType)); break; }
            case 4: { yield return StartCoroutine(coSkill3(_callType)); break; }
            case 5: { yield return StartCoroutine(coSkill3(_callType)); break; }
        }
    }

    /// <summary>
    /// Timeline: the s1 effects start at 0.10s and follow every 0.06s until s1_18 at 0.64s. SSpeed
    /// drops to 0.7 at 0.70s, the s2 burst starts at 1.00s, and the single hit lands with s2_05 at
    /// 1.10s. The camera returns at 1.46s.
    /// </summary>
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        OverHeavyLevel(20);

        MoveFront(0.0);
        
        ChangeCamera(skillCam);
        
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        RunAni("Skill1");


        // The cut-in plays only for the player's side outside big-boss stages.
        if(actor.bloc == csCommon.eBlocType.Me &&
           csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_verry_cut");
        }

        FadeIn(0.4f, new Color(0f, 0f, 0.6f), 1.2f);

        SSpeed = 1.0f;

        yield return StartCoroutine(WaitSec(0.10));

        actor.PlayEffect("Effect_verry_s1_00");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_10");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_11");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_12");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_13");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_14");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_15");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_16");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_17");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_18");

        yield return StartCoroutine(WaitSec(0.06));

        // Slows SSpeed to 0.7 for the last stretch, and it stays there until the camera returns.
        SSpeed = 0.7f;

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1.0f, 0.6f, 0.6f);

        yield return StartCoroutine(WaitSec(0.3));

        // A light shake opens the s2 burst, and a stronger one lands on the hit.
        actor.Shake(0.1f, 5, 0.1f);

        actor.PlayEffect("Effect_verry_s2_00");

        yield return StartCoroutine(WaitSec(0.02));


        actor.PlayEffect("Effect_verry_s2_01");

        yield return StartCoroutine(WaitSec(0.02));

        actor.PlayEffect("Effect_verry_s2_02");

        yield return StartCoroutine(WaitSec(0.02));

        actor.PlayEffect("Effect_verry_s2_03");

        yield return StartCoroutine(WaitSec(0.02));

        actor.PlayEffect("Effect_verry_s2_04");

        yield return StartCoroutine(WaitSec(0.02));

        actor.PlayEffect("Effect_verry_s2_05");

        actor.Shake(0.3f, 7f, 0.15f);

        // The auto desc gets knockback 1.5 and heavyLevel 21 for this hit.
        DamageDesc dd = CreateAutoDamageDesc();

        dd.knockback = 1.5f;
        dd.heavyLevel = 21;

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.36));

        csDefaultCamera.instance.ReturnCamera();

        SSpeed = 1.0f;

        DefaultHeavyLevel();

        EndCo(_coIndex);

        actor.SetIdle();

        // Yields one more frame after the actor has gone idle.
        yield return null;
    }

    /// <summary>
    /// Plain skill with no camera or effects: the hit lands at 1.0s and the skill ends at 1.4s.
    /// </summary>
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);

        MoveFront(0.0);

        RunAni("Skill2");

        yield return StartCoroutine(WaitSec(1.0));

        DamageDesc dd = CreateAutoDamageDesc();

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.4));

        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);

        actor.SetIdle();
    }

    /// <summary>
    /// Shorter chain than coSkill1. s1_00 starts at 0s together with Effect_Eunji_Skill, and s1_18
    /// plays at 0.54s. The hit lands at 0.60s, and SSpeed and the camera are restored at 1.30s.
    /// </summary>
    public override IEnumerator coSkill3(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);

        MoveFront(0.0);

        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
        
        RunAni("Skill3");
        FadeIn(0.4f, new Color(0f, 0f, 0.6f), 0.9f);

        SSpeed = 1.0f;

        actor.PlayEffect("Effect_Eunji_Skill");
        actor.PlayEffect("Effect_verry_s1_00");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_10");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_11");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_12");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_13");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_14");

        yield return StartCoroutine(WaitSec(0.06));

        // From s1_15 onward, the chain plays at SSpeed 0.7 under the control-state sound.
        SSpeed = 0.7f;

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_state", true, 1.0f, 0.6f, 0.6f);

        actor.PlayEffect("Effect_verry_s1_15");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_16");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_17");

        yield return StartCoroutine(WaitSec(0.06));

        actor.PlayEffect("Effect_verry_s1_18");

        yield return StartCoroutine(WaitSec(0.06));

        actor.Shake(0.3f, 7f, 0.15f);

        // The auto desc is used as it is, with no field changed.
        DamageDesc dd = CreateAutoDamageDesc();

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.7));

        SSpeed = 1.0f;

        csDefaultCamera.instance.ReturnCamera();

        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);

        actor.SetIdle();
    }

    /// <summary>
    /// Plain skill: the hit lands at 1.1s and the skill ends at 1.46s, with no camera change.
    /// </summary>
    public override IEnumerator coSkill4(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);

        MoveFront(0.0);

        RunAni("Skill4");

        yield return StartCoroutine(WaitSec(1.1));

        DamageDesc dd = CreateAutoDamageDesc();

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.36));

        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);

        actor.SetIdle();
    }
}
