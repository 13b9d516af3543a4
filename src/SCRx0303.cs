/*
 * Scripts a melee character. InitRes and Init register effects, sounds, animation fades, attack
 * length and cameras, and the coroutines run the moves on WaitSec timings between StartCo and
 * EndCo. Its basic combo fires no bullets; each of its three hits builds its own DamageDesc by
 * hand with a blunt tag. coActiveSkill1 runs coSkill1 and coActiveSkill2 runs coSkill4, each after
 * removing the actor's group attack step. coSkill1 switches to skillCam and coSkill4 to skill1Cam,
 * while coSkill2 uses no camera or effects.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0303 : csScrActor 
{
	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;
	
	public SCRx0303() 
	{
	}
	
	public override void InitRes()
	{
		InitResBasic();
		
		RegEffect( "Effect_karco_cut", "Effect_karco_cut", true );
		RegEffect( "Effect_karco_cut01", "Effect_karco_cut01", true );
		RegEffect( "Effect_karco_s1_00", "Effect_karco_s1_00", true );
		RegEffect( "Effect_karco_s1_01", "Effect_karco_s1_01", true );
		RegEffect( "Effect_karco_s1_02", "Effect_karco_s1_02", true );
		RegEffect( "Effect_karco_s1_03", "Effect_karco_s1_03", true );
		RegEffect( "Effect_karco_s1_04", "Effect_karco_s1_04", true );
		RegEffect( "Effect_karco_s2_00", "Effect_karco_s2_00", true );
		RegEffect( "Effect_karco_s2_01", "Effect_karco_s2_01", true );
		RegEffect( "Effect_karco_s2_02", "Effect_karco_s2_02", true );
		RegEffect( "Effect_common_s01", "Effect_common_s01", true );
		// Registers the Effect_karco_s2_01 asset a second time, under the key karco_s2 with a
		// count of 10. coSkill4 plays that key on auto targets, while the single registration
		// above keeps its own name.
		RegEffectMulty( "karco_s2", "Effect_karco_s2_01", 10, true );
		
		// No bullets are registered, since coAttack deals its damage directly.
		RegSound( "char_normal_hit_attack_club_1" );
		RegSound( "char_normal_hit_attack_club_2" );
		RegSound( "char_normal_skill_attack_hit" );
	}
	
	public override void Init()
	{
		RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		
		RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");
		
		attackLen = 1.5f;
		
		// Both branches pass the same offsets, so bloc does not change this camera or the two
		// below.
		if( actor.bloc == eBlocType.Me )
			this.skillCam = CreateCam( 0, 1.5f, -5 );
		else
			this.skillCam = CreateCam( 0, 1.5f, -5 );

		// for skill1
		if( actor.bloc == eBlocType.Me )
			this.skill1Cam = CreateCam( 0, 1.3f, -6.5f );
		else
			this.skill1Cam = CreateCam( 0, 1.3f, -6.5f );
		
		// for skill2
		if( actor.bloc == eBlocType.Me )
			this.skill2Cam = CreateCam( 0, 1.3f, -9 );
		else
			this.skill2Cam = CreateCam( 0, 1.3f, -9 );
	}
	
	public override IEnumerator coAttack()
	{
		int _coIndex = StartCo();
		int _attackStep = actor.grup.attackStep;
		
		OverHeavyLevel( 15 );
		// Dashes with an argument of 0.1, and with no MoveFront call before it, unlike the other
		// moves.
		yield return StartCoroutine( TryRunDash( 0.1f ) );
		
		RunAni("Attack00");
		actor.PlaySound( "char_normal_hit_attack_club_1" );
		
		// Timeline from Attack00: the group step advances at 0.16 s and the hits land at 0.20,
		// 0.63 and 1.36 s. Attack01 starts at 0.53 and Attack02 at 1.06. The heavy level is
		// restored at the last hit, and the combo ends 1.0 s later, at 2.36 s.
		yield return StartCoroutine( WaitSec( 0.16f ) );
		actor.grup.NextStepAttack();
		
		yield return StartCoroutine( WaitSec( 0.04f ) );
		// Each hit builds a fresh descriptor and calls Default first, so the fields set below
		// override it. All three hits use the same values: knockback 0.2, back -1, front 2, hit
		// stun 0.5, heavy level 10 and rate 1.
		DamageDesc dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2f;
		dd.back = -1;
		dd.front = 2;
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.damageRate = 1;
		Damage( dd );
		
		yield return StartCoroutine( WaitSec( 0.33f ) );
		RunAni("Attack01");
		actor.PlaySound( "char_normal_hit_attack_club_2" );
		
		yield return StartCoroutine( WaitSec( 0.1f ) );
		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2f;
		dd.back = -1;
		dd.front = 2;
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.damageRate = 1;
		Damage( dd );
		
		// The waits of 0.33 and 0.1 s put Attack02 0.43 s after the second hit.
		yield return StartCoroutine( WaitSec( 0.33f ) );
		
		yield return StartCoroutine( WaitSec( 0.1f ) );
		RunAni("Attack02");
		actor.PlaySound( "char_normal_hit_attack_club_1" );
		
		yield return StartCoroutine( WaitSec( 0.3f ) );
		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2f;
		dd.back = -1;
		dd.front = 2;
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.damageRate = 1;
		Damage( dd );
		
		// The heavy level is restored right after the final hit, before the remaining 1.0 s of
		// waits.
		actor.SetDefaultHeavyLevel();
		yield return StartCoroutine( WaitSec( 0.5f ) );
		
		yield return StartCoroutine( WaitSec( 0.5f ) );
		EndCo( _coIndex );	
		CheckRunSpecialSkill();
	}
	
	public override IEnumerator coActiveSkill1( bool argIsAuto )
	{
		// Every listed attribute runs coSkill1, and any other attr value runs nothing after the
		// step is removed.
		actor.grup.RemoveStep( actor.attackStepOrderIndex );
		
		eSkillCallType _callType = (argIsAuto == true) ? eSkillCallType.Auto : eSkillCallType.Manual;
		
		switch( actor.attr )
		{
		case (int)eAttr.Fire:
			yield return StartCoroutine( coSkill1(_callType) );
			break;
		case (int)eAttr.Water:
			yield return StartCoroutine( coSkill1(_callType) );
			break;
		case (int)eAttr.Wind:
			yield return StartCoroutine( coSkill1(_callType) );
			break;
		case (int)eAttr.Earth:
			yield return StartCoroutine( coSkill1(_callType) );
			break;
		case (int)eAttr.Light:
			yield return StartCoroutine( coSkill1(_callType) );
			break;
		}
	}
	
	public override IEnumerator coActiveSkill2( bool argIsAuto )
	{
		// Every listed attribute runs coSkill4, so neither entry point here runs coSkill2.
		actor.grup.RemoveStep( actor.attackStepOrderIndex );
		
		eSkillCallType _callType = (argIsAuto == true) ? eSkillCallType.Auto : eSkillCallType.Manual;
		
		switch( actor.attr )
		{
		case (int)eAttr.Fire:
			yield return StartCoroutine( coSkill4(_callType) );
			break;
		case (int)eAttr.Water:
			yield return StartCoroutine( coSkill4(_callType) );
			break;
		case (int)eAttr.Wind:
			yield return StartCoroutine( coSkill4(_callType) );
			break;
		case (int)eAttr.Earth:
			yield return StartCoroutine( coSkill4(_callType) );
			break;
		case (int)eAttr.Light:
			yield return StartCoroutine( coSkill4(_callType) );
			break;
		}
	}
	
	public override IEnumerator coSkill1( eSkillCallType argCallType )
	{
		int _coIndex = StartCo();

		// The camera and its sound switch before the heavy level is raised here.
		ChangeCamera( this.skillCam );
		csMusicManager.instance.PlayEffectSound( "ui_sound_camera_effect_1" );
		OverHeavyLevel( 20 );
		MoveFront();
		
		RunAni( "Skill1" );
		if( actor.bloc == eBlocType.Me &&
			csBattleManager.IsBigBossStage() == false )
		{
			actor.PlayEffect( "Effect_karco_cut" , 0, 0, 0);
		}
		
		FadeIn( 0.3f, new Color( 0, 0, 0.5f ), 1f );
		
		// SSpeed is 0.7 through the 0.83 s wind-up. It drops to 0.5 at the hit, goes back to 0.7
		// at 0.93 s and returns to 1 at 1.33 s, when the skill ends.
		SSpeed = 0.7f;
		yield return StartCoroutine( WaitSec(0.4f) );
		SSpeed = 0.7f;
		
		yield return StartCoroutine( WaitSec( 0.43f ) );
		
		csDefaultCamera.instance.ReturnCamera();
		
		SSpeed = 0.5f;
		actor.PlayEffect( "Effect_karco_s1_00" );
		actor.PlayEffect( "Effect_karco_s1_01");
		csMusicManager.instance.PlayEffectSoundEx( "char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f );
		
		actor.Shake( 0.5f, 7, 0.3f );
		// Overrides the automatic descriptor with knockback 1 and heavy level 21.
		DamageDesc dd = CreateAutoDamageDesc();
		dd.knockback = 1;
		dd.heavyLevel = 21;
		Damage( dd );
		
		// The follow-up effects trail the hit by 0.03, 0.06 and 0.10 s.
		yield return StartCoroutine( WaitSec(0.03f) );
		actor.PlayEffect( "Effect_karco_s1_02" );
		
		yield return StartCoroutine( WaitSec(0.03f) );
		actor.PlayEffect( "Effect_karco_s1_03" );
		
		yield return StartCoroutine( WaitSec(0.04f) );
		SSpeed = 0.7f;
		actor.PlayEffect( "Effect_karco_s1_04" );
		yield return StartCoroutine( WaitSec(0.4f) );
		SSpeed = 1;
		
		// EndCo runs before DefaultHeavyLevel here, the reverse of the order in coAttack and the
		// other skills.
		EndCo( _coIndex );
		DefaultHeavyLevel();
		actor.SetIdle();
		yield return null;
	}
	
	public override IEnumerator coSkill2( eSkillCallType argCallType )
	{
		int _coIndex = StartCo();
		actor.SetOverheavylevel( 20 );
		
		MoveFront();
		RunAni( "Skill2" );
		
		// The hit lands at 0.8 s with the unmodified automatic descriptor, and the skill ends at
		// 1.4 s with no camera change or effects.
		yield return StartCoroutine( WaitSec(0.8f) );
		
		DamageDesc dd = CreateAutoDamageDesc();
		Damage( dd );
		
		yield return StartCoroutine( WaitSec(0.6f) );
		actor.SetDefaultHeavyLevel();
		EndCo( _coIndex );
		actor.SetIdle();
	}
	
	public override IEnumerator coSkill4( eSkillCallType argCallType )
	{
		int _coIndex = StartCo();
		actor.SetOverheavylevel( 20 );
		ChangeCamera( this.skill1Cam );
		csMusicManager.instance.PlayEffectSound( "ui_sound_camera_effect_2" );	
		MoveFront();
		
		RunAni( "Skill4" );
		if( actor.bloc == eBlocType.Me &&
			csBattleManager.IsBigBossStage() == false )
		{
			actor.PlayEffect( "Effect_karco_cut01", 0, 0, 0 );
		}
		
		FadeIn( 0.1f, new Color( 0, 0, 0 ), 0.5f );
		
		SSpeed = 0.7f;
		yield return StartCoroutine( WaitSec( 0.3f) );
		// Motion blur starts together with the effects at 0.3 s. It is stopped at 1.26 s, after
		// the hit at 0.6 s and the final 0.66 s wait.
		RunMotionBlur( 0.4f );
		SSpeed = 0.7f;
		
		actor.PlayEffect( "Effect_karco_s2_00" );
		actor.PlayEffect( "Effect_karco_s2_02" );
		actor.PlayEffect( "Effect_common_s01" );
		csMusicManager.instance.PlayEffectSoundEx( "char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f );
		yield return StartCoroutine( WaitSec(0.3f) );
		
		csDefaultCamera.instance.ReturnCamera();
		actor.Shake( 0.5f, 7.5f, 0.3f );
		// The hit lands 0.3 s after the effects, with the camera returned just before it. karco_s2
		// plays on the auto targets right after the damage.
		DamageDesc dd = CreateAutoDamageDesc();
		dd.knockback = 1;
		dd.heavyLevel = 21;
		Damage( dd );
		actor.PlayEffectAutoTargets( "karco_s2" );
		yield return StartCoroutine( WaitSec( 0.66f ) );
		
		StopMotionBlur();
		
		SSpeed = 1;
		
		actor.SetDefaultHeavyLevel();
		EndCo( _coIndex );
		actor.SetIdle();
	}
}
