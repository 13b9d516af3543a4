/*
 * Scripts a melee combat character over csScrActor. InitRes registers effects and sounds, and two
 * of the effect assets are registered again as ten-count multi effects under shorter keys. Init
 * sets animation fades, the attack length and three skill cameras. coAttack is a three-swing blunt
 * combo that builds its own DamageDesc for every swing. coActiveSkill1 picks coSkill1 or coSkill3
 * by attr, while coActiveSkill2 runs coSkill2. Each skill slows play to 0.7, fades the screen and
 * hits targets through CreateAutoDamageDesc, then restores speed, camera, heavy level and idle
 * before EndCo.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx1003 : csScrActor
{
	/// <summary>
	/// Camera at offset (0, 1.3, -5), used by coSkill1 and coSkill3.
	/// </summary>
	private csCameraActor skillCam;
	/// <summary>
	/// Camera at offset (1, 1.5, -6.5), used by coSkill2.
	/// </summary>
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;

	public override void InitRes()
	{
		InitResBasic();

		RegEffect("Effect_valudya_cut", "Effect_valudya_cut", true);
		RegEffect("Effect_valudya_cut00", "Effect_valudya_cut00", true);
		RegEffect("Effect_valudya_s1_00", "Effect_valudya_s1_00", true);

		RegEffect("Effect_attack_tail04", "Effect_attack_tail04", true);
		RegEffect("Effect_attack_tail05", "Effect_attack_tail05", true);
		RegEffect("Effect_valodya_attack", "Effect_valodya_attack", true);
		// Registered with a count of 10 and played in coSkill1 through PlayEffectAutoTargets,
		// which takes an array of keys.
		RegEffectMulty("Effect_valudya_s1_01", "Effect_valudya_s1_01", 10, true);

		RegEffect("Effect_valudya_s1_03", "Effect_valudya_s1_03", true);
		RegEffect("Effect_valudya_s1_04", "Effect_valudya_s1_04", true);

		// The same two assets registered again under the short keys that coSkill2 and coSkill3
		// play, each with a count of 10.
		RegEffectMulty("valudya_s1_03", "Effect_valudya_s1_03", 10, true);
		RegEffectMulty("valudya_s1_04", "Effect_valudya_s1_04", 10, true);
		

		//. 사운드 관련
		RegSound ("char_normal_hit_attack_club_1");
		RegSound ("char_normal_hit_attack_club_2");
		RegSound ("char_normal_skill_control_debuff");
		RegSound ("char_normal_skill_heal_heal");
	}

	public override void Init()
	{
		RegAniFade("Damaged00","default","{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade("Damaged00","Damaged00","{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

		// Each combo animation gets one quick fade rule from default.
		RegAniFade("Attack00","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack01","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack02","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");

		// The r keys carry aniname, so they fade into the same Attack00 to Attack02 clips under
		// another key. coAttack here runs only the plain names.
		RegAniFade("Attack00r","default","{ \"aniname\":\"Attack00\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack01r","default","{ \"aniname\":\"Attack01\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack02r","default","{ \"aniname\":\"Attack02\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");

		attackLen = 1.5;

		// Both branches build the same camera for either side.
		if(actor.bloc == eBlocType.Me)
			skillCam = CreateCam(0.0f,1.3f,-5.0f);
		else
			skillCam = CreateCam(0.0f,1.3f,-5.0f);

		if(actor.bloc == eBlocType.Me)
			skill1Cam = CreateCam(1.0f,1.5f,-6.5f);
		else
			skill1Cam = CreateCam(1.0f,1.5f,-6.5f);

		if(actor.bloc == eBlocType.Me)
			skill2Cam = CreateCam(1.0f,1.7f,-9f);
		else
			skill2Cam = CreateCam(1.0f,1.7f,-9f);
	}

	/// <summary>
	/// Three swings, each started by TryRunDash(0.1). Damage lands 0.26, 0.23 and 0.3 s into swings
	/// one to three. The combo then waits 0.36 s, resets the heavy level, and waits 0.5 s more
	/// before EndCo.
	/// </summary>
	public override IEnumerator coAttack()
	{
		int _coIndex = StartCo ();

		int _attackStep = actor.grup.attackStep;

		// Heavy level 15 for the combo, which is above the heavy level 10 each swing's damage
		// carries.
		actor.SetOverheavylevel(15);

		yield return StartCoroutine (TryRunDash (0.1d));

		RunAni( "Attack00" );

		PlaySound ("char_normal_hit_attack_club_1");

		yield return StartCoroutine(WaitSec( 0.16 )); 
		actor.PlayEffect( "Effect_attack_tail04", csActor2.ePlayEffectAttackType.My, 1d, Vector3.zero, Vector3.zero, false, 0 );
		actor.PlayEffect( "Effect_attack_tail05", csActor2.ePlayEffectAttackType.My, 1d, Vector3.zero, Vector3.zero, false, 0 );
		// Advances the group's attack step 0.16 s into the first swing, together with the trail
		// effects.
		actor.grup.NextStepAttack();

		yield return StartCoroutine(WaitSec( 0.10 ));

		DamageDesc dd;
		
		// A fresh DamageDesc is built for each swing. Default() resets it, then knockback 0.2,
		// back -1, front 1.5, hit stun 0.5 s, heavy level 10 and the blunt tag are set.
		dd = new DamageDesc ();
		dd.Default ();
		dd.knockback = 0.2d;
		dd.back = -1d;
		dd.front = 1.5d;
		dd.hitStun = 0.5d;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		Damage (dd);
		
		dd.damageRate = 1f;


		yield return StartCoroutine(WaitSec( 0.27 ));

		yield return StartCoroutine (TryRunDash (0.1d));

		RunAni( "Attack01" );

		PlaySound ("char_normal_hit_attack_club_2");

		yield return StartCoroutine(WaitSec( 0.23 ));
		actor.PlayEffect( "Effect_attack_tail04", csActor2.ePlayEffectAttackType.My, 1d, Vector3.zero, Vector3.zero, false, 0 );
		actor.PlayEffect( "Effect_attack_tail05", csActor2.ePlayEffectAttackType.My, 1d, Vector3.zero, Vector3.zero, false, 0 );

		// The second swing repeats the first swing's values, and it also sets damageRate to 1
		// before Damage.
		dd = new DamageDesc ();
		dd.Default ();
		dd.knockback = 0.2d;
		dd.back = -1d;
		dd.front = 1.5d;
		dd.hitStun = 0.5d;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.damageRate = 1f;
		Damage (dd);

		yield return StartCoroutine(WaitSec( 0.23 ));

		yield return StartCoroutine (TryRunDash (0.1d));

		RunAni( "Attack02" );

		PlaySound ("char_normal_hit_attack_club_1");

		yield return StartCoroutine(WaitSec( 0.3 ));
		// The last swing replaces the two trail effects with one finishing effect and a camera
		// shake.
		actor.PlayEffect( "Effect_valodya_attack" );
		actor.Shake(0.3, 4.0f, 0.2);

		dd = new DamageDesc ();
		dd.Default ();
		dd.knockback = 0.2d;
		dd.back = -1d;
		dd.front = 1.5d;
		dd.hitStun = 0.5d;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.damageRate = 1f;
		Damage (dd);

		yield return StartCoroutine(WaitSec( 0.36 ));

		// The heavy level returns to the default 0.5 s before EndCo, so that last half second runs
		// at the default level.
		actor.SetDefaultHeavyLevel();
		yield return StartCoroutine(WaitSec( 0.5f ));

		
		EndCo (_coIndex);

		CheckRunSpecialSkill();

	}

	/// <summary>
	/// attr 1 to 3 run coSkill1 and attr 4 or 5 run coSkill3. The two differ only in the
	/// multi-effect key they play over targets. Other attr values skip the skill, but the step is
	/// still removed.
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
			case 4 : yield return StartCoroutine(coSkill3(_callType)); break;
			case 5 : yield return StartCoroutine(coSkill3(_callType)); break;
		}
		yield break;
	}

	/// <summary>
	/// Runs coSkill2 for every attr from 1 to 5.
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
	/// Dashes in with TryRunDash(0.2), then plays the skill animation and sounds. It holds 0.8 s at
	/// speed 0.7 behind a black fade, then plays the area effect, shakes and deals one auto damage
	/// pass. Speed returns to 1 after 0.2 s, and the skill ends 0.4 s later.
	/// </summary>
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int _coIndex = StartCo ();

		actor.SetOverheavylevel(20);

		ChangeCamera(skillCam);

		yield return StartCoroutine (TryRunDash (0.2d));

		RunAni( "Skill1" );

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_debuff");

		// The cut-in plays only for the local player's actor and not on big boss stages.
		if(actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect( "Effect_valudya_cut", 0d, 0d, 0d );
		}

		FadeIn(0.1, new Color(0f, 0f, 0f), 0.5f);
		SSpeed = 0.7;
		yield return StartCoroutine(WaitSec(0.8)); 

		actor.PlayEffect( "Effect_valudya_s1_00" );
		// The one key given here was registered with a count of 10 in InitRes.
		actor.PlayEffectAutoTargets( new string[] { "Effect_valudya_s1_01" } );

		actor.Shake(0.4, 7.0f, 0.35);

		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.2));
		SSpeed = 1.0f;
		csDefaultCamera.instance.ReturnCamera();
		
		yield return StartCoroutine(WaitSec(0.4));
		csDefaultCamera.instance.ReturnCamera();

		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle();
	}

	/// <summary>
	/// Runs step for step like coSkill1, except that its target effect uses the short key
	/// valudya_s1_03.
	/// </summary>
	public override IEnumerator coSkill3(eSkillCallType argCallType)
	{
		int _coIndex = StartCo ();

		actor.SetOverheavylevel(20);

		ChangeCamera(skillCam);

		yield return StartCoroutine (TryRunDash (0.2d));

		RunAni( "Skill1" );

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_debuff");

		if(actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect( "Effect_valudya_cut", 0d, 0d, 0d );
		}

		FadeIn(0.1, new Color(0f, 0f, 0f), 0.5f);
		SSpeed = 0.7;
		yield return StartCoroutine(WaitSec(0.8)); 

		actor.PlayEffect( "Effect_valudya_s1_00" );
		actor.PlayEffectAutoTargets( new string[] { "valudya_s1_03" } );

		actor.Shake(0.4, 7.0f, 0.35);

		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.2));
		SSpeed = 1.0f;
		csDefaultCamera.instance.ReturnCamera();
		
		yield return StartCoroutine(WaitSec(0.4));
		csDefaultCamera.instance.ReturnCamera();

		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle();
	}

	/// <summary>
	/// Uses skill1Cam and MoveFront in place of a dash, and plays the heal sound. After 0.6 s both
	/// short-key effects play on the targets and the camera returns, ahead of the damage. Damage
	/// lands at 1.0 s, speed goes back to 1 at 1.2 s, and the skill ends at 1.4 s.
	/// </summary>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo ();
		
		actor.SetOverheavylevel(20);

		ChangeCamera(skill1Cam);
		MoveFront();

		RunAni( "Skill2" );

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal");

		if(actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect( "Effect_valudya_cut00", 0d, 0d, 0d );
		}

		FadeIn(0.1, new Color(0, 0f, 0f), 0.5f);
		SSpeed = 0.7;
		yield return StartCoroutine(WaitSec(0.6)); 
		actor.PlayEffectAutoTargets( new string[] { "valudya_s1_03" } );
		actor.PlayEffectAutoTargets( new string[] { "valudya_s1_04" } );
		csDefaultCamera.instance.ReturnCamera();
		yield return StartCoroutine(WaitSec(0.4));
		
		// Speed is still 0.7 from the earlier set, and this sets it again ahead of the hit.
		SSpeed = 0.7;
		actor.Shake(0.4, 7.0f, 0.35);

		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.2));

		SSpeed = 1.0f;

		yield return StartCoroutine(WaitSec(0.2));

		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle();
	}
}
