/*
 * Scripts a ranged combat character on csScrActor. InitRes registers effects, bullets and sounds,
 * Init sets animation fades and three cameras, and coroutines time each move with WaitSec yields.
 * The basic combo never calls Damage; each of its three stages fires a registered bullet through
 * ShotBullet instead. The two skills, reached through coActiveSkill1 and coActiveSkill2, hit
 * through CreateAutoDamageDesc and Damage and add motion blur and SSpeed changes. Each move opens
 * with StartCo and ends with EndCo on the same index.
 */
using UnityEngine;
using System.Collections;



public class SCRx3006 : csScrActor {	

	/// <summary>
	/// Camera for the dash and opening of both skills; x is 0.5 for bloc Me and 0 otherwise.
	/// </summary>
	private csCameraActor   skillCam;
	/// <summary>
	/// coSkill1 cuts to this camera 0.6 s after the Skill1 clip starts; x is 3.5 for bloc Me and
	/// 2.0 otherwise.
	/// </summary>
	private csCameraActor   skill1Cam;
	/// <summary>
	/// coSkill2 cuts to this camera for its damaging waves; it gets the same position for every
	/// bloc.
	/// </summary>
	private csCameraActor   skill2Cam;

	public SCRx3006(){

	}
	
	/// <summary>
	/// Registers the effect, bullet and sound keys used here. The first argument of each Reg call
	/// is the key that later PlayEffect, PlayEffectAutoTargets and ShotBullet calls pass.
	/// </summary>
	override public void InitRes () {
		InitResBasic ();
		
		RegEffect ("Effect_vera_cut00","Effect_vera_cut00",true);
		RegEffect ("Effect_vera_s1_00","Effect_vera_s1_00",true);
		RegEffect ("Effect_vera_s1_01","Effect_vera_s1_01",true);
		RegEffect ("Effect_vera_s1_02","Effect_vera_s1_02",true);

		// Registered as a multi effect because coSkill1 plays it with PlayEffectAutoTargets;
		// SCRx3005 registers and plays the same key in its coSkill2.
		RegEffectMulty ("Effect_volkoff_s2_01","Effect_volkoff_s2_01",10,true);

		RegEffect ("Effect_vera_cut01","Effect_vera_cut01",true);
		RegEffect ("Effect_vera_s1_cut","Effect_vera_s1_cut",true);
		RegEffect ("Effect_vera_s2_00","Effect_vera_s2_00",true);
		RegEffect ("Effect_vera_s2_01","Effect_vera_s2_01",true);
		RegEffect ("Effect_vera_s2_02","Effect_vera_s2_02",true);
		RegEffect ("Effect_vera_s2_10","Effect_vera_s2_10",true);
		
		RegEffectMulty ("Effect_vera_s2_03","Effect_vera_s2_03",10,true);
		// Three multi-effect keys share the second argument Effect_vera_s2_03; coSkill2 plays one
		// per damaging wave.
		RegEffectMulty ("Effect_vera_s2_04","Effect_vera_s2_03",10,true);
		RegEffectMulty ("Effect_vera_s2_05","Effect_vera_s2_03",10,true);

		RegEffect ("gun_effect00","gun_effect00",true);
		// Key and second argument differ here, and the play calls in coAttack use the key
		// bullet_effect00.
		RegEffect ("bullet_effect00","Effect_bullet_effect00",true);


		// Three bullet keys, one per combo stage, with identical second and third arguments, so
		// the stages differ only in key.
		RegBullet ("bulletx30061","bulletx0104" , "SCRBulletx0104");		
		RegBullet ("bulletx30062","bulletx0104" , "SCRBulletx0104");		
		RegBullet ("bulletx30063","bulletx0104" , "SCRBulletx0104");		


		RegSound ("char_normal_hit_attack_fist_1");
		RegSound ("char_normal_hit_attack_fist_2");
		RegSound ("char_normal_skill_attack_cut");
		RegSound ("char_normal_skill_control_ability_improve");
		RegSound ("char_normal_skill_attack_bomb");
		RegSound ("char_normal_skill_defence_shield");
	}
	
