/*
 * Scripts a second combat character with the same coroutine pattern. InitRes registers effects,
 * bullets and sounds by name, and Init sets animation fades, attackLen and three camera rigs.
 * coAttack fires a three-bullet combo, coActiveSkill1 routes to coSkill4 and coActiveSkill2 routes
 * to coSkill3. Every action brackets its work with StartCo and EndCo on the returned index and
 * lifts the heavy level, restoring the default before EndCo. The two camera skills reset SSpeed to
 * 1 and hand the camera back before the hit lands.
 */
using System.Collections;

public class SCRx0509 : csScrActor
{


    /// <summary>
    /// Rig for coSkill3; coSkill4 switches to skill1Cam instead.
    /// </summary>
    private csCameraActor skillCam;
    private csCameraActor skill1Cam;
    private csCameraActor skill2Cam;



    public override void InitRes()
    {
        InitResBasic();

        // char

        RegEffect("Effect_kanna_s1_00", "Effect_kanna_s1_00", true);
        RegEffect("Effect_kanna_s1_01", "Effect_kanna_s1_01", true);
        RegEffect("Effect_kanna_s1_02", "Effect_kanna_s1_02", true);

        RegEffect("Effect_kanna_s2_00", "Effect_kanna_s2_00", true);



        RegEffect("Effect_kanna_cut", "Effect_kanna_cut", true);
        RegEffect("Effect_kanna_cut01", "Effect_kanna_cut01", true);


        // All three combo bullets reuse the resource bulletx0007 and the script SCRBulletx0007
        // under distinct names, one for each shot in coAttack.
        RegBullet("bulletx05091", "bulletx0007", "SCRBulletx0007");
        RegBullet("bulletx05092", "bulletx0007", "SCRBulletx0007");
        RegBullet("bulletx05093", "bulletx0007", "SCRBulletx0007");

        // The two pipe sounds alternate across the combo, and the two skill sounds are played by
        // coSkill3 and coSkill4 respectively.
        RegSound("char_normal_hit_sound_pipe_1");
        RegSound("char_normal_hit_sound_pipe_2");

        RegSound("char_normal_skill_control_debuff");
        RegSound("char_normal_skill_control_state");
    }

    public override void Init()
    {
        // Each animation is registered twice, once paired with default and once with its own name.
        // The self-paired entry adds isreset true and ispass false, and for Damaged00 it also has
        // a later starttime, 0.2 against 0.1.
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

        RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");

        attackLen = 1.5f;

        // For bloc Me, skillCam and skill1Cam sit at x -1.0, otherwise at 0.0; skill2Cam uses the
        // same offsets on both sides.
        if (actor.bloc == eBlocType.Me)
            skillCam = CreateCam(-1.0f, 1.3f, -5.5f);
        else
            skillCam = CreateCam(0.0f, 1.3f, -5.5f);

		if (actor.bloc == eBlocType.Me)
            skill1Cam = CreateCam(-1.0f, 2.0f, -7.0f);
        else
            skill1Cam = CreateCam(0.0f, 2.0f, -7.0f);

        if (actor.bloc == eBlocType.Me)
            skill2Cam = CreateCam(0.0f, 2.0f, -9.0f);
        else
            skill2Cam = CreateCam(0.0f, 2.0f, -9.0f);
    }

	/// <summary>
	/// Runs on fixed waits after any dash. NextStepAttack comes at 0.16, shot one at 0.29, Attack01
	/// at 0.65, shot two at 0.88, Attack02 at 1.31, and the third sound and shot at 1.61, with
	/// cleanup at 2.11.
	/// </summary>
	public override IEnumerator coAttack()
	{
		int _coIndex = StartCo();

		int _attackStep = actor.grup.attackStep;
        OverHeavyLevel(11);

        MoveFront(0);
        yield return StartCoroutine(TryRunDash(0));

        RunAni("Attack00");
        actor.PlaySound("char_normal_hit_sound_pipe_1");
		yield return StartCoroutine(WaitSec(0.16f));

        actor.grup.NextStepAttack();
		yield return StartCoroutine(WaitSec(0.13f));

        ShotBullet("bulletx05091");
		yield return StartCoroutine(WaitSec(0.36f));

        RunAni("Attack01");
        actor.PlaySound("char_normal_hit_sound_pipe_2");
		yield return StartCoroutine(WaitSec(0.23f));

        ShotBullet("bulletx05092");
		yield return StartCoroutine(WaitSec(0.43f));

        RunAni("Attack02");
		yield return StartCoroutine(WaitSec(0.3f));
        // Here the sound waits 0.3 after Attack02 and plays together with the third shot, whereas
        // the first two sounds start with their animations.
        actor.PlaySound("char_normal_hit_sound_pipe_1");

        ShotBullet("bulletx05093");
		yield return StartCoroutine(WaitSec(0.5f));

        actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);

