/*
 * Scripts a ranged combat character over csScrActor. InitRes registers effects, three bullet keys
 * that share one asset and one script, and sounds. Init sets animation fades, attack length 1.3
 * and three skill cameras. coAttack dashes in, then fires three bullets with a short MoveDash
 * before each follow-up swing. Both active-skill entry points drop the actor's attack step and run
 * coSkill1 or coSkill2 for attr 1 to 5. Each skill moves from a close camera to the far skill2Cam
 * in Follow mode, then deals one auto damage pass with overridden heavy level 21, hit stun 0.5 s,
 * knockback 1 and the blunt tag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx1004 : csScrActor
{
	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;

	public override void InitRes()
	{
		// The burst effects that land on targets are registered as multi effects with a count of
		// 10 and played through PlayEffectAutoTargets.
		InitResBasic();

		RegEffect("Effect_marie_cut", "Effect_marie_cut", true);
		RegEffect("Effect_marie_cut00", "Effect_marie_cut00", true);
		RegEffect("Effect_marie_s1_00", "Effect_marie_s1_00", true);
		RegEffectMulty("Effect_marie_s1_02", "Effect_marie_s1_02", 10, true);
		RegEffect("Effect_marie_s2_00", "Effect_marie_s2_00", true);
		RegEffectMulty("Effect_marie_s2_01", "Effect_marie_s2_01", 10, true);
		
		RegBullet("bulletx10041", "bulletx1004", "SCRBulletx0101");
		RegBullet("bulletx10042", "bulletx1004", "SCRBulletx0101");
		RegBullet("bulletx10043", "bulletx1004", "SCRBulletx0101");

		//. 사운드 관련
		RegSound ("char_normal_hit_attack_arrow_1");
		RegSound ("char_normal_hit_attack_arrow_2");
		RegSound ("char_normal_skill_attack_hit");
	}

	public override void Init()
	{
		RegAniFade("Damaged00","default","{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade("Damaged00","Damaged00","{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

		RegAniFade("Attack00","default","{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
		RegAniFade("Attack01","default","{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
		RegAniFade("Attack02","default","{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");

		attackLen = 1.3;

		if(actor.bloc == eBlocType.Me)
			skillCam = CreateCam(0.0f,1.3f,-5.5f);
		else
			skillCam = CreateCam(0.0f,1.3f,-5.5f);

		if(actor.bloc == eBlocType.Me)
			skill1Cam = CreateCam(0.0f,1.5f,-6.5f);
		else
			skill1Cam = CreateCam(0.0f,1.5f,-6.5f);

		// The farthest camera, at z -11. Both skills switch to it with Follow partway through.
		if(actor.bloc == eBlocType.Me)
			skill2Cam = CreateCam(0.0f,2f,-11);
		else
			skill2Cam = CreateCam(0.0f,2f,-11);
	}

	/// <summary>
	/// Runs TryRunDash twice, first with 0 and then with 0.2, before the first swing. Bullets leave
	/// at 0.3 s (0.16 + 0.14), 0.76 s (0.16 + 0.3 more) and 1.32 s (0.16 + 0.4 more), and the combo
	/// ends 0.26 s after the last shot.
	/// </summary>
	public override IEnumerator coAttack()
	{
		int _coIndex = StartCo ();

		MoveFront();
		yield return StartCoroutine (TryRunDash (0d));

		int _attackStep = actor.grup.attackStep;

		// Heavy level 11 is set only after the first dash has finished, so that dash runs at the
		// current level.
		actor.SetOverheavylevel(11);

		yield return StartCoroutine (TryRunDash (0.2d));
		RunAni( "Attack00" );

		actor.PlaySound ("char_normal_hit_attack_arrow_1");

		yield return StartCoroutine(WaitSec( 0.16 ));
		// The group's attack step moves on 0.16 s into the first swing, ahead of the first shot.
		actor.grup.NextStepAttack();
		yield return StartCoroutine(WaitSec( 0.14 ));

		ShotBullet( "bulletx10041" );

		yield return StartCoroutine(WaitSec( 0.16 ));
		// A short dash starts each follow-up swing, 0.16 s after the previous shot.
		MoveDash(0.5d,0.2d);
		RunAni( "Attack01" );

		actor.PlaySound ("char_normal_hit_attack_arrow_2");

		yield return StartCoroutine(WaitSec( 0.3 ));
		
		ShotBullet( "bulletx10042" );

		yield return StartCoroutine(WaitSec( 0.16 ));
		MoveDash(0.5d,0.2d);
		RunAni( "Attack02" );

		actor.PlaySound ("char_normal_hit_attack_arrow_1");

		yield return StartCoroutine(WaitSec( 0.4 ));
		
		// The shake goes with the third shot only.
		actor.Shake(0.3, 4.0f, 0.2);
		ShotBullet( "bulletx10043" );
		yield return StartCoroutine(WaitSec( 0.26 ));


		
		actor.SetDefaultHeavyLevel();
		EndCo (_coIndex);

		CheckRunSpecialSkill();
	}

	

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
	/// Switches the camera twice: to skillCam at the start, then to skill2Cam with Follow after 0.5
	/// s. The camera returns 0.4 s later, when the main effect plays. After another 0.03 s, speed
	/// returns to 1 and the target bursts and damage land, 0.93 s after the dash.
	/// </summary>
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int _coIndex = StartCo ();
		
		OverHeavyLevel(20);

		ChangeCamera(skillCam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

		yield return StartCoroutine (TryRunDash (0.2d));

		SSpeed = 0.7;

		RunAni( "Skill1" );

		// The cut-in shows only for the local player's actor and not on big boss stages.
		if(actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect( "Effect_marie_cut", 0d, 0d, 0d );
		}

		FadeIn(0.2, new Color(0, 0f, 0f), 0.7);
		yield return StartCoroutine(WaitSec(0.5f)); 

		ChangeCamera( skill2Cam, eCameraInterpolation.Follow );

		SSpeed = 0.6;
		yield return StartCoroutine(WaitSec(0.4));

		actor.PlayEffect( "Effect_marie_s1_00" );

		csDefaultCamera.instance.ReturnCamera();

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit");

		yield return StartCoroutine(WaitSec(0.03));
		SSpeed = 1f;

		actor.PlayEffectAutoTargets( new string[] { "Effect_marie_s1_02" } );

		actor.Shake(0.4, 7.0f, 0.3);

		// The overrides are applied before Damage. Heavy level 21 is one above the 20 this actor
		// holds during the skill.
		DamageDesc dd = CreateAutoDamageDesc();
		dd.hitStun = 0.5d;
		dd.heavyLevel = 21;		
		dd.knockback = 1.0f;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		Damage(dd);
				
		yield return StartCoroutine(WaitSec(0.4));
		SSpeed = 1.0f;

		EndCo(_coIndex);
		DefaultHeavyLevel();
		actor.SetIdle();
	}

	/// <summary>
	/// Starts with MoveFront and skill1Cam instead of a dash. After 0.5 s at speed 0.7 and 0.3 s at
	/// 0.6, it plays the main effect and moves to skill2Cam. After 0.06 s more it restores speed
	/// and hits. The camera returns 0.54 s after the hit, whereas coSkill1 returns it before the
	/// hit.
	/// </summary>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo ();
		
		actor.SetOverheavylevel(20);

		MoveFront();
		
		ChangeCamera(skill1Cam);
		
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

		SSpeed = 0.7;

		RunAni( "Skill2" );

		if(actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect( "Effect_marie_cut00", 0d, 0d, 0d );
		}

		FadeIn(0.2, new Color(0, 0f, 0f), 0.7);
		yield return StartCoroutine(WaitSec(0.5f)); 
		SSpeed = 0.6;
		yield return StartCoroutine(WaitSec(0.3));
		actor.PlayEffect( "Effect_marie_s2_00" );
		ChangeCamera(skill2Cam, eCameraInterpolation.Follow);
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");

		yield return StartCoroutine(WaitSec(0.06));
		SSpeed = 1f;

		actor.PlayEffectAutoTargets( new string[] { "Effect_marie_s2_01" } );

		actor.Shake(0.4, 8.0f, 0.3);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit");



		// Same overrides as coSkill1: heavy level 21, hit stun 0.5 s, knockback 1 and the blunt
		// tag.
		DamageDesc dd = CreateAutoDamageDesc();
		dd.hitStun = 0.5d;
		dd.heavyLevel = 21;
		dd.knockback = 1.0f;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.54));
		csDefaultCamera.instance.ReturnCamera();
		SSpeed = 1.0f;

		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle();
	}

	
}
