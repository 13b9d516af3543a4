/*
 * Registers animation fades, skill cameras, effects, bullets and sounds for an actor script, then
 * plays its attack and skills as coroutines. Init builds cameras from actor.bloc, and InitRes
 * registers the keys that the coroutines later play by name. coAttack fires a three-bullet combo.
 * coActiveSkill1 and coActiveSkill2 remove the actor's attack step and then run coSkill1 or
 * coSkill2 for attr values 1 to 5. Each coroutine takes an index from StartCo, raises heavy level,
 * and on finishing restores the default heavy level and passes the same index to EndCo.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// ユリ
/// </summary>
public class	SCRx0701	:	csScrActor
{
	/// <summary>
	/// Camera that coSkill2 switches to; its offset is picked in Init from actor.bloc.
	/// </summary>
	csCameraActor skillCam;
	/// <summary>
	/// Camera that coSkill1 switches to.
	/// </summary>
	csCameraActor skill1Cam;
	csCameraActor skill2Cam;

	public	SCRx0701()
	{
	}

	/// <summary>
	/// Fade rules are keyed by target animation and then source state. The cameras read actor.bloc,
	/// so actor must already be set when this runs.
	/// </summary>
	override public void	Init()
	{
		RegAniFade( "Damaged00", "default",
			"{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }" );
		RegAniFade( "Damaged00", "Damaged00",
			"{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }" );

		// 基本行動
		RegAniFade( "Attack", "default",
			"{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }" );
		RegAniFade( "Attack", "Attack",
			"{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }" );

		attackLen = 1.5f;

		// カメラ
		if(actor.bloc == eBlocType.Me) {
			skillCam	= CreateCam( 0.00f, 1.3f, -5.50f );
		} else {
			skillCam	= CreateCam( -1.3f, 1.3f, -5.00f );
		}		
		
		if(actor.bloc == eBlocType.Me) {
			skill1Cam	= CreateCam( 0.00f, 1.3f, -8.00f );
		} else {
			skill1Cam	= CreateCam( -1.3f, 1.3f, -5.00f );
		}
		if(actor.bloc == eBlocType.Me) {
			skill2Cam	= CreateCam( 1.30f, 1.3f, -10.00f );
		} else {
			skill2Cam	= CreateCam( -0.9f, 1.3f, -5.00f );
		}
	}

	/// <summary>
	/// Each effect, bullet and sound name played by the coroutines below is registered here.
	/// </summary>
	public override	void	InitRes()
	{
		base.Init();

		InitResBasic();

		RegEffect( "Effect_yuri_s1_00", "Effect_yuri_s1_00", true);
		RegEffect( "Effect_yuri_s1_01", "Effect_yuri_s1_01", true);
		// Registered through RegEffectMulty with a count of 10; coSkill2 plays it through
		// PlayEffectAutoTargets.
		RegEffectMulty("Effect_yuri_s1_02", "Effect_yuri_s1_02", 10, true);

		RegEffect( "Effect_yuri_s2_00", "Effect_yuri_s2_00", true);
		RegEffectMulty("Effect_waihyang_s2_05", "Effect_waihyang_s2_05", 10, true);

		// All three bullet keys share source bulletx1006 and script SCRBulletx0102, so coAttack
		// can fire one key per swing.
		RegBullet( "bulletx10061",	"bulletx1006", "SCRBulletx0102" );
		RegBullet( "bulletx10062",	"bulletx1006", "SCRBulletx0102" );
		RegBullet( "bulletx10063",	"bulletx1006", "SCRBulletx0102" );

		RegSound( "char_normal_hit_sound_light_1" );
		RegSound( "char_normal_hit_sound_light_2" );
		RegSound( "char_normal_skill_heal_heal" );
		RegSound( "char_normal_skill_heal_revive" );
	}

	/// <summary>
	/// General attack coroutine.
	/// </summary>
	override public	IEnumerator	coAttack()
	{
		// The returned index must reach EndCo at the end of this coroutine.
		int _coIndex			=	StartCo();
		int _attackStep			=	actor.grup.attackStep;

		// Heavy level stays at 11 through the combo until SetDefaultHeavyLevel below.
		OverHeavyLevel( 11 );
		MoveFront();
		
		yield return StartCoroutine( TryRunDash() );

		RunAni( "Attack00" );
		actor.PlaySound( "char_normal_hit_sound_light_1" );

		// NextStepAttack is called 0.16 s into the first swing, before its bullet leaves at 0.30 s
		// (0.16 + 0.14).
		yield return StartCoroutine( WaitSec( 0.16d ) );
		actor.grup.NextStepAttack();

		yield return StartCoroutine( WaitSec( 0.14d ) );

	    ShotBullet( "bulletx10061" );
	
		yield return StartCoroutine( WaitSec( 0.36d ) );

		RunAni( "Attack01" );
		actor.PlaySound( "char_normal_hit_sound_light_2" );

		yield return StartCoroutine( WaitSec( 0.30d ) );

	    ShotBullet( "bulletx10062" );
	
		yield return StartCoroutine( WaitSec( 0.36d ) );

		RunAni( "Attack02" );
		actor.PlaySound( "char_normal_hit_sound_light_1" );

		yield return StartCoroutine( WaitSec( 0.40d ) );

	    ShotBullet( "bulletx10063" );
	
		// After the dash the combo lasts 2.12 s: 0.16 + 0.14 + 0.36 + 0.30 + 0.36 + 0.40 + 0.40.
		yield return StartCoroutine( WaitSec( 0.40d ) );
		
		actor.SetDefaultHeavyLevel();
		EndCo( _coIndex );
		CheckRunSpecialSkill();
	}

	/// <summary>
	/// The attack step is removed before the switch. An attr outside 1 to 5 therefore ends the
	/// coroutine with the step already gone and no skill played.
	/// </summary>
	override public IEnumerator	coActiveSkill1( bool argIsAuto )
	{
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
		// true maps to Auto and false to Accessory.
		eSkillCallType	_callType	=	argIsAuto ? eSkillCallType.Auto : eSkillCallType.Accessory;

		switch ( actor.attr )
		{
			case	1:	yield return StartCoroutine( coSkill1( _callType ) );	break;
			case	2:	yield return StartCoroutine( coSkill1( _callType ) );	break;
			case	3:	yield return StartCoroutine( coSkill1( _callType ) );	break;
			case	4:	yield return StartCoroutine( coSkill1( _callType ) );	break;
			case	5:	yield return StartCoroutine( coSkill1( _callType ) );	break;
		}
	}
	
	override public IEnumerator	coActiveSkill2( bool argIsAuto )
	{
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
		eSkillCallType	_callType	=	argIsAuto ? eSkillCallType.Auto : eSkillCallType.Accessory;

		switch ( actor.attr )
		{
			case	1:	yield return StartCoroutine( coSkill2( _callType ) );	break;
			case	2:	yield return StartCoroutine( coSkill2( _callType ) );	break;
			case	3:	yield return StartCoroutine( coSkill2( _callType ) );	break;
			case	4:	yield return StartCoroutine( coSkill2( _callType ) );	break;
			case	5:	yield return StartCoroutine( coSkill2( _callType ) );	break;
		}
	}

	/// <summary>
	/// Timeline: the camera returns at 0.73 s, damage lands at 1.09 s (0.73 + 0.2 + 0.1 + 0.06),
	/// and the coroutine ends at 1.69 s.
	/// </summary>
	override public	IEnumerator	coSkill2( eSkillCallType argCallType )
	{
	    int		_coIndex		=	StartCo();

		actor.SetOverheavylevel( 20 );
		MoveFront();
		
		ChangeCamera( skillCam );

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

		RunAni( "Skill1" );

		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
		}

		FadeIn( 0.5d, new Color(1.0f,1.0f,1.0f), 1.3d );
		// SSpeed holds at 0.7 for the whole skill and is only reset to 1 after the last wait.
		SSpeed	=	0.7d;

		csMusicManager.instance.PlayEffectSoundEx ( "char_normal_skill_heal_heal",
													true , 1.0f , 0.6f , 0.6f );

		yield return StartCoroutine( WaitSec( 0.73d ) );
		csDefaultCamera.instance.ReturnCamera();

		yield return StartCoroutine( WaitSec( 0.20d ) );
		actor.PlayEffect( "Effect_yuri_s1_01" );

		yield return StartCoroutine( WaitSec( 0.1d ) );
		SSpeed	=	0.7d;
		actor.Shake( 0.5d, 7d, 0.3d );
		actor.PlayEffect( "Effect_yuri_s1_00" );

		yield return StartCoroutine( WaitSec( 0.06d ) );

		actor.PlayEffectAutoTargets("Effect_yuri_s1_02");

		DamageDesc	dd		=	CreateAutoDamageDesc();

		// The auto description is overridden with heavyLevel 21, one above the 20 set for this
		// actor at the start.
		dd.hitStun			=	0.5d;
		dd.heavyLevel		=	21;
		dd.knockback		=	1d;
		Damage( dd );

		yield return StartCoroutine( WaitSec( 0.6d ) );
		SSpeed				=	1d;


		actor.SetDefaultHeavyLevel();
		EndCo( _coIndex );
		actor.SetIdle();
	}

	/// <summary>
	/// Timeline: effect and fade start at once, the camera returns at 0.7 s, damage lands at 1.0 s,
	/// and the coroutine ends at 1.56 s.
	/// </summary>
	override public	IEnumerator	coSkill1( eSkillCallType argCallType )
	{
	    int		_coIndex		=	StartCo();

		actor.SetOverheavylevel( 20 );
		MoveFront();
		
		ChangeCamera( skill1Cam );

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

		RunAni( "Skill2" );

		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
		}

		FadeIn( 0.3d, new Color(1.0f,1.0f,1.0f), 1.1d );
		SSpeed	=	0.8d;

		csMusicManager.instance.PlayEffectSoundEx ( "char_normal_skill_heal_revive",
													true , 1.0f , 0.6f , 0.6f );

		actor.PlayEffect( "Effect_yuri_s2_00" );

		yield return StartCoroutine( WaitSec( 0.7d ) );
		csDefaultCamera.instance.ReturnCamera();

		yield return StartCoroutine( WaitSec( 0.30d ) );
		// Slowed to 0.6 from the hit until the last wait, then restored to 1.
		SSpeed	=	0.6d;
		actor.Shake( 0.5d, 7d, 0.3d );

		actor.PlayEffectAutoTargets("Effect_waihyang_s2_05");

		DamageDesc	dd		=	CreateAutoDamageDesc();
		Damage( dd );

		yield return StartCoroutine( WaitSec( 0.56d ) );
		SSpeed				=	1d;

		actor.SetDefaultHeavyLevel();
		EndCo( _coIndex );
		actor.SetIdle();
	}
}