        CheckRunSpecialSkill();
	}

    /// <summary>
    /// Removes this actor's step, maps the auto flag to a call type and, for attr 1 to 5, runs
    /// coSkill4. Any other attr ends the coroutine without a skill.
    /// </summary>
    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = (argIsAuto ? eSkillCallType.Auto : eSkillCallType.PlyAction);

        switch (actor.attr)
        {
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
    /// Damage lands at 0.9 with the shake right after it. Recovery lasts 0.76, and the final yield
    /// holds the coroutine one more frame after SetIdle.
    /// </summary>
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);

        MoveFront(0);
        RunAni("Skill1");

        yield return StartCoroutine(WaitSec(0.9f));
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);

        actor.Shake(0.3f, 5f, 0.15f);

        yield return StartCoroutine(WaitSec(0.76f));

        actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
        actor.SetIdle();


        yield return null;
    }

	/// <summary>
	/// A plain hit at 0.6, followed by 0.7 of recovery.
	/// </summary>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();
        actor.SetOverheavylevel(20);

        MoveFront(0);
        RunAni("Skill2");

        yield return StartCoroutine(WaitSec(0.6f));
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);

        yield return StartCoroutine(WaitSec(0.7f));

        actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
        actor.SetIdle();
	}

	/// <summary>
	/// At the start it switches to skillCam, shows the optional cut-in, fades to purple and sets
	/// SSpeed to 0.7 with three effects and the debuff sound. At 1.2, SSpeed resets, the shake
	/// plays, the camera returns and damage lands, and it ends at 2.0.
	/// </summary>
	public override IEnumerator coSkill3(eSkillCallType argCallType)
	{
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);

        MoveFront(0);

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        RunAni("Skill3");

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
            actor.PlayEffect("Effect_kanna_cut");

		FadeIn(0.4f, new UnityEngine.Color(0.3f, 0.0f, 0.4f), 0.7f);
        SSpeed = 0.7f;

        // Uses the PlayEffect overload that takes ePlayEffectAttackType.My, 1.0 and two zero
        // vectors; coSkill4 replays this effect with the same arguments.
        actor.PlayEffect("Effect_kanna_s1_00", csActor2.ePlayEffectAttackType.My, 1.0f, new UnityEngine.Vector3(0f, 0f, 0f), new UnityEngine.Vector3(0f, 0f, 0f));
        actor.PlayEffect("Effect_kanna_s1_01");
        actor.PlayEffect("Effect_kanna_s1_02");

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_debuff", true, 1f, 0.6f, 0.6f);

        yield return StartCoroutine(WaitSec(1.2f));

        SSpeed = 1.0f;

		actor.Shake(0.3f, 5f, 0.15f);
        
        csDefaultCamera.instance.ReturnCamera();

		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);

        yield return StartCoroutine(WaitSec(0.8f));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
	}

	/// <summary>
	/// Switches to skill1Cam before MoveFront and lowers SSpeed before the fade. SSpeed resets and
	/// Effect_kanna_s1_00 replays at 0.9, the camera returns at 1.2, shake and damage land at 1.6,
	/// and it ends at 2.0.
	/// </summary>
	public override IEnumerator coSkill4(eSkillCallType argCallType)
	{
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);

        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        MoveFront(0);
        RunAni("Skill4");

        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
            actor.PlayEffect("Effect_kanna_cut01");

        SSpeed = 0.7f;
		// Uses the same colour as the fade in coSkill3, but with 1.2 as the last argument instead
		// of 0.7.
		FadeIn(0.4f, new UnityEngine.Color(0.3f, 0.0f, 0.4f), 1.2f);
        actor.PlayEffect("Effect_kanna_s2_00");

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_state", true, 1f, 0.6f, 0.6f);

        yield return StartCoroutine(WaitSec(0.9f));

        SSpeed = 1.0f;

        actor.PlayEffect("Effect_kanna_s1_00", csActor2.ePlayEffectAttackType.My, 1.0f, new UnityEngine.Vector3(0f, 0f, 0f), new UnityEngine.Vector3(0f, 0f, 0f));

        yield return StartCoroutine(WaitSec(0.3f));

        csDefaultCamera.instance.ReturnCamera();

        yield return StartCoroutine(WaitSec(0.4f));

        actor.Shake(0.3f, 5f, 0.15f);

        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.4f));

        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
	}
}
