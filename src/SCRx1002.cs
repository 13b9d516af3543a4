/*
 * Scripts one combat character on top of csScrActor. InitRes registers the effects, bullets and
 * sounds that the other methods later play by key. Init registers animation fade rules, the attack
 * length and three skill cameras. coAttack runs a three-hit combo that fires one registered bullet
 * per hit. coActiveSkill1 and coActiveSkill2 drop the actor's queued attack step and then run
 * coSkill1 or coSkill2. The attack and skill coroutines wrap their work in StartCo and EndCo,
 * raise a heavy level at the start and reset it to the default before ending, and their timed
 * waits set when each effect, hit and shake lands.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx1002 : csScrActor
{
	/// <summary>
	/// Camera at offset (0, 2, -5.5), built in Init and switched to at the start of coSkill1.
	/// </summary>
	private csCameraActor skillCam;
	/// <summary>
	/// Camera at offset (0, 2, -6.5), switched to at the start of coSkill2.
	/// </summary>
	private csCameraActor skill1Cam;
	/// <summary>
	/// Widest of the three cameras, at offset (0, 2, -8).
	/// </summary>
	private csCameraActor skill2Cam;

	/// <summary>
	/// Later methods look up every key registered here by name: effects through PlayEffect, bullets
	/// through ShotBullet, and sounds through PlaySound or PlayEffectSoundEx. Renaming a key on one
	/// side means renaming it on the other.
	/// </summary>
	public override void InitRes()
	{
		InitResBasic();

		RegEffect("Effect_arina_cut00", "Effect_arina_cut00", true);
		RegEffect("Effect_arina_s1_00", "Effect_arina_s1_00", true);
		RegEffect("Effect_attack_tail03", "Effect_attack_tail03", true);
		RegEffect("Effect_arina_s2_00", "Effect_arina_s2_00", true);
		RegEffect("Effect_arina_s2_01", "Effect_arina_s2_01", true);
		RegEffect("Effect_arina_s2_02", "Effect_arina_s2_02", true);
		RegEffect("Effect_attack_tail05", "Effect_attack_tail05", true);
		
		// All three bullet keys map to the same asset and script type, and each hit of coAttack
		// fires its own key.
		RegBullet("bulletx08061", "bulletx0007", "SCRBulletx0007");
		RegBullet("bulletx08062", "bulletx0007", "SCRBulletx0007");
		RegBullet("bulletx08063", "bulletx0007", "SCRBulletx0007");

		//. 사운드 관련
		RegSound ("char_normal_hit_sound_pipe_1");
		RegSound ("char_normal_hit_sound_pipe_2");
		RegSound ("char_normal_skill_attack_hit");
		RegSound ("char_normal_skill_control_ability_improve");
	}

	public override void Init()
	{
		// Damaged00 gets two fade rules, keyed by the second argument. The self-keyed rule also
		// sets isreset and ispass, and it starts at 0.2 instead of 0.1.
		RegAniFade("Damaged00","default","{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade("Damaged00","Damaged00","{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

		RegAniFade("Attack","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack","Attack","{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");

		attackLen = 1.5;

		// Both branches build the same camera, so this actor's side does not change the view.
		if(actor.bloc == eBlocType.Me)
			skillCam = CreateCam(0.0f,2.0f,-5.5f);
		else
			skillCam = CreateCam(0.0f,2.0f,-5.5f);

		if(actor.bloc == eBlocType.Me)
			skill1Cam = CreateCam(0.0f,2.0f,-6.5f);
		else
			skill1Cam = CreateCam(0.0f,2.0f,-6.5f);

		if(actor.bloc == eBlocType.Me)
			skill2Cam = CreateCam(0.0f,2.0f,-8f);
		else
			skill2Cam = CreateCam(0.0f,2.0f,-8f);
	}

	/// <summary>
	/// Three-hit combo paced by waits. The first bullet leaves 0.2 s after the first animation
	/// (0.16 + 0.04), the second at 1.03 s (after 0.43 + 0.4 more), and the third at 1.49 s (after
	/// 0.26 + 0.2 more). The combo then ends 0.8 s later, at about 2.29 s.
	/// </summary>
	public override IEnumerator coAttack()
	{
		int _coIndex = StartCo ();

		int _attackStep = actor.grup.attackStep;
		// Heavy level 11 is held for the whole combo, until SetDefaultHeavyLevel near the end.
		OverHeavyLevel(11);

		MoveFront ();
		// The first animation waits until the dash coroutine, started with time 0, has finished.
		yield return StartCoroutine (TryRunDash (0d));
		RunAni ("Attack00");

		actor.PlaySound ("char_normal_hit_sound_pipe_1");


		yield return StartCoroutine(WaitSec(0.16)); 
		// Advances the group's attack step 0.16 s into the first swing, before any bullet is
		// fired.
		actor.grup.NextStepAttack (); 
		yield return StartCoroutine(WaitSec(0.04));
		ShotBullet ("bulletx08061");
		yield return StartCoroutine(WaitSec(0.43));

		RunAni( "Attack01" );
		actor.PlaySound ("char_normal_hit_sound_pipe_2");
		yield return StartCoroutine(WaitSec(0.4));

		ShotBullet ("bulletx08062");
		yield return StartCoroutine(WaitSec(0.26));

		RunAni( "Attack02" );
		actor.PlaySound ("char_normal_hit_sound_pipe_1");
		yield return StartCoroutine(WaitSec(0.2));
		ShotBullet ("bulletx08063");
		yield return StartCoroutine(WaitSec(0.8)); 

		// The heavy level and the coroutine slot are both released before CheckRunSpecialSkill is
		// reached.
		actor.SetDefaultHeavyLevel();
		EndCo (_coIndex);

		CheckRunSpecialSkill();

	}

	/// <summary>
	/// Removes this actor's queued step from the group, then runs coSkill1 for attr 1 to 5. Any
	/// other attr value ends without a skill, but the step stays removed.
	/// </summary>
	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
		actor.grup.RemoveStep (actor.attackStepOrderIndex);
		eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;
		switch(actor.attr)
        {
			case 1 : yield return StartCoroutine(coSkill1(_callType)); break;
			case 2 : yield return StartCoroutine(coSkill1(_callType)); break;
			case 3 : yield return StartCoroutine(coSkill1(_callType)); break;
			case 4 : yield return StartCoroutine(coSkill1(_callType)); break;
			case 5 : yield return StartCoroutine(coSkill1(_callType)); break;
        }
		yield break;
	}

	/// <summary>
	/// Same flow as coActiveSkill1, but it hands attr 1 to 5 to coSkill2.
	/// </summary>
	public override IEnumerator coActiveSkill2(bool argIsAuto)
	{
		actor.grup.RemoveStep (actor.attackStepOrderIndex);
		eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;
		switch(actor.attr)
        {
			case 1 : yield return StartCoroutine(coSkill2(_callType)); break;
			case 2 : yield return StartCoroutine(coSkill2(_callType)); break;
			case 3 : yield return StartCoroutine(coSkill2(_callType)); break;
			case 4 : yield return StartCoroutine(coSkill2(_callType)); break;
			case 5 : yield return StartCoroutine(coSkill2(_callType)); break;
        }
		yield break;
	}

	/// <summary>
	/// Switches to skillCam, slows play to 0.7 and fades toward dark blue. The trail effect plays
	/// at 0.5 s. At 1.0 s the camera returns, speed goes back to 1, and one auto damage pass lands
	/// with a shake. After another 0.4 s the heavy level resets and the actor goes idle.
	/// </summary>
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int _coIndex = StartCo ();
		OverHeavyLevel(20);
		ChangeCamera(skillCam);
		MoveFront();

		RunAni( "Skill1" );

		// The cut-in effects show only for the local player's actor and never on big boss stages.
		if(actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect( "Effect_arina_cut00", 0d, 0d, 0d );
			actor.PlayEffect( "Effect_arina_s1_00", 0d, 0d, 0d );
		}

		SSpeed = 0.7;
		FadeIn(0.1, new Color(0, 0, 0.2f), 0.8);
		yield return StartCoroutine(WaitSec(0.5f)); 
		actor.PlayEffect( "Effect_attack_tail03", csActor2.ePlayEffectAttackType.My, 1d, Vector3.zero, Vector3.zero, false, 0 );

		yield return StartCoroutine(WaitSec(0.5f));
		csDefaultCamera.instance.ReturnCamera();
		
		SSpeed = 1.0f;
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit");

		// The description from CreateAutoDamageDesc is used unchanged, and damage is dealt once,
		// after the camera has returned.
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
		actor.Shake(0.3, 5.0f, 0.15);

		yield return StartCoroutine(WaitSec(0.4));
		DefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle();
		yield return null;
	}

	/// <summary>
	/// Same shape as coSkill1, but it uses skill1Cam, a reddish fade and three effects started
	/// together. Damage lands 1.0 s in (0.4 + 0.6), and the actor idles 0.66 s after that.
	/// </summary>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo ();
		// Sets the level through the actor directly, where coSkill1 calls OverHeavyLevel.
		actor.SetOverheavylevel(20);

		ChangeCamera(skill1Cam);
		MoveFront();

		RunAni( "Skill2" );

		if(actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect( "Effect_arina_cut00", 0d, 0d, 0d );
		}
		
		SSpeed = 0.7;
		FadeIn(0.1, new Color(0.5f, 0f, 0.2f), 0.8);
		actor.PlayEffect( "Effect_arina_s2_00" );
		actor.PlayEffect( "Effect_arina_s2_01" );
		actor.PlayEffect( "Effect_arina_s2_02" );
		yield return StartCoroutine(WaitSec(0.4));

		actor.PlayEffect( "Effect_attack_tail05", csActor2.ePlayEffectAttackType.My, 1d, Vector3.zero, Vector3.zero, false, 0 );

		yield return StartCoroutine(WaitSec(0.6));
		SSpeed = 1f;
		csDefaultCamera.instance.ReturnCamera();

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_ability_improve");

		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
		actor.Shake(0.3, 5.0f, 0.15);

		yield return StartCoroutine(WaitSec(0.66));
		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle();

	}

	
}
