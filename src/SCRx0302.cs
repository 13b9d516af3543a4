/*
 * Scripts a second character the same way. InitRes registers effects, bullets and sounds by key;
 * Init sets the animation fades, attack length and skill cameras; the coroutines play the moves on
 * WaitSec timings between StartCo and EndCo. Here coActiveSkill1 runs coSkill1 and coActiveSkill2
 * runs coSkill2. Both skills share one camera, one camera sound and one multi-target effect, and
 * differ in their cut-in effect and timing. Both skill hits override the automatic damage
 * descriptor with heavy level 21 and knockback 1.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0302 : csScrActor 
{
	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;
	
	public SCRx0302() 
	{
	}
	
	public override void InitRes()
	{
		InitResBasic();
		
		RegEffect( "Effect_laben_cut", "Effect_laben_cut", true );
		RegEffect( "Effect_laben_cut01", "Effect_laben_cut01", true );
		RegEffect( "Effect_laben_s1_00", "Effect_laben_s1_00", true );

		// Registered with a count of 10, and played on auto targets by both coSkill1 and coSkill2.
		RegEffectMulty( "Effect_laben_s1_02", "Effect_laben_s1_02", 10, true );
		RegEffect( "Effect_laben_s2_00", "Effect_laben_s2_00", true );
		// Played in coSkill1 through the longer PlayEffect overload, with attack type My.
		RegEffect( "Effect_attack_tail03", "Effect_attack_tail03", true );
		
		// The three bullet keys share the bulletx0206 name and the SCRBulletx0102 script. coAttack
		// fires one key per combo stage.
		RegBullet( "bulletx03041", "bulletx0206", "SCRBulletx0102" );
		RegBullet( "bulletx03042", "bulletx0206", "SCRBulletx0102" );
		RegBullet( "bulletx03043", "bulletx0206", "SCRBulletx0102" );
	
		RegSound( "char_normal_hit_sound_light_1" );
		RegSound( "char_normal_hit_sound_light_2" );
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
			this.skillCam = CreateCam( 0, 1.7f, -5.5f );
		else
			this.skillCam = CreateCam( 0, 1.7f, -5.5f );

		// for skill1
		if( actor.bloc == eBlocType.Me )
			this.skill1Cam = CreateCam( 0, 1.5f, -7 );
		else
			this.skill1Cam = CreateCam( 0, 1.5f, -7 );
		
		// for skill2
		if( actor.bloc == eBlocType.Me )
			this.skill2Cam = CreateCam( 2, 2, -10.5f );
		else
			this.skill2Cam = CreateCam( 2, 2, -10.5f );
	}
	
	public override IEnumerator coAttack()
	{
		int _coIndex = StartCo();
		int _attackStep = actor.grup.attackStep;
		
		// Heavy level 15 is raised through OverHeavyLevel here and restored with
		// actor.SetDefaultHeavyLevel at the end.
		OverHeavyLevel( 15 );
		MoveFront();
		yield return StartCoroutine( TryRunDash() );
		
		RunAni("Attack00");
		actor.PlaySound( "char_normal_hit_sound_light_1" );
		
		// Timeline from Attack00: the group step advances at 0.16 s, and the shots fire at 0.20,
		// 0.73 and 1.26 s. Attack01 starts at 0.53 and Attack02 at 1.06, and the combo ends at
		// 1.86 s.
		yield return StartCoroutine( WaitSec( 0.16f ) );
		actor.grup.NextStepAttack();
		
		yield return StartCoroutine( WaitSec( 0.04f ) );
		ShotBullet( "bulletx03041", 1 );
		
		yield return StartCoroutine( WaitSec( 0.33f ) );
		RunAni("Attack01");
		actor.PlaySound( "char_normal_hit_sound_light_2" );
		
		yield return StartCoroutine( WaitSec( 0.2f ) );
		ShotBullet( "bulletx03042", 1 );
		
		yield return StartCoroutine( WaitSec( 0.33f ) );
		RunAni("Attack02");
		actor.PlaySound( "char_normal_hit_sound_light_1" );

		yield return StartCoroutine( WaitSec( 0.2f ) );
		ShotBullet( "bulletx03043", 1 );
		
		yield return StartCoroutine( WaitSec( 0.6f ) );
		
		actor.SetDefaultHeavyLevel();
		EndCo( _coIndex );	
		CheckRunSpecialSkill();
	}
	
	public override IEnumerator coActiveSkill1( bool argIsAuto )
	{
		// Removes the group step before dispatching. Every listed attribute runs coSkill1, and any
		// other attr value runs nothing.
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
		// Same dispatch as coActiveSkill1, but every listed attribute runs coSkill2.
		actor.grup.RemoveStep( actor.attackStepOrderIndex );
		
		eSkillCallType _callType = (argIsAuto == true) ? eSkillCallType.Auto : eSkillCallType.Manual;
		
		switch( actor.attr )
		{
		case (int)eAttr.Fire:
			yield return StartCoroutine( coSkill2(_callType) );
			break;
		case (int)eAttr.Water:
			yield return StartCoroutine( coSkill2(_callType) );
			break;
		case (int)eAttr.Wind:
			yield return StartCoroutine( coSkill2(_callType) );
			break;
		case (int)eAttr.Earth:
			yield return StartCoroutine( coSkill2(_callType) );
			break;
		case (int)eAttr.Light:
			yield return StartCoroutine( coSkill2(_callType) );
			break;
		}
	}
	
	public override IEnumerator coSkill1( eSkillCallType argCallType )
	{
		int _coIndex = StartCo();
		actor.SetOverheavylevel( 20 );
		
		// The camera switch and its sound come before MoveFront here.
		ChangeCamera( this.skillCam );
		csMusicManager.instance.PlayEffectSound( "ui_sound_camera_effect_1" );
		MoveFront();
		
		RunAni( "Skill1" );
		// The cut-in plays only for the Me side, and not on a big boss stage.
		if( actor.bloc == eBlocType.Me &&
			csBattleManager.IsBigBossStage() == false )
		{
			actor.PlayEffect( "Effect_laben_cut", 0, 0, 0 );
		}
		
		FadeIn( 0.2f, new Color( 0.3f, 0.0f, 0.3f ), 0.7f );
		// Played once at the start of the skill, before the 1.1 s wind-up.
		actor.PlayEffect( "Effect_attack_tail03", csActor2.ePlayEffectAttackType.My, 1, new Vector3( 0, 0, 0 ), new Vector3(0, 0, 0), false, 0  );
		
		yield return StartCoroutine( WaitSec(1.1f) );
		// After the 1.1 s wind-up, the camera returns first, then SSpeed drops to 0.7 for the hit
		// and goes back to 1 after 0.2 s. The skill ends 0.36 s later, 1.66 s in total.
		csDefaultCamera.instance.ReturnCamera();
		SSpeed = 0.7f;

		actor.Shake( 0.3f, 6, 0.2f );
		actor.PlayEffect( "Effect_laben_s1_00", 0, 0, 0 );
		actor.PlayEffectAutoTargets( "Effect_laben_s1_02" );
		csMusicManager.instance.PlayEffectSoundEx( "char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f );

		DamageDesc dd = CreateAutoDamageDesc();
		// Heavy level 21 is one above the 20 this actor holds during the skill, and knockback is
		// set to 1.
		dd.heavyLevel = 21;
		dd.knockback = 1;
		Damage( dd );
		
		yield return StartCoroutine( WaitSec(0.2f) );
		SSpeed = 1;
		
		yield return StartCoroutine( WaitSec(0.36f) );
		
		actor.SetDefaultHeavyLevel();
		EndCo( _coIndex );
		actor.SetIdle();
		// Yields one more frame after SetIdle before finishing.
		yield return null;
	}
	
	public override IEnumerator coSkill2( eSkillCallType argCallType )
	{
		int _coIndex = StartCo();
		actor.SetOverheavylevel( 20 );
		
		ChangeCamera( this.skillCam );
		csMusicManager.instance.PlayEffectSound( "ui_sound_camera_effect_1" );
		MoveFront();
		
		RunAni( "Skill2" );
		if( actor.bloc == eBlocType.Me &&
			csBattleManager.IsBigBossStage() == false )
		{
			actor.PlayEffect( "Effect_laben_cut01", 0, 0, 0 );
		}
		
		FadeIn( 0.2f, new Color( 0.3f, 0.0f, 0.3f ), 0.7f );
		
		// Unlike coSkill1, SSpeed drops to 0.7 before the wind-up. The hit lands at 0.6 s, SSpeed
		// returns to 1 at 0.9 s and the skill ends at 1.4 s.
		SSpeed = 0.7f;
		yield return StartCoroutine( WaitSec(0.6f) );
		
		csDefaultCamera.instance.ReturnCamera();
		actor.Shake( 0.3f, 6, 0.2f );
		actor.PlayEffect( "Effect_laben_s2_00", 0, 0, 0 );
		// Reuses the same auto-target effect as coSkill1.
		actor.PlayEffectAutoTargets( "Effect_laben_s1_02" );
		csMusicManager.instance.PlayEffectSoundEx( "char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f );

		DamageDesc dd = CreateAutoDamageDesc();
		dd.heavyLevel = 21;
		dd.knockback = 1;
		Damage( dd );
		
		yield return StartCoroutine( WaitSec(0.3f) );
		SSpeed = 1;
		
		yield return StartCoroutine( WaitSec(0.5f) );
		
		actor.SetDefaultHeavyLevel();
		EndCo( _coIndex );
		actor.SetIdle();
	}
}
