/*
 * Drives a second combat character as Unity coroutines on csScrActor, with effect and sound
 * registration, fade settings and two bloc-dependent cameras set up before any sequence runs.
 * coAttack plays a three-hit combo, each hit with a trail effect. coActiveSkill1 sends attribute 1
 * to coSkill4 and attributes 2 to 5 to coSkill1, while coActiveSkill2 sends 1 to 5 to coSkill2.
 * The combat sequences pair StartCo and EndCo and bracket a raised heavy level with
 * SetDefaultHeavyLevel. The demo coroutines replay the combo and the first skill's visuals without
 * Damage or group step calls; they drive the static csAniSpeedControlKey.sspeed instead of SSpeed,
 * and the first skill's demo is split across two coroutines.
 */
using UnityEngine;
using System.Collections;

public class SCRx0108 : csScrActor
{
    /// <summary>
    /// skillCam is used by coSkill4 and skill1Cam by coSkill1 and coSkill2; their offsets depend on
    /// bloc, as set in Init.
    /// </summary>
    csCameraActor skillCam;
    csCameraActor skill1Cam;
    public override void InitRes()
    {
        InitResBasic();

        RegEffect("Effect_jack_cut");
        RegEffect("Effect_jack_cut1");
        RegEffect("Effect_jack_s1_00", "Effect_jack_s1_00", true);
        RegEffect("Effect_jack_s1_10", "Effect_jack_s1_10", true);
        RegEffect("Effect_jack_s1_11", "Effect_jack_s1_11", true);
        RegEffect("Effect_jack_s1_12", "Effect_jack_s1_12", true);
        // Three trail names all register the same second name; coAttack plays the first for swing
        // one and the second for swings two and three.
        RegEffect("attack_tail01", "Effect_attack_tail02", true);
        RegEffect("attack_tail02", "Effect_attack_tail02", true);
        RegEffect("attack_tail03", "Effect_attack_tail02", true);
        RegEffect("Effect_jack_s3_01", "Effect_jack_s3_01", true);
        RegEffect("Effect_jack_s3_02", "Effect_jack_s3_02", true);
		
		RegEffect("Effect_jack_attack00", "Effect_jack_attack00", true);
		RegEffect("Effect_jack_attack01", "Effect_jack_attack01", true);
		// The third attack name is registered against the first attack's resource name.
		RegEffect("Effect_jack_attack02", "Effect_jack_attack00", true);
		
        RegSound("char_normal_hit_attack_club_1");
        RegSound("char_normal_hit_attack_fist_1");
        RegSound("char_normal_skill_defence_shield");
        RegSound("char_normal_skill_attack_hit");
    }
    public override void Init()
    {
        RegAniFade("Damaged00", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", @"{ ""fadetime"" : 0.05, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.2 }");
        RegAniFade("Attack00", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
        RegAniFade("Attack01", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
        RegAniFade("Attack02", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");

        attackLen = 1.5f;

        // For eBlocType.Me the cameras sit at (-1, 1.3, -10) and (0, 1.3, -6); for any other bloc
        // both use (-1.3, 1.3, -5).
        if(actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(-1f, 1.3f, -10f);
        }else
        {
            skillCam = CreateCam(-1.3f, 1.3f, -5f);
        }

        if(actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(0f, 1.3f, -6f);
        }
        else
        {
            skill1Cam = CreateCam(-1.3f, 1.3f, -5f );
        }
    }
    /// <summary>
    /// Unlike the effects-first order in the earlier character, each swing waits before its trail,
    /// effect and sound play. Hits land 0.16 + 0.07 = 0.23 after Attack00, 0.1 + 0.1 = 0.2 after
    /// Attack01 and 0.2 + 0.1 = 0.3 after Attack02. Every hit uses the same descriptor overrides.
    /// </summary>
    public override IEnumerator coAttack()
    {
        int _coIndex = StartCo();
        int _attackStep = actor.grup.attackStep;

        actor.SetOverheavylevel(15);

        yield return StartCoroutine(TryRunDash(0.1));

        RunAni("Attack00");
        yield return StartCoroutine(WaitSec(0.16));
        actor.PlayEffect("attack_tail01", csActor2.ePlayEffectAttackType.My, 1, Vector3.zero, Vector3.zero, false, 0);
        actor.PlayEffect("Effect_jack_attack00", 0, 0, 0);
        actor.PlaySound("char_normal_hit_attack_club_1");
        // The group's attack step advances once, after the first swing's visuals and before its
        // damage.
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(0.07));

        DamageDesc dd;
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.23));

        yield return StartCoroutine(TryRunDash(0.1));

        RunAni("Attack01");
        yield return StartCoroutine(WaitSec(0.1));
        actor.PlayEffect("attack_tail02", csActor2.ePlayEffectAttackType.My, 1, Vector3.zero, Vector3.zero, false, 0);
        actor.PlayEffect("Effect_jack_attack01", 0, 0, 0);
        actor.PlaySound("char_normal_hit_attack_fist_1");
        yield return StartCoroutine(WaitSec(0.1));

        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.26));

