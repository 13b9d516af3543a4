/*
 * Scripts one combat character's actions as Unity coroutines. InitRes registers the effects,
 * bullets and sounds that the later methods play by name, and Init builds three camera rigs.
 * coAttack plays a three-shot basic combo, while coActiveSkill1 and coActiveSkill2 route to
 * coSkill2 and coSkill3. Each action coroutine brackets its work between StartCo and EndCo, using
 * the index StartCo returned, and raises the actor's heavy level for the duration, restoring the
 * default before EndCo. The camera skills also put SSpeed and motion blur back before leaving the
 * actor idle.
 */
using System.Collections;


public class SCRx0508 : csScrActor
{
    /// <summary>
    /// Camera rig that coSkill2 and coSkill3 switch to; it is released through
    /// csDefaultCamera.instance.ReturnCamera.
    /// </summary>
    private csCameraActor skillCam;
    /// <summary>
    /// Built in Init with a farther z offset (-7.0) than skillCam.
    /// </summary>
    private csCameraActor skill1Cam;
    private csCameraActor skill2Cam;


    /// <summary>
    /// Builds the three rigs from x, y and z offsets chosen by bloc. The cameras are created before
    /// base.Init is called.
    /// </summary>
    public override void Init()
    {
        if (actor.bloc == eBlocType.Me)
            skillCam = CreateCam(1.3f, 1.3f, -5.5f);
        else
            skillCam = CreateCam(1.3f, 1.3f, -5.5f);
        if (actor.bloc == eBlocType.Me)
            skill1Cam = CreateCam(1.3f, 1.3f, -7.0f);
        else
            skill1Cam = CreateCam(1.3f, 1.3f, -7.0f);
        if (actor.bloc == eBlocType.Me)
            skill2Cam = CreateCam(0.0f, 1.3f, -10.0f);
        else
            skill2Cam = CreateCam(0.0f, 1.3f, -10.0f);

        base.Init();
    }

    /// <summary>
    /// Starts from InitResBasic, then maps play names to resources. Several names share one
    /// resource so that a skill can address each burst by its own name: jaken_10_00, jaken_10_01
    /// and jaken_10_02 all load Effect_jaken_s1_00, and coSkill2 plays them in three successive
    /// bursts.
    /// </summary>
    public override void InitRes()
    {
        InitResBasic();

        // jaken


        RegEffect("Effect_jaken_cut", "Effect_jaken_cut", true);
        RegEffect("Effect_jaken_cut01", "Effect_jaken_cut01", true);

        RegEffect("Effect_jaken_s1_00", "Effect_jaken_s1_00", true);
        RegEffect("jaken_10_00", "Effect_jaken_s1_00", true);
        RegEffect("jaken_10_01", "Effect_jaken_s1_00", true);
        RegEffect("jaken_10_02", "Effect_jaken_s1_00", true);

        RegEffect("Effect_jaken_s1_01", "Effect_jaken_s1_01", true);
        RegEffect("jaken_10_10", "Effect_jaken_s1_01", true);
        RegEffect("jaken_10_11", "Effect_jaken_s1_01", true);
        RegEffect("jaken_10_12", "Effect_jaken_s1_01", true);

        RegEffect("Effect_jaken_s1_10", "Effect_jaken_s1_10", true);

        RegEffect("jaken_11_00", "Effect_jaken_s1_11", true);
        RegEffect("jaken_11_01", "Effect_jaken_s1_11", true);
        RegEffect("jaken_11_02", "Effect_jaken_s1_11", true);

        RegEffect("jaken_12_00", "Effect_jaken_s1_12", true);
        RegEffect("jaken_12_01", "Effect_jaken_s1_12", true);
        RegEffect("jaken_12_02", "Effect_jaken_s1_12", true);

        // RegEffectMulty registers a further name over an already registered resource, with the
        // extra argument 10. These are the names that coSkill2 (jaken_s1_*) and coSkill3
        // (jaken_s2_*) pass to PlayEffectAutoTargets.
        RegEffectMulty("jaken_s1_00", "Effect_jaken_s1_00", 10, true);
        RegEffectMulty("jaken_s1_01", "Effect_jaken_s1_01", 10, true);
        RegEffectMulty("jaken_s1_10", "Effect_jaken_s1_10", 10, true);

        RegEffect("Effect_jaken_s2_00", "Effect_jaken_s2_00", true);
        RegEffectMulty("jaken_s2_00", "Effect_jaken_s2_00", 10, true);
        RegEffect("Effect_jaken_s2_01", "Effect_jaken_s2_01", true);

        RegEffectMulty("jaken_s2_01", "Effect_jaken_s2_01", 10, true);
        RegEffect("Effect_jaken_s2_03", "Effect_jaken_s2_03", true);


        // The three combo bullets share the resource bulletx0508 and the script SCRBulletx0102 and
        // differ only by name, one for each shot in coAttack. bulletx0508s1 pairs the same
        // resource with the SCRBulletx0102s1 script.
        RegBullet("bulletx05081", "bulletx0508", "SCRBulletx0102");
        RegBullet("bulletx05082", "bulletx0508", "SCRBulletx0102");
        RegBullet("bulletx05083", "bulletx0508", "SCRBulletx0102");
        RegBullet("bulletx0508s1", "bulletx0508", "SCRBulletx0102s1");

        


        RegSound("char_normal_hit_attack_arrow_1");
        RegSound("char_normal_hit_attack_arrow_2");

        RegSound("char_normal_skill_attack_hit");

    }

