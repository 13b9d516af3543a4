/*
 * Registers animation fades, cameras, effects and sounds for an actor script and plays its blunt
 * three-hit combo and four skills as coroutines. In Init, three extra fade keys reuse the Attack00
 * to Attack02 clips through aniname. In InitRes, three smog keys share one source effect.
 * coActiveSkill1 routes attr 2 to coSkill2 and attr 1, 3, 4 and 5 to coSkill1. coActiveSkill2
 * routes attr 2 to coSkill31 and the others to coSkill3. Each skill changes camera and raises
 * heavy level to 20. Each then hits with heavyLevel 21 and restores the default heavy level, then
 * ends its coroutine index and sets the actor idle.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 徐尭
/// </summary>
public class	SCRx0702	:	csScrActor
{
	/// <summary>
	/// Camera used by coSkill1 and coSkill2.
	/// </summary>
	csCameraActor skillCam;
	/// <summary>
	/// Camera used by coSkill3 and coSkill31.
	/// </summary>
	csCameraActor skill1Cam;
	csCameraActor skill2Cam;

	public	SCRx0702()
	{
	}

	public override	void	InitRes()
	{
		InitResBasic();

		RegEffect( "Effect_common_s01" );
		RegEffect( "Effect_common_s02" );
		RegEffect( "Effect_common_s03" );

		// Three keys share the Effect_common_s01 source so each can be played under its own name.
		// coSkill2 plays smog_01 and smog_02.
		RegEffect( "Effect_smog_01", "Effect_common_s01" );
		RegEffect( "Effect_smog_02", "Effect_common_s01" );
		RegEffect( "Effect_smog_03", "Effect_common_s01" );

		RegEffect( "Effect_baihu_cut", "Effect_baihu_cut", true );
		RegEffect( "Effect_baihu_cut01", "Effect_baihu_cut01", true );

		RegEffect( "Effect_Baihu_skill1_00" );
		RegEffect( "Effect_Baihu_skill1_01" );
		RegEffect( "Effect_Baihu_skill1_02" );
		RegEffect( "Effect_Baihu_skill2_00" );
		RegEffect( "Effect_Baihu_skill2_01" );
		RegEffect( "Effect_Baihu_skill2_02" );
		RegEffect( "Effect_Baihu_skill3_00" );
		
		RegSound( "char_normal_hit_attack_fist_1" );
		RegSound( "char_normal_hit_attack_fist_2" );
		RegSound( "char_normal_skill_attack_cut" );
		RegSound( "char_normal_skill_attack_hit" );
	}

	override public void	Init()
	{
		RegAniFade( "Damaged00", "default",
			"{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }" );
		RegAniFade( "Damaged00", "Damaged00",
			"{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }" );

		// 基本行動
		RegAniFade( "Attack00", "default",
			"{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }" );
		RegAniFade( "Attack01", "default",
			"{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }" );
		RegAniFade( "Attack02", "default",
			"{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }" );
		
		// The r keys name Attack00 to Attack02 through aniname, so they get fade entries of their
		// own while playing the same clips.
		RegAniFade( "Attack00r", "default",
			"{ \"aniname\":\"Attack00\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }" );
		RegAniFade( "Attack01r", "default",
			"{ \"aniname\":\"Attack01\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }" );
		RegAniFade( "Attack02r", "default",
			"{ \"aniname\":\"Attack02\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }" );

		attackLen = 1.5f;

		// カメラ
		if(actor.bloc == eBlocType.Me) {
			skillCam	= CreateCam( 0.00f, 1.3f, -4.50f );
		} else {
			skillCam	= CreateCam( 0.00f, 1.3f, -4.50f );
		}		

		if(actor.bloc == eBlocType.Me) {
			skill1Cam	= CreateCam( 1f, 1.5f, -6.00f );
		} else {
			skill1Cam	= CreateCam( 1f, 1.5f, -6.00f );
		}
		
		if(actor.bloc == eBlocType.Me) {
			skill2Cam	= CreateCam( 1f, 2f, -9.00f );
		} else {
			skill2Cam	= CreateCam( 1f, 2f, -9.00f );
		}
	}

	/// <summary>
	/// General attack coroutine.
	/// </summary>
	override public IEnumerator	coAttack()
	{
		int _coIndex			=	StartCo();
		int _attackStep			=	actor.grup.attackStep;

		// Held at 15 for the combo and reset by SetDefaultHeavyLevel 0.5 s before EndCo.
		actor.SetOverheavylevel( 15 );

		// Each of the three hits begins with TryRunDash(0.1) and waits for it to finish.
		yield return StartCoroutine( TryRunDash( 0.1d ) );
		RunAni( "Attack00" );
		actor.PlaySound( "char_normal_hit_attack_fist_1" );

		yield return StartCoroutine( WaitSec( 0.1d ) );

		// 攻撃
		DamageDesc	dd;
		
		// Built from Default() and then overridden field by field; the same overrides repeat for
		// each hit.
		dd		=	new DamageDesc();
		dd.Default();
		dd.knockback = 0.2d;
		dd.back	= -1f;
		dd.front		=	1.5f;
		dd.hitStun	=	0.5f;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		Damage( dd );

		dd.damageRate		=	1f;

		yield return StartCoroutine( WaitSec( 0.06d ) );

		// Called 0.16 s into the first hit (0.1 + 0.06), after its damage has been applied.
		actor.grup.NextStepAttack();

		yield return StartCoroutine( WaitSec( 0.3d ) );
		
		// 2段目
		yield return StartCoroutine( TryRunDash( 0.1d ) );
		RunAni( "Attack01" );
		actor.PlaySound( "char_normal_hit_attack_fist_2" );

		yield return StartCoroutine( WaitSec( 0.13d ) );

		// 攻撃
		dd		=	new DamageDesc();
		dd.Default();
		dd.knockback = 0.2d;
		dd.back	= -1f;
		dd.front		=	1.5f;
		dd.hitStun	=	0.5f;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.damageRate		=	1f;
		Damage( dd );

		yield return StartCoroutine( WaitSec( 0.33d ) );

		// 3段目
		yield return StartCoroutine( TryRunDash( 0.1d ) );
		RunAni( "Attack02" );
		actor.PlaySound( "char_normal_hit_attack_fist_1" );

		yield return StartCoroutine( WaitSec( 0.2d ) );
		
		// 攻撃
		actor.Shake( 0.2d, 4d, 0.2d );
		dd		=	new DamageDesc();
		dd.Default();
		dd.knockback = 0.2d;
		dd.back	= -1f;
		dd.front		=	1.5f;
		dd.hitStun	=	0.5f;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.damageRate		=	1f;
		Damage( dd );

		// Not counting the dashes, the combo lasts 2.08 s: hits take 0.46, 0.46 and 0.66 s,
		// followed by a final 0.5 s wait.
		yield return StartCoroutine( WaitSec( 0.46d ) );

		actor.SetDefaultHeavyLevel();

		yield return StartCoroutine( WaitSec( 0.50d ) );

		EndCo( _coIndex );

		CheckRunSpecialSkill();
	}

	override public IEnumerator	coActiveSkill1( bool argIsAuto )
	{
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
		eSkillCallType	_callType	=	argIsAuto ? eSkillCallType.Auto : eSkillCallType.Accessory;

		switch ( actor.attr)
		{
			case	1:	yield return StartCoroutine( coSkill1( _callType ) );	break;
			case	2:	yield return StartCoroutine( coSkill2( _callType ) );	break;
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
			case	1:	yield return StartCoroutine( coSkill3( _callType ) );	break;
			case	2:	yield return StartCoroutine( coSkill31( _callType ) );	break;
			case	3:	yield return StartCoroutine( coSkill3( _callType ) );	break;
			case	4:	yield return StartCoroutine( coSkill3( _callType ) );	break;
			case	5:	yield return StartCoroutine( coSkill3( _callType ) );	break;
		}
	}

	/// <summary>
	/// The camera switches before the dash, so the dash itself is shown through skillCam.
	/// </summary>
	override public	IEnumerator	coSkill1( eSkillCallType argCallType )
	{
	    int		_coIndex		=	StartCo();

		actor.SetOverheavylevel( 20 );
		
		ChangeCamera( skillCam );

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

		yield return StartCoroutine( TryRunDash( 0.2d ) );

		SSpeed	=	0.6d;
		RunAni( "Skill1" );

		// The cut effect plays only for the Me bloc and only when the stage is not a big boss
		// stage.
		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
			actor.PlayEffect( "Effect_baihu_cut", 0f, 0f, 0f );
		}

		csMusicManager.instance.PlayEffectSoundEx ( "char_normal_skill_attack_cut",
													true , 1.0f , 0.6f , 0.6f );

		// Timeline after the dash: damage at 0.4 s with SSpeed 0.6, speed restored at 0.46 s, end
		// at 1.46 s.
		FadeIn( 0.1d, new Color(0.5f,0,0.2f), 0.3d );

		yield return StartCoroutine( WaitSec( 0.4d ) );
		csDefaultCamera.instance.ReturnCamera();

		actor.PlayEffect( "Effect_Baihu_skill1_00", 0f, 0f, 1f );
		actor.PlayEffect( "Effect_common_s01", 0f, 0f, 0.5f );
		actor.Shake( 0.4d, 7d, 0.2d );
		
		csMusicManager.instance.PlayEffectSoundEx ( "char_normal_skill_attack_hit",
													true , 1.0f , 0.6f , 0.6f );

		DamageDesc	dd		=	CreateAutoDamageDesc();
		dd.knockback		=	1f;
		dd.heavyLevel		=	21;
		// isDown set with knockback 1 and heavyLevel 21 on top of the auto description.
		dd.isDown			=	true;
		Damage( dd );

		yield return StartCoroutine( WaitSec( 0.06d ) );
		SSpeed				=	1d;

		actor.PlayEffect( "Effect_Baihu_skill1_01", 0f, 0f, 0.5f );

		yield return StartCoroutine( WaitSec( 1.0d ) );

		actor.SetDefaultHeavyLevel();
		EndCo( _coIndex );
		actor.SetIdle();
	}

	/// <summary>
	/// Speed runs at 1 for the first 0.2 s and at 0.7 for the next 0.3 s. It returns to 1 right
	/// after the hit at 0.5 s.
	/// </summary>
	override public	IEnumerator	coSkill2( eSkillCallType argCallType )
	{
	    int		_coIndex		=	StartCo();

		actor.SetOverheavylevel( 20 );
		
		ChangeCamera( skillCam );

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

		yield return StartCoroutine( TryRunDash( 0.2d ) );

		RunAni( "Skill2" );

		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
			actor.PlayEffect( "Effect_baihu_cut", 0f, 0f, 0f );
		}

		csMusicManager.instance.PlayEffectSoundEx ( "char_normal_skill_attack_cut",
													true , 1.0f , 0.6f , 0.6f );

		FadeIn( 0.4d, new Color(0f,0f,0f), 0.8d );
		SSpeed				=	1d;
		
		yield return StartCoroutine( WaitSec( 0.2d ) );
		SSpeed				=	0.7d;

		yield return StartCoroutine( WaitSec( 0.3d ) );

		actor.PlayEffect( "Effect_Baihu_skill1_01", 0f, 0f, 0.5f );
		actor.PlayEffect( "Effect_Baihu_skill2_00", 0f, 0f, 0.5f );
		actor.PlayEffect( "Effect_smog_01", 0f, 0f, 0.0f );
		
		csMusicManager.instance.PlayEffectSoundEx ( "char_normal_skill_attack_hit",
													true , 1.0f , 0.6f , 0.6f );

		actor.Shake( 0.4d, 7d, 0.25d );
		csDefaultCamera.instance.ReturnCamera();

		DamageDesc	dd		=	CreateAutoDamageDesc();
		// Knockback 2, double that of coSkill1.
		dd.knockback		=	2f;
		dd.heavyLevel		=	21;
		dd.isDown			=	true;
		Damage( dd );

		SSpeed				=	1d;

		yield return StartCoroutine( WaitSec( 0.1d ) );

		// Trailing effects are staggered 0.05 s apart with different last-argument values, ending
		// 0.8 s after the hit.
		actor.PlayEffect( "Effect_Baihu_skill1_02", 0d, 0d, 0.7d );
		actor.PlayEffect( "Effect_Baihu_skill2_01", 0f, 0f, 0.5f );
		actor.PlayEffect( "Effect_smog_02", 0d, 0d, 1.2d );
		yield return StartCoroutine( WaitSec( 0.05d ) );
		actor.PlayEffect( "Effect_common_s02", 0f, 0f, -1.0f );

		yield return StartCoroutine( WaitSec( 0.05d ) );
		actor.PlayEffect( "Effect_common_s03", 0f, 0f, -2.0f );

		yield return StartCoroutine( WaitSec( 0.7d ) );

		actor.SetDefaultHeavyLevel();
		EndCo( _coIndex );
		actor.SetIdle();
	}

	/// <summary>
	/// The longest skill: a 1.4 s lead-in under the fade, motion blur from 1.4 s, the hit at 1.6 s
	/// with knockback 4, and blur stopped at 2.43 s.
	/// </summary>
	override public	IEnumerator	coSkill3( eSkillCallType argCallType )
	{
		int		_coIndex		=	StartCo();

		actor.SetOverheavylevel( 20 );
	    
	    ChangeCamera( skill1Cam );

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

		yield return StartCoroutine( TryRunDash( 0.2d ) );
		RunAni( "Skill3" );
		
		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
			actor.PlayEffect( "Effect_baihu_cut01", 0f, 0f, 0f );
		}

		csMusicManager.instance.PlayEffectSoundEx ( "char_normal_skill_attack_cut",
													true , 1.0f , 0.6f , 0.6f );

		FadeIn( 1.2d, new Color(0,0,0), 1.8d );

		yield return StartCoroutine( WaitSec( 1.4d ) );
		// Started before the hit and stopped by StopMotionBlur before the coroutine ends; the two
		// calls must stay paired.
		RunMotionBlur( 0.4d );

		yield return StartCoroutine( WaitSec( 0.2d ) );
		csDefaultCamera.instance.ReturnCamera();
		actor.PlayEffect( "Effect_Baihu_skill3_00", 0f, 0f, 1f );
		actor.Shake( 0.5d, 10d, 0.35d );
		
		csMusicManager.instance.PlayEffectSoundEx ( "char_normal_skill_attack_hit",
													true , 1.0f , 0.6f , 0.6f );

		DamageDesc	dd		=	CreateAutoDamageDesc();
		dd.knockback		=	4f;
		dd.heavyLevel		=	21;
		Damage( dd );

		yield return StartCoroutine( WaitSec( 0.83d ) );
		StopMotionBlur();

		actor.SetDefaultHeavyLevel();
		EndCo( _coIndex );
		actor.SetIdle();
	}

	/// <summary>
	/// Not an override. It is reached only from coActiveSkill2 for attr 2. It follows coSkill3 up
	/// to the hit, with a differently tinted fade and an extra Effect_Baihu_skill2_00.
	/// </summary>
	public IEnumerator	coSkill31( eSkillCallType argCallType )
	{
		int		_coIndex		=	StartCo();

		actor.SetOverheavylevel( 20 );
	    
	    ChangeCamera( skill1Cam );

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

		yield return StartCoroutine( TryRunDash( 0.2d ) );
		RunAni( "Skill3" );
		
		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
			actor.PlayEffect( "Effect_baihu_cut01", 0f, 0f, 0f );
		}

		csMusicManager.instance.PlayEffectSoundEx ( "char_normal_skill_attack_cut",
													true , 1.0f , 0.6f , 0.6f );

		FadeIn( 1.2d, new Color(0.5f,0,0), 1.8d );

		yield return StartCoroutine( WaitSec( 1.4d ) );
		RunMotionBlur( 0.4d );

		yield return StartCoroutine( WaitSec( 0.2d ) );
		
		csDefaultCamera.instance.ReturnCamera();
		actor.PlayEffect( "Effect_Baihu_skill3_00", 0f, 0f, 1f );
		actor.PlayEffect( "Effect_Baihu_skill2_00", 0f, 0f, 0.5f );
		actor.Shake( 0.5d, 10d, 0.35d );
		
		csMusicManager.instance.PlayEffectSoundEx ( "char_normal_skill_attack_hit",
													true , 1.0f , 0.6f , 0.6f );

		DamageDesc	dd		=	CreateAutoDamageDesc();
		dd.knockback		=	4f;
		dd.heavyLevel		=	21;
		Damage( dd );

		// Two more effects follow 0.1 s apart. The blur stops at 2.33 s, 0.1 s earlier than in
		// coSkill3.
		yield return StartCoroutine( WaitSec( 0.1d ) );

		actor.PlayEffect( "Effect_Baihu_skill2_01", 0f, 0f, 0.5f );

		yield return StartCoroutine( WaitSec( 0.1d ) );

		actor.PlayEffect( "Effect_Baihu_skill2_02", 0f, 0f, 0.5f );

		yield return StartCoroutine( WaitSec( 0.53d ) );
		StopMotionBlur();

		actor.SetDefaultHeavyLevel();
		EndCo( _coIndex );
		actor.SetIdle();
	}
}