        yield return StartCoroutine(TryRunDash(0.1));

        RunAni("Attack02");
        yield return StartCoroutine(WaitSec(0.2));
        actor.PlayEffect("attack_tail02", csActor2.ePlayEffectAttackType.My, 1, Vector3.zero, Vector3.zero, false, 0);
        actor.PlayEffect("Effect_jack_attack02", 0, 0, 0);
        actor.PlaySound("char_normal_hit_attack_club_1");
        yield return StartCoroutine(WaitSec(0.1));

        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.36));

        // Restored 0.36 after the third hit; EndCo follows after another 0.5, and
        // CheckRunSpecialSkill runs only once EndCo has been called.
        actor.SetDefaultHeavyLevel();

        yield return StartCoroutine(WaitSec(0.5));
        EndCo(_coIndex);

        CheckRunSpecialSkill();
    }
	/// <summary>
	/// Attribute 1 waits on coSkill4 and attributes 2 to 5 on coSkill1; any other value ends with
	/// no skill.
	/// </summary>
	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;

        switch(actor.attr)
        {
            case 1:
			    yield return StartCoroutine(coSkill4( _callType ));
                break;
            case 2:
			    yield return StartCoroutine(coSkill1( _callType ));
                break;
            case 3:
			    yield return StartCoroutine(coSkill1( _callType ));
                break;
            case 4:
			    yield return StartCoroutine(coSkill1( _callType ));
                break;
            case 5:
			    yield return StartCoroutine(coSkill1( _callType ));
                break;
        }
		yield break;
	}
	/// <summary>
	/// Every attribute from 1 to 5 waits on coSkill2, and other values run nothing.
	/// </summary>
	public override IEnumerator coActiveSkill2(bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;

        switch(actor.attr)
        {
            case 1:
			    yield return StartCoroutine(coSkill2( _callType ));
                break;
            case 2:
			    yield return StartCoroutine(coSkill2( _callType ));
                break;
            case 3:
			    yield return StartCoroutine(coSkill2( _callType ));
                break;
            case 4:
			    yield return StartCoroutine(coSkill2( _callType ));
                break;
            case 5:
			    yield return StartCoroutine(coSkill2( _callType ));
                break;
        }
		yield break;
	}

    /// <summary>
    /// The skill runs at speed 0.5 from the Skill1 start. At 0.4 the camera returns and the speed
    /// rises to 0.7 as three effects fire. The hit lands 0.1 later, 0.5 in total, and speed returns
    /// to 1 after another 0.3.
    /// </summary>
    public override IEnumerator coSkill1( eSkillCallType argCallType )
    {
        int _coIndex = StartCo();

        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        actor.SetOverheavylevel(20);

        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        yield return StartCoroutine(TryRunDash(0.15));

        RunAni("Skill1");

        SSpeed = 0.5;
        FadeIn(0.1, new Color(0.5f, 0.3f, 0), 0.6);

        if(actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_jack_cut", 0, 0, 0);
        }

        yield return StartCoroutine(WaitSec(0.4));
        csDefaultCamera.instance.ReturnCamera();

        SSpeed = 0.7;
        actor.PlayEffect("Effect_jack_s1_10");
        actor.PlayEffect("Effect_jack_s1_11");
        actor.PlayEffect("Effect_jack_s1_12");

        actor.PlaySound("char_normal_skill_defence_shield");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1, 0.6f, 0.6f);

        yield return StartCoroutine(WaitSec(0.1));
        actor.Shake(0.4, 7f, 0.25f);

        // The same overrides as the blunt skills, except the tag here is LightAttack.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5f;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        dd.tag = DamageDesc.eDamageTag.LightAttack;
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.3));
        SSpeed = 1;

        yield return StartCoroutine(WaitSec(0.2));
        EndCo(_coIndex);
        actor.SetDefaultHeavyLevel();
        actor.SetIdle();
    }
    /// <summary>
    /// Uses skill1Cam with a long 0.8 black fade. Speed stays 1 for 0.8, then drops to 0.7, and the
    /// hit lands 0.2 later, at 1.0. The camera returns 0.2 after the hit, and the heavy level is
    /// restored after a further 0.466.
    /// </summary>
    public override IEnumerator coSkill2( eSkillCallType argCallType )
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront(0);

        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        RunAni("Skill2");

        SSpeed = 1;
        FadeIn(0.8, new Color(0f, 0f, 0f), 1.2);
    
        if(actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_jack_cut1", 0, 0, 0);
        }

        yield return StartCoroutine(WaitSec(0.8));
        SSpeed = 0.7;
        yield return StartCoroutine(WaitSec(0.2));

        actor.Shake(0.4, 6f, 0.2);
        // The second numeric argument, 0.4, is the only nonzero offset among these effect calls,
        // applied to both effects at the hit.
        actor.PlayEffect("Effect_jack_s3_01", 0, 0.4, 0);
        actor.PlayEffect("Effect_jack_s3_02", 0, 0.4, 0);
        actor.PlaySound("char_normal_skill_defence_shield");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1, 0.6f, 0.6f);

        // The auto descriptor is applied without overrides.
        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.2));
        csDefaultCamera.instance.ReturnCamera();

        SSpeed = 1;
        yield return StartCoroutine(WaitSec(0.466));
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// The plainest sequence: no camera, effect, sound or speed change, one auto-descriptor hit 0.8
    /// after Skill3 starts, then the heavy level is restored 0.36 later.
    /// </summary>
    public override IEnumerator coSkill3( eSkillCallType argCallType )
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront(0);

        RunAni("Skill3");

        yield return StartCoroutine(WaitSec(0.8));

        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.36));
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }
    /// <summary>
    /// Speed stays 1 for 0.4 and then drops to 0.7. After 0.2 more, 0.6 in total, motion blur
    /// starts and the hit lands. The camera returns 0.2 after the hit, and blur stops 0.566 after
    /// that.
    /// </summary>
    public override IEnumerator coSkill4( eSkillCallType argCallType )
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront(0);

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");

        RunAni("Skill4");
        SSpeed = 1;
        FadeIn(0.3, new Color(0, 0, 0), 0.7);
        yield return StartCoroutine(WaitSec(0.4));

        SSpeed = 0.7;
        yield return StartCoroutine(WaitSec(0.2));

        RunMotionBlur(0.4);

        actor.Shake(0.4, 7f, 0.25f);
        actor.PlayEffect("Effect_jack_s1_00");
        actor.PlaySound("char_normal_skill_defence_shield");

        // isDown is set to true only in this skill; heavyLevel 21 and knockback 1 match the other
        // heavy skills.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.heavyLevel = 21;
        dd.knockback = 1;
        dd.isDown = true;
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.2));
        csDefaultCamera.instance.ReturnCamera();

        SSpeed = 1;
        yield return StartCoroutine(WaitSec(0.566));
        StopMotionBlur();
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }
    /// <summary>
    /// Replays coAttack's animations, trails, effects and sounds with the same waits. Back-to-back
    /// waits such as 0.07 then 0.23 keep the original 0.3 gap where Damage used to fall. It has no
    /// dash, heavy level, group step or damage, and it ends 0.1 after the third swing with SetIdle.
    /// </summary>
    public IEnumerator coDemoAttack()
    {
        int _coIndex = StartCo();
        // Marks the actor's status as "demo" before anything plays.
        actor.nowStatus = "demo";

        RunAni("Attack00");
        yield return StartCoroutine(WaitSec(0.16));
        actor.PlayEffect("attack_tail01", csActor2.ePlayEffectAttackType.My, 1, Vector3.zero, Vector3.zero, false, 0);
        actor.PlayEffect("Effect_jack_attack00", 0, 0, 0);
        actor.PlaySound("char_normal_hit_attack_club_1");
        yield return StartCoroutine(WaitSec(0.07));
        yield return StartCoroutine(WaitSec(0.23));

        RunAni("Attack01");
        yield return StartCoroutine(WaitSec(0.1));
        actor.PlayEffect("attack_tail02", csActor2.ePlayEffectAttackType.My, 1, Vector3.zero, Vector3.zero, false, 0);
        actor.PlayEffect("Effect_jack_attack01", 0, 0, 0);
        actor.PlaySound("char_normal_hit_attack_fist_1");
        yield return StartCoroutine(WaitSec(0.1));
        yield return StartCoroutine(WaitSec(0.26));

        RunAni("Attack02");
        yield return StartCoroutine(WaitSec(0.2));
        actor.PlayEffect("attack_tail02", csActor2.ePlayEffectAttackType.My, 1, Vector3.zero, Vector3.zero, false, 0);
        actor.PlayEffect("Effect_jack_attack02", 0, 0, 0);
        actor.PlaySound("char_normal_hit_attack_club_1");
        yield return StartCoroutine(WaitSec(0.1));

        EndCo(_coIndex);
        actor.SetIdle();
    }
    /// <summary>
    /// First half of the first skill's demo: Skill1 plays with the static speed at 0.5 for 0.25,
    /// then the speed is set to 0. The coroutine ends by setting isRunCo false with no EndCo call.
    /// </summary>
    public IEnumerator coDemoSkill1_0()
    {
        int _coIndex = StartCo();
        actor.nowStatus = "demo";

        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        RunAni("Skill1");
        csAniSpeedControlKey.sspeed = 0.5;

		yield return StartCoroutine(WaitSec(0.25));
        csAniSpeedControlKey.sspeed = 0;

        isRunCo = false;
    }
    /// <summary>
    /// Second half, with no StartCo of its own. About 0.15 more at speed 0.5 brings the total to
    /// 0.25 + 0.15 = 0.4, the same time coSkill1 spends at 0.5 before switching to 0.7. From there
    /// it repeats coSkill1's effects, shake and speed steps without damage or camera changes.
    /// </summary>
    public IEnumerator coDemoSkill1_1()
    {
        csAniSpeedControlKey.sspeed = 0.5;

		yield return StartCoroutine(WaitSec(0.15000000000000002));
        csAniSpeedControlKey.sspeed = 0.7;

        actor.PlayEffect("Effect_jack_s1_10");
        actor.PlayEffect("Effect_jack_s1_11");
        actor.PlayEffect("Effect_jack_s1_12");

        actor.PlaySound("char_normal_skill_attack_hit");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1, 0.6f, 0.6f);
		yield return StartCoroutine(WaitSec(0.1));

        actor.Shake(0.4, 7f, 0.25f);
		yield return StartCoroutine(WaitSec(0.3));
        csAniSpeedControlKey.sspeed = 1;

		yield return StartCoroutine(WaitSec(0.2));
        actor.SetIdle();

        // Cleared after SetIdle, the same flag the first half clears.
        isRunCo = false;
    }
}
