/*
 * Scripts one combat character by registering its effects, bullets, sounds and animation fades,
 * then running its moves as Unity coroutines timed with WaitSec delays. InitRes registers effects,
 * bullets and sounds under string keys. Init sets the animation fades, the attack length and three
 * skill cameras. The coroutines later play those effects, bullets and sounds by the same keys.
 * Each move runs between StartCo and EndCo, passing the index StartCo returns, and raises the
 * actor's heavy level at the start and restores it near the end. coActiveSkill1 and coActiveSkill2
 * first drop the actor's group attack step, then run coSkill2 and coSkill1 respectively.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0301 : csScrActor 
{
	/// <summary>
	/// Skill cameras built in Init. coSkill1 switches to skillCam and coSkill2 to skill1Cam, and
	/// each skill goes back to the default view through csDefaultCamera.instance.ReturnCamera.
	/// </summary>
	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;
	
	public SCRx0301() 
	{
	}
	
	public override void InitRes()
	{
		InitResBasic();
		
		RegEffect( "Effect_indie_cut", "Effect_indie_cut", true );
		RegEffect( "Effect_indie_cut01", "Effect_indie_cut01", true );
		RegEffect( "Effect_indie_s2_00", "Effect_indie_s2_00", true );
		RegEffect( "Effect_indie_s1_00", "Effect_indie_s1_00", true );
		RegEffect( "Effect_indie_s1_01", "Effect_indie_s1_01", true );
		RegEffect( "Effect_indie_s1_02", "Effect_indie_s1_02", true );
		RegEffect( "Effect_indie_s1_03", "Effect_indie_s1_03", true );
		// Registered with a count of 6, unlike the single registrations above. coSkill1 plays it
		// through PlayEffectAutoTargets rather than PlayEffect.
		RegEffectMulty( "Effect_indie_s1_04", "Effect_indie_s1_04", 6, true );
		
		// All three bullet keys share the same bullet and script names. coAttack fires each key
		// once, one per combo stage.
		RegBullet( "bulletx03011", "bulletx0301", "SCRBulletx0005" );
		RegBullet( "bulletx03012", "bulletx0301", "SCRBulletx0005" );
		RegBullet( "bulletx03013", "bulletx0301", "SCRBulletx0005" );
		RegSound( "char_normal_hit_attack_arrow_1" );
		RegSound( "char_normal_hit_attack_arrow_2" );
		RegSound( "char_normal_skill_heal_heal" );
	}
	
	public override void Init()
	{
		// Each animation gets two fade entries as JSON settings strings: one toward "default" and
		// one for re-entering itself. The second entry also sets the isreset and ispass flags.
		RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		
		RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");
		
		attackLen = 1.5f;
		
		// Both branches pass the same offsets, so the actor's bloc does not change this camera.
		// The same holds for skill1Cam and skill2Cam below.
		if( actor.bloc == eBlocType.Me )
			this.skillCam = CreateCam( 0, 1.7f, -5.5f );
		else
			this.skillCam = CreateCam( 0, 1.7f, -5.5f );

		// for skill1
		if( actor.bloc == eBlocType.Me )
			this.skill1Cam = CreateCam( 0, 1.5f, -8 );
		else
			this.skill1Cam = CreateCam( 0, 1.5f, -8 );
		
		// for skill2
		if( actor.bloc == eBlocType.Me )
			this.skill2Cam = CreateCam( 2, 2, -10.5f );
		else
			this.skill2Cam = CreateCam( 2, 2, -10.5f );
	}
	
	public override IEnumerator coAttack()
	{
		// The index from StartCo is handed back to EndCo when the combo finishes.
		int _coIndex = StartCo();
		int _attackStep = actor.grup.attackStep;
		
		// Heavy level 11 is held for the whole combo and restored by SetDefaultHeavyLevel after
		// the last wait.
		actor.SetOverheavylevel( 11 );
		
		MoveFront();
		// The combo starts only after the TryRunDash coroutine has completed.
		yield return StartCoroutine( TryRunDash() );
		
		RunAni("Attack00");
		actor.PlaySound( "char_normal_hit_attack_arrow_1" );
		
		// Timeline from Attack00 at 0 s: the group step advances at 0.16, the first shot fires at
		// 0.30 and Attack01 starts at 0.53. The second shot fires at 0.73, Attack02 starts at
		// 1.06, the third shot fires at 1.36 and the combo ends at 1.86.
		yield return StartCoroutine( WaitSec( 0.16f ) );
		// Advances the group's attack step while this combo still has all three shots to fire.
		actor.grup.NextStepAttack();
		
		yield return StartCoroutine( WaitSec( 0.14f ) );
		ShotBullet( "bulletx03011", 1 );
		
		yield return StartCoroutine( WaitSec( 0.23f ) );
		RunAni("Attack01");
		actor.PlaySound( "char_normal_hit_attack_arrow_2" );
		
		yield return StartCoroutine( WaitSec( 0.2f ) );
		ShotBullet( "bulletx03012", 1 );
		
		yield return StartCoroutine( WaitSec( 0.33f ) );
		RunAni("Attack02");
		actor.PlaySound( "char_normal_hit_attack_arrow_1" );
		
		yield return StartCoroutine( WaitSec( 0.3f ) );
		ShotBullet( "bulletx03013", 1 );
		
		yield return StartCoroutine( WaitSec( 0.5f ) );
		
		actor.SetDefaultHeavyLevel();
		EndCo( _coIndex );	
		// Runs only after the heavy level is restored and the coroutine index released.
		CheckRunSpecialSkill();
	}
	
	public override IEnumerator coActiveSkill1( bool argIsAuto )
	{
		// The actor's attack step is removed from its group before any skill is chosen.
		actor.grup.RemoveStep( actor.attackStepOrderIndex );
		
		eSkillCallType _callType = (argIsAuto == true) ? eSkillCallType.Auto : eSkillCallType.Manual;
		
		// All five attribute cases run coSkill2. An attr value outside these cases runs no skill,
		// although the step above has already been removed.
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
	
	public override IEnumerator coActiveSkill2( bool argIsAuto )
	{
		actor.grup.RemoveStep( actor.attackStepOrderIndex );
		
		eSkillCallType _callType = (argIsAuto == true) ? eSkillCallType.Auto : eSkillCallType.Manual;
		
		// Same dispatch as coActiveSkill1, but every case runs coSkill1.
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
	
	public override IEnumerator coSkill1( eSkillCallType argCallType )
	{
		int _coIndex = StartCo();
		OverHeavyLevel( 20 );

		MoveFront();
		
		ChangeCamera( this.skillCam );
		csMusicManager.instance.PlayEffectSound( "ui_sound_camera_effect_1" );
		
		RunAni( "Skill1" );
		
		// The cut-in effects play only for the actor on the Me side, and never on a big boss
		// stage.
		if( actor.bloc == eBlocType.Me &&
			csBattleManager.IsBigBossStage() == false )
		{
			actor.PlayEffect( "Effect_indie_cut", 0, 0, 0 );
			actor.PlayEffect( "Effect_indie_cut01", 0, 0, 0 );
		}
		
		FadeIn( 0.1f, new Color( 0, 0, 0 ), 0.5f );
		
		// SSpeed is held at 0.7 through the wind-up and set back to 1 after the final 0.7 s wait.
		SSpeed = 0.7f;

		yield return StartCoroutine( WaitSec(0.9f) );
		SSpeed = 0.7f;
		
		// The effects are staggered 0.1 s apart. s1_02, s1_03, the auto-target effect, the heal
		// sound and the damage all land together at 1.1 s.
		actor.PlayEffect( "Effect_indie_s1_00" );
		yield return StartCoroutine( WaitSec(0.1f) );
		
		actor.PlayEffect( "Effect_indie_s1_01" );
		yield return StartCoroutine( WaitSec(0.1f) );
		
		actor.PlayEffect( "Effect_indie_s1_02" );
		actor.PlayEffect( "Effect_indie_s1_03" );
		// Plays the effect on the actor, and its multi-instance counterpart on every auto target.
		actor.PlayEffectAutoTargets( "Effect_indie_s1_04" );
		csMusicManager.instance.PlayEffectSoundEx( "char_normal_skill_heal_heal", true, 1f, 0.6f, 0.6f );
		
		// Damage uses the descriptor from CreateAutoDamageDesc with no overrides.
		DamageDesc dd = CreateAutoDamageDesc();
		Damage( dd );

		actor.Shake( 0.4f, 7, 0.2f );
		
		// The default camera is restored at the moment of the hit, so the final 0.7 s plays from
		// the default view.
		csDefaultCamera.instance.ReturnCamera();
		
		yield return StartCoroutine( WaitSec(0.7f) );
		
		SSpeed = 1;
		
		DefaultHeavyLevel();
		EndCo( _coIndex );
		actor.SetIdle();
		// Yields one more frame after SetIdle before the coroutine ends.
		yield return null;
	}
	
	public override IEnumerator coSkill2( eSkillCallType argCallType )
	{
		int _coIndex = StartCo();
		actor.SetOverheavylevel( 20 );

		MoveFront();

		// Uses skill1Cam, the camera at z -8, together with the second camera sound.
		ChangeCamera( this.skill1Cam );
		csMusicManager.instance.PlayEffectSound( "ui_sound_camera_effect_2" );	
		
		RunAni( "Skill2" );
		if( actor.bloc == eBlocType.Me  &&
			csBattleManager.IsBigBossStage() == false )
		{
			actor.PlayEffect( "Effect_indie_cut", 0, 0, 0 );
		}
		
		FadeIn( 0.1f, new Color( 0, 0, 0 ), 0.4f );
		
		SSpeed = 0.7f;
		// The shake, effect, heal sound and damage all fire at 0.3 s. The camera then returns and
		// the skill ends 1.0 s later, 1.3 s in total.
		yield return StartCoroutine( WaitSec(0.3f) );
		SSpeed = 0.7f;
		actor.Shake( 0.4f, 7, 0.2f );
		actor.PlayEffect( "Effect_indie_s2_00" );
		csMusicManager.instance.PlayEffectSoundEx( "char_normal_skill_heal_heal", true, 1f, 0.6f, 0.6f );
			
		DamageDesc dd = CreateAutoDamageDesc();
		Damage( dd );

		csDefaultCamera.instance.ReturnCamera();
		
		yield return StartCoroutine( WaitSec(1.0f) );

		SSpeed = 1;
	
		actor.SetDefaultHeavyLevel();
		EndCo( _coIndex );
		actor.SetIdle();
	}
	
	public override IEnumerator coSkill3( eSkillCallType argCallType )
	{
		int _coIndex = StartCo();
		actor.SetOverheavylevel( 20 );

		MoveFront();
		RunAni("Skill3");
		
		// The hit lands 0.23 s into Skill3, and the heavy level and coroutine end at 1.16 s. There
		// is no camera change or effect.
		yield return StartCoroutine( WaitSec(0.23f) );
		DamageDesc dd = CreateAutoDamageDesc();
		Damage( dd );
		
		yield return StartCoroutine( WaitSec(0.93f) );
		actor.SetDefaultHeavyLevel();
		EndCo( _coIndex );
		actor.SetIdle();
	}
	
	public override IEnumerator coSkill4( eSkillCallType argCallType )
	{
		int _coIndex = StartCo();
		actor.SetOverheavylevel( 20 );
		
		MoveFront();
		RunAni("Skill4");
		
		// Damage is applied at once, before any wait. The heavy level is restored at 0.6 s, but
		// EndCo waits until 1.3 s.
		DamageDesc dd = CreateAutoDamageDesc();
		Damage( dd );
		yield return StartCoroutine( WaitSec(0.6f) );
		actor.SetDefaultHeavyLevel();
		yield return StartCoroutine( WaitSec(0.7f) );
		EndCo( _coIndex );
		actor.SetIdle();
	}
}