	/// <summary>
	/// After any dash from TryRunDash finishes, the combo runs on fixed waits. Attack00 starts at
	/// 0, NextStepAttack runs at 0.16, shot one at 0.2, Attack01 at 0.4, shot two at 0.6, Attack02
	/// at 0.8, shot three at 1.1, and cleanup at 1.4 by the summed WaitSec values. It ends with
	/// CheckRunSpecialSkill after EndCo rather than with SetIdle.
	/// </summary>
	public override IEnumerator coAttack()
	{
        MoveFront(0);
		int _coIndex = StartCo();

		int _attackStep = actor.grup.attackStep;

        // Raises the heavy level to 11 for the combo; SetDefaultHeavyLevel near the end undoes it,
        // so any new exit path must restore it as well.
        OverHeavyLevel(11);
		
        yield return StartCoroutine(TryRunDash(0));

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_attack_arrow_1");
		yield return StartCoroutine(WaitSec(0.16f));

        // Advances the group's attack step 0.16 into the combo, before the first bullet leaves.
        actor.grup.NextStepAttack();
		yield return StartCoroutine(WaitSec(0.04f));

        ShotBullet("bulletx05081");
		yield return StartCoroutine(WaitSec(0.2f));

        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_attack_arrow_2");
		yield return StartCoroutine(WaitSec(0.2f));

        ShotBullet("bulletx05082");
		yield return StartCoroutine(WaitSec(0.2f));

        RunAni("Attack02");
        actor.PlaySound("char_normal_hit_attack_arrow_1");
		yield return StartCoroutine(WaitSec(0.3f));

        ShotBullet("bulletx05083");
		yield return StartCoroutine(WaitSec(0.3f));

        actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);