	/// <summary>
	/// Registers fades and builds cameras; it reads actor.bloc, so actor must already be assigned.
	/// </summary>
	override public void Init () {
		RegAniFade ("Damaged00","default","{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade ("Damaged00","Damaged00","{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		
		RegAniFade ("Attack00","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");		
		RegAniFade ("Attack01","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");		
		RegAniFade ("Attack02","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		
		// The r variants map to the Attack00 to Attack02 clips through aniname.
		RegAniFade ("Attack00r","default","{ \"aniname\":\"Attack00\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");		
		RegAniFade ("Attack01r","default","{ \"aniname\":\"Attack01\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");		
		RegAniFade ("Attack02r","default","{ \"aniname\":\"Attack02\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");

		attackLen = 1.5;
		
		if (actor.bloc == eBlocType.Me) {
			skillCam = CreateCam (0.5f, 1.8f, -5.5f);
		} 
		else {
			skillCam = CreateCam (0.0f, 1.8f, -5.5f);
		}
		
		if (actor.bloc == eBlocType.Me) {
			skill1Cam = CreateCam (3.5f, 1.5f, -9.0f);
		} 
		else {
			skill1Cam = CreateCam (2.0f, 1.5f, -9.0f);
		}
		
		if (actor.bloc == eBlocType.Me) {
			skill2Cam = CreateCam (0.0f, 2.0f, -12.5f);
		} 
		else {
			skill2Cam = CreateCam (0.0f, 2.0f, -12.5f);
		}
	}
	
	/// <summary>
	/// Three-shot combo with no dash distance, since MoveFront and TryRunDash both get 0.0. Shots
	/// fire 0.20 s (0.16 + 0.04), 0.23 s and 0.26 s after their clips start, and each following
	/// clip starts 0.2 s and then 0.17 s after the previous shot.
	/// </summary>
	override public IEnumerator coAttack(){
		int _coIndex = StartCo ();
		int _attackStep = actor.grup.attackStep;

		OverHeavyLevel (11);
		MoveFront (0.0);

		yield return StartCoroutine(TryRunDash(0.0));

		RunAni("Attack00");
		actor.PlaySound ("char_normal_hit_sound_light_1");
		yield return StartCoroutine (WaitSec (0.16));


		// Steps the group's attack order once, 0.04 s before the first shot.
		actor.grup.NextStepAttack ();

		yield return StartCoroutine (WaitSec (0.04));

		// Gun and bullet effects share the offsets of their stage: the second value is 0.4, 1.1
		// and 0.8 for the three shots, while the others stay 0.0 and 1.0.
		actor.PlayEffect ("gun_effect00",0.0 ,0.4 ,1.0 );
		actor.PlayEffect ("bullet_effect00",0.0 ,0.4 ,1.0 );
			
		ShotBullet ("bulletx30061",1.0);
		yield return StartCoroutine (WaitSec (0.2));
		
		RunAni ("Attack01");
		actor.PlaySound ("char_normal_hit_sound_light_2");
		yield return StartCoroutine (WaitSec (0.23));

		actor.PlayEffect ("gun_effect00",0.0 ,1.1 ,1.0 );
		actor.PlayEffect ("bullet_effect00",0.0 ,1.1 ,1.0 );
		
		ShotBullet ("bulletx30062",1.0);
		yield return StartCoroutine (WaitSec (0.17));
	
		RunAni ("Attack02");
		actor.PlaySound ("char_normal_hit_sound_light_1");
		yield return StartCoroutine (WaitSec (0.26));

		// Only the last shot shakes the actor.
		actor.Shake (0.3, 2.5, 0.1);
		actor.PlayEffect ("gun_effect00",0.0 ,0.8 ,1.0 );
		actor.PlayEffect ("bullet_effect00",0.0 ,0.8 ,1.0 );
		
		ShotBullet ("bulletx30063",1.0);
		yield return StartCoroutine (WaitSec (0.34));

		// The heavy level raised to 11 at the start is reset 0.34 s after the last shot, before
		// EndCo and CheckRunSpecialSkill.
		actor.SetDefaultHeavyLevel ();

		EndCo (_coIndex);

		CheckRunSpecialSkill ();
	}

	/// <summary>
	/// Drops this actor's step from the group before branching, so an attr outside 1 to 5 runs no
	/// skill yet still loses the step. This coroutine finishes only when coSkill1 does.
	/// </summary>
	override public IEnumerator coActiveSkill1( bool argIsAuto ){
		actor.grup.RemoveStep (actor.attackStepOrderIndex);
		eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Active;

		switch ( actor.attr ){

		case 1: yield return StartCoroutine ( coSkill1 (_callType) ); break;
		case 2: yield return StartCoroutine ( coSkill1 (_callType) ); break;
		case 3: yield return StartCoroutine ( coSkill1 (_callType) ); break;
		case 4: yield return StartCoroutine ( coSkill1 (_callType) ); break;
		case 5: yield return StartCoroutine ( coSkill1 (_callType) ); break;
		default: break;
		}
	}
	
	/// <summary>
	/// Same flow as coActiveSkill1, running coSkill2.
	/// </summary>
	override public IEnumerator coActiveSkill2( bool argIsAuto ){
		actor.grup.RemoveStep (actor.attackStepOrderIndex);
		eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Active;

		switch ( actor.attr ){
			case 1:	yield return StartCoroutine ( coSkill2 (_callType) );	break;
			case 2:	yield return StartCoroutine ( coSkill2 (_callType) );	break;
			case 3:	yield return StartCoroutine ( coSkill2 (_callType) );	break;
			case 4:	yield return StartCoroutine ( coSkill2 (_callType) );	break;
			case 5:	yield return StartCoroutine ( coSkill2 (_callType) );	break;
			default: break;
		}
	}
	
	/// <summary>
	/// Timeline from the Skill1 clip start: the camera cuts to skill1Cam at 0.6 s with SSpeed 0.6.
	/// At 1.0 s SSpeed drops to 0.4, motion blur starts and the single hit lands with an unmodified
	/// CreateAutoDamageDesc. SSpeed moves to 0.5 at 1.2 s, and at 1.6 s the camera returns, blur
	/// stops and SSpeed is back at 1.0.
	/// </summary>
	override public IEnumerator coSkill1 ( eSkillCallType argCallType ){
		int _coIndex = StartCo ();

		OverHeavyLevel (20);

		ChangeCamera (skillCam);
		csMusicManager.instance.PlayEffectSound ("ui_sound_camera_effect_1");
		// The buildup sound starts with the camera cue, before the dash.
		csMusicManager.instance.PlayEffectSoundEx ("char_normal_skill_control_ability_improve", true, 1.0f, 0.6f, 0.6f);

		yield return StartCoroutine (TryRunDash (0.16));
		
		// run skill
		RunAni ("Skill1");

		csMusicManager.instance.PlayEffectSoundEx ("char_main_skill_arahan_activea", true, 1.0f, 0.6f, 0.6f);
		
		FadeIn (0.5, new Color (0.0f, 0.0f, 0.0f), 1.0);
		
		SSpeed = 0.8;

		// Cut-in effects play only for bloc Me outside big boss stages.
		if(
			actor.bloc == eBlocType.Me &&
		    csBattleManager.IsBigBossStage() == false
		){
			
			actor.PlayEffect ("Effect_vera_s1_cut", 0.0, 0.0, -0.3);
			actor.PlayEffect ("Effect_vera_cut00", 0.0, 0.0, 0.0);
		}

		
		yield return StartCoroutine (WaitSec (0.6));


		SSpeed = 0.6;

		ChangeCamera (skill1Cam);
		csMusicManager.instance.PlayEffectSound ("ui_sound_camera_effect_2");

		yield return StartCoroutine (WaitSec (0.4));

		SSpeed = 0.4;

		// Paired with the StopMotionBlur call 0.6 s later in this same coroutine.
		RunMotionBlur (0.3);

		actor.Shake (0.6, 12.0, 0.35);		

		actor.PlayEffect ("Effect_vera_s1_00");
		actor.PlayEffect ("Effect_vera_s1_02");
		actor.PlayEffectAutoTargets ("Effect_volkoff_s2_01");

		csMusicManager.instance.PlayEffectSoundEx ("char_normal_skill_attack_cut", true, 1.0f, 0.6f, 0.6f);
		
		DamageDesc dd = CreateAutoDamageDesc ();
		Damage (dd);
		
		yield return StartCoroutine (WaitSec (0.2));
		
		SSpeed = 0.5;

		yield return StartCoroutine (WaitSec (0.4));

		csDefaultCamera.instance.ReturnCamera ();

		StopMotionBlur ();
		
		SSpeed = 1.0;
		
		EndCo (_coIndex);
		DefaultHeavyLevel ();
		actor.SetIdle ();
	}
	
	/// <summary>
	/// Switches from skillCam to skill2Cam after 0.7 s. The first damaging wave lands 0.83 s (0.3 + 0.4 +
	/// 0.13) after Skill2 starts, followed by two more damaging waves 0.1 s apart.
	/// </summary>
	override public IEnumerator coSkill2( eSkillCallType argCallType ){
		int _coIndex = StartCo ();

		// The actor-level setter here is undone by actor.SetDefaultHeavyLevel near the end, not by
		// DefaultHeavyLevel as in coSkill1.
		actor.SetOverheavylevel (20);

		ChangeCamera (skillCam);
		csMusicManager.instance.PlayEffectSound ("ui_sound_camera_effect_3");
		csMusicManager.instance.PlayEffectSoundEx ("char_normal_skill_attack_bomb", true, 1.0f, 0.6f, 0.6f);

		
		yield return StartCoroutine (TryRunDash (0.2));
		
		// run skill
		RunAni ("Skill2");

		csMusicManager.instance.PlayEffectSoundEx ("char_main_skill_arahan_activeb", true, 1.0f, 0.6f, 0.6f);
		
		// Cut-ins play only for bloc Me outside big boss stages.
		if(
			actor.bloc == eBlocType.Me &&
		    csBattleManager.IsBigBossStage() == false
		){
			actor.PlayEffect ("Effect_vera_s1_cut", 0.0, 0.0, 0.0);
			actor.PlayEffect ("Effect_vera_cut01", 0.0, 0.0, 0.0);
		}
		
		FadeIn (0.2, new Color (0.0f, 0.0f, 0.0f), 0.9);
		
		SSpeed = 0.8;
		
		yield return StartCoroutine (WaitSec (0.3));

		actor.PlayEffect ("Effect_vera_s2_10");

		yield return StartCoroutine (WaitSec (0.4));
		
		SSpeed = 0.6;

		ChangeCamera (skill2Cam);
		
		// Blur starts with the cut to skill2Cam and is stopped together with ReturnCamera after
		// the third wave.
		RunMotionBlur (0.2);

		yield return StartCoroutine (WaitSec (0.13));
		
		SSpeed = 0.6;
		
		actor.Shake (0.4, 10.0, 0.25);

		actor.PlayEffect ("Effect_vera_s2_00");
		actor.PlayEffectAutoTargets ("Effect_vera_s2_03");

		csMusicManager.instance.PlayEffectSoundEx ("char_normal_skill_defence_shield", true, 1.0f, 0.6f, 0.6f);

		// First wave: damageRate 0.4, heavyLevel 21 and tag BulletAttack.
		DamageDesc dd = CreateAutoDamageDesc ();
		dd.heavyLevel = 21;
		dd.hitStun = 0.5;
		dd.knockback = 0.2;
		dd.damageRate = 0.4;
		dd.tag = DamageDesc.eDamageTag.BulletAttack;
		Damage (dd);

		yield return StartCoroutine (WaitSec (0.1));


		actor.PlayEffect ("Effect_vera_s2_01");
		actor.PlayEffectAutoTargets ("Effect_vera_s2_04");
		
		// The second and third waves use damageRate 0.3 and leave the tag as CreateAutoDamageDesc
		// set it.
		dd = CreateAutoDamageDesc ();
		dd.heavyLevel = 21;
		dd.hitStun = 0.5;
		dd.knockback = 0.2;
		dd.damageRate = 0.3;
		Damage (dd);
		
		yield return StartCoroutine (WaitSec (0.1));

		// SSpeed returns to 1.0 before the third wave, so only the first two play at 0.6.
		SSpeed = 1.0;

		actor.PlayEffect ("Effect_vera_s2_02");
		actor.PlayEffectAutoTargets ("Effect_vera_s2_05");

		dd = CreateAutoDamageDesc ();
		dd.heavyLevel = 21;
		dd.hitStun = 0.5;
		dd.knockback = 0.2;
		dd.damageRate = 0.3;
		Damage (dd);

		yield return StartCoroutine (WaitSec (0.1));
		
		// Camera return and blur stop come 0.1 s after the last wave, followed by a 0.3 s hold
		// before the heavy level resets.
		csDefaultCamera.instance.ReturnCamera ();

		StopMotionBlur ();

		yield return StartCoroutine (WaitSec (0.3));
		
		actor.SetDefaultHeavyLevel ();
		
		EndCo (_coIndex);
		
		actor.SetIdle ();
	}
}