        CheckRunSpecialSkill();
	}


    /// <summary>
    /// Takes this actor's step out of the group order first, then turns the auto flag into a call
    /// type. For attr 1 to 5 it runs coSkill2 to completion; any other attr matches no case, so the
    /// coroutine ends without acting.
    /// </summary>
    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = (argIsAuto ? eSkillCallType.Auto : eSkillCallType.PlyAction);

        switch (actor.attr)
        {
            case 1:
                yield return StartCoroutine(coSkill2(_callType));
                break;
            case 2:
                yield return StartCoroutine(coSkill2(_callType));
                break;
            case 3:
                yield return StartCoroutine(coSkill2(_callType));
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
    /// Same shape as coActiveSkill1, but every matching attr runs coSkill3.
    /// </summary>
    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = (argIsAuto ? eSkillCallType.Auto : eSkillCallType.PlyAction);

        switch (actor.attr)
        {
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
                yield return StartCoroutine(coSkill3(_callType));
                break;
            case 5:
                yield return StartCoroutine(coSkill3(_callType));
                break;
        }
    }


	/// <summary>
	/// A plain hit. After Skill1 plays for 1.0, the shake and a default damage descriptor land
	/// together, followed by 0.4 of recovery. Heavy level, coroutine slot and idle state are then
	/// restored in that order.
	/// </summary>
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);

        MoveFront(0);
        RunAni("Skill1");

        yield return StartCoroutine(WaitSec(1.0f));
        actor.Shake(0.3f, 5f, 0.15f);


        DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
        yield return StartCoroutine(WaitSec(0.4f));
        
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
	}

	/// <summary>
	/// After the camera switch, the optional cut-in and a blue fade run with SSpeed at 0.7. At 0.7
	/// the default camera returns and motion blur starts. Three effect bursts follow 0.06 apart,
	/// with damage on the third, and after 0.51 more the blur stops and SSpeed returns to 1, for
	/// 1.33 of waits in total.
	/// </summary>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);

        MoveFront(0);

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        RunAni("Skill2");

        // The cut-in plays only when bloc is Me and the stage is not a big boss stage; the rest of
        // the skill runs the same either way.
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
            actor.PlayEffect("Effect_jaken_cut");

        FadeIn(0.3f, new UnityEngine.Color(0.0f, 0.0f, 0.5f), 0.8f);
        // SSpeed stays 0.7 until it is set back to 1 at the end, so any early exit added here
        // would leave it slowed.
        SSpeed = 0.7f;

        yield return StartCoroutine(WaitSec(0.7f));
        csDefaultCamera.instance.ReturnCamera();


        RunMotionBlur(0.4f);

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);

        actor.PlayEffectAutoTargets("jaken_s1_10");

        actor.PlayEffect("jaken_11_00");
        actor.PlayEffect("jaken_12_00");

        actor.PlayEffect("jaken_10_00", 0, 0, 7);
        actor.PlayEffect("jaken_10_10", 0, 0, 7);

        yield return StartCoroutine(WaitSec(0.06f));

        actor.Shake(0.6f, 9f, 0.25f);
        actor.PlayEffect("jaken_11_01", 0, 0, 2);
        actor.PlayEffect("jaken_12_01", 0, 0, 2);

        actor.PlayEffect("jaken_10_01", 0, 0, 9);
        actor.PlayEffect("jaken_10_11", 0, 0, 9);
        
        yield return StartCoroutine(WaitSec(0.06f));

        actor.PlayEffect("jaken_11_02", 0, 0, 4);
        actor.PlayEffect("jaken_12_02", 0, 0, 4);

        actor.PlayEffectAutoTargets("jaken_s1_00");
        actor.PlayEffectAutoTargets("jaken_s1_01");

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);

        // Starts from CreateAutoDamageDesc and overrides hitStun 0.5, knockback 1 and the
        // BluntAttack tag. heavyLevel 21 is one above the 20 the actor holds during the skill.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5f;
        dd.heavyLevel = 21;
        dd.knockback = 1f;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
		Damage(dd);

        yield return StartCoroutine(WaitSec(0.51f));

        StopMotionBlur();
        SSpeed = 1f;
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }


	/// <summary>
	/// Unlike coSkill2, the camera returns only after damage is applied. The waits add up to 1.96:
	/// blur and shake at 1.1 after the slowed wind-up, jaken_s2_00 at 1.2, and jaken_s2_01 with
	/// damage at 1.23. SSpeed goes back to 1 at 1.46, and the blur stops at the end.
	/// </summary>
	public override IEnumerator coSkill3(eSkillCallType argCallType)
	{
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);

        MoveFront(0);

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        RunAni("Skill3");

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
            actor.PlayEffect("Effect_jaken_cut01");

        FadeIn(0.3f, new UnityEngine.Color(0.0f, 0.0f, 0.5f), 0.7f);
        SSpeed = 0.7f;

        yield return StartCoroutine(WaitSec(0.5f));

        SSpeed = 0.7f;

        yield return StartCoroutine(WaitSec(0.6f));

        RunMotionBlur(0.4f);



        actor.PlayEffect("Effect_jaken_s2_03");

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);

        actor.Shake(0.5f, 10.0f, 0.3f);

        yield return StartCoroutine(WaitSec(0.1f));

        actor.PlayEffectAutoTargets("jaken_s2_00");

        yield return StartCoroutine(WaitSec(0.03f));
        
        actor.PlayEffectAutoTargets("jaken_s2_01");



        // Uses the same overrides as coSkill2: hitStun 0.5, heavyLevel 21, knockback 1 and
        // BluntAttack.
        DamageDesc dd = CreateAutoDamageDesc();
		dd.hitStun = 0.5f;
        dd.heavyLevel = 21;
        dd.knockback = 1f;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
		Damage(dd);

        csDefaultCamera.instance.ReturnCamera();

        yield return StartCoroutine(WaitSec(0.23f));

        SSpeed = 1.0f;

        yield return StartCoroutine(WaitSec(0.5f));

        // Blur is stopped 0.5 after SSpeed resets, and only then is the heavy level restored and
        // the slot ended.
        StopMotionBlur();

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
	}

	/// <summary>
	/// Same shape as coSkill1 but with Skill4: damage lands at 0.8 with no shake, then 0.6 of
	/// recovery.
	/// </summary>
	public override IEnumerator coSkill4(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();
        actor.SetOverheavylevel(20);

        MoveFront(0);
        RunAni("Skill4");

        yield return StartCoroutine(WaitSec(0.8f));
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
        yield return StartCoroutine(WaitSec(0.6f));

        actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
        actor.SetIdle();
	}
}
