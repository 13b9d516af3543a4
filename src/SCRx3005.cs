/*
 * Scripts one combat character as a csScrActor subclass. InitRes registers the effects and sounds
 * its moves play, Init registers animation fades and builds the skill cameras, and coAttack,
 * coSkill1 and coSkill2 time animations, effects, camera cuts and Damage calls with WaitSec
 * yields. coActiveSkill1 and coActiveSkill2 are the entry points for the skills: each pulls the
 * actor's queued step out of its group, then for attr 1 to 5 runs the matching skill coroutine to
 * completion. Every move coroutine brackets its work between StartCo and EndCo on the same index,
 * raises the heavy level at the start and restores the default at the end.
 */
using UnityEngine;
using System.Collections;



public class SCRx3005 : csScrActor {	

	/// <summary>
	/// Camera used from the start of coSkill1, before the dash; Init gives it x 0.5 when bloc is Me
	/// and 0 otherwise.
	/// </summary>
	private csCameraActor   skillCam;
	/// <summary>
	/// Camera for the second phase of coSkill1 and for the whole of coSkill2.
	/// </summary>
	private csCameraActor   skill1Cam;
	private csCameraActor   skill2Cam;

	public SCRx3005(){

	}
	
	/// <summary>
	/// Registers every effect and sound key the moves play, on top of InitResBasic. The first
	/// argument is the key later passed to PlayEffect or PlayEffectAutoTargets. The effects
	/// registered through RegEffectMulty with a count of 10 are exactly the ones the skills play
	/// through PlayEffectAutoTargets.
	/// </summary>
	override public void InitRes () {
		InitResBasic ();
		
		RegEffect ("Effect_attack_tail03" );
		RegEffect ("Effect_attack_tail08" );

		RegEffect ("Effect_volkoff_cut00","Effect_volkoff_cut00",true);

		RegEffect ("Effect_volkoff_s1_00","Effect_volkoff_s1_00",true);
		RegEffect ("Effect_volkoff_s1_10","Effect_volkoff_s1_10",true);

		RegEffectMulty ("Effect_volkoff_s1_01","Effect_volkoff_s1_01",10,true);
		RegEffectMulty ("Effect_volkoff_s1_02","Effect_volkoff_s1_02",10,true);
		RegEffectMulty ("Effect_volkoff_s1_03","Effect_volkoff_s1_03",10,true);

		RegEffect ("Effect_volkoff_s2_10","Effect_volkoff_s2_10",true);
		
		RegEffectMulty ("Effect_volkoff_s2_01","Effect_volkoff_s2_01",10,true);

		RegSound ("char_normal_hit_attack_sword_1");
		RegSound ("char_normal_hit_attack_sword_2");
		RegSound ("char_main_skill_arahan_activea");
		RegSound ("char_main_skill_arahan_activeb");
	}
	
	/// <summary>
	/// Registers fade rules and builds the three cameras; it reads actor.bloc, so actor must
	/// already be assigned when this runs.
	/// </summary>
	override public void Init () {
		// Damaged00 has two entries with different second arguments; the one keyed on Damaged00
		// itself adds isreset true and ispass false and starts later, 0.2 against 0.1.
		RegAniFade ("Damaged00","default","{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade ("Damaged00","Damaged00","{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

		RegAniFade ("Attack00","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");		
		RegAniFade ("Attack01","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");		
		RegAniFade ("Attack02","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");

		// The r variants play the Attack00 to Attack02 clips through aniname, with the same fade
		// and start times as the plain entries.
		RegAniFade ("Attack00r","default","{ \"aniname\":\"Attack00\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");		
		RegAniFade ("Attack01r","default","{ \"aniname\":\"Attack01\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");		
		RegAniFade ("Attack02r","default","{ \"aniname\":\"Attack02\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");


		attackLen = 1.5;
		
		// For bloc Me the first two cameras are shifted along x (0.5 and 1.0); other blocs get x
		// 0. skill2Cam gets the same position in both branches.
		if (actor.bloc == eBlocType.Me) {
			skillCam = CreateCam (0.5f, 1.8f, -5.5f);
		} 
		else {
			skillCam = CreateCam (0.0f, 1.8f, -5.5f);
		}
		
		if (actor.bloc == eBlocType.Me) {
			skill1Cam = CreateCam (1.0f, 1.5f, -8.0f);
		} 
		else {
			skill1Cam = CreateCam (0.0f, 1.5f, -8.0f);
		}
		
		if (actor.bloc == eBlocType.Me) {
			skill2Cam = CreateCam (2.0f, 2.0f, -10.5f);
		} 
		else {
			skill2Cam = CreateCam (2.0f, 2.0f, -10.5f);
		}




	}
	
	/// <summary>
	/// Three-hit sword combo. Each stage dashes through TryRunDash, starts its clip, plays a sword
	/// sound and tail effect, then applies one SlashAttack DamageDesc with damageRate 1.0, hitStun
	/// 0.5 and heavyLevel 10. Traced from each clip start, the hits land at 0.03 + 0.13 + 0.04 =
	/// 0.20 s, 0.03 + 0.13 = 0.16 s and 0.03 + 0.17 = 0.20 s.
	/// </summary>
	override public IEnumerator coAttack(){
		int _coIndex = StartCo ();
		int _attackStep = actor.grup.attackStep;
		
		// Raised to 15 for the whole combo and reset only after the closing waits.
		OverHeavyLevel (15);
		
		yield return StartCoroutine(TryRunDash(0.1));
		
		RunAni("Attack00");
		
		yield return StartCoroutine (WaitSec (0.03));
		actor.PlaySound ("char_normal_hit_attack_sword_1");

		actor.PlayEffect ("Effect_attack_tail08", csActor2.ePlayEffectAttackType.My, 1.0, new Vector3 (0, 0, 0), new Vector3 (0, 0, 0));

		yield return StartCoroutine (WaitSec (0.13));

		// Called once per combo, 0.16 s into the first stage and before its hit lands.
		actor.grup.NextStepAttack ();
		
		yield return StartCoroutine (WaitSec (0.04));
		
		// Default fills every field first, and the lines after override only what this hit needs;
		// a fresh DamageDesc is built for each of the three hits.
		DamageDesc dd = new DamageDesc();

		dd.Default ();
		dd.knockback = 0.2;
		dd.back = -1.0;
		dd.front = 1.5;
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 1.0;
		
		Damage (dd);
		
		yield return StartCoroutine (WaitSec (0.26));
		
		yield return StartCoroutine(TryRunDash(0.1));
		
		RunAni ("Attack01");
		
		yield return StartCoroutine (WaitSec (0.03));
		actor.PlaySound ("char_normal_hit_attack_sword_2");

		actor.PlayEffect ("Effect_attack_tail08", csActor2.ePlayEffectAttackType.My, 1.0, new Vector3 (0, 0, 0), new Vector3 (0, 0, 0));

		yield return StartCoroutine (WaitSec (0.13));
		
		dd = new DamageDesc();
		
		dd.Default ();
		dd.knockback = 0.2;
		dd.back = -1.0;
		dd.front = 1.5;
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 1.0;
		
		Damage (dd);
		
		yield return StartCoroutine (WaitSec (0.3));
		
		yield return StartCoroutine(TryRunDash(0.1));
		
		RunAni ("Attack02");
		actor.PlayEffect ("Effect_attack_tail08", csActor2.ePlayEffectAttackType.My, 1.0, new Vector3 (0, 0, 0), new Vector3 (0, 0, 0));
		
		yield return StartCoroutine (WaitSec (0.03));
		actor.PlaySound ("char_normal_hit_attack_sword_1");
		
		yield return StartCoroutine (WaitSec (0.17));
		
		dd = new DamageDesc();
		
		dd.Default ();
		dd.knockback = 0.2;
		dd.back = -1.0;
		dd.front = 1.5;
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 1.0;
		
		Damage (dd);
		
		
		// After the third hit the actor holds 0.46 s, then 0.5 s more, before EndCo.
		yield return StartCoroutine (WaitSec (0.46));
		actor.SetDefaultHeavyLevel ();
		
		yield return StartCoroutine (WaitSec (0.5));
		actor.SetDefaultHeavyLevel ();
		
		// CheckRunSpecialSkill runs only after EndCo, once the whole combo has played out.
		EndCo (_coIndex);
		
		
		CheckRunSpecialSkill ();
	}

	/// <summary>
	/// The step is removed before branching, so it is gone even when attr is outside 1 to 5 and the
	/// default branch runs no skill. argIsAuto only picks the call type passed on, and yielding on
	/// StartCoroutine makes this coroutine finish only when coSkill1 does.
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
	/// Same flow as coActiveSkill1, but runs coSkill2.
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
	/// Timeline from the Skill1 clip start: at 0.16 s the camera cuts to skill1Cam and SSpeed drops
	/// to 0.6; the first hit lands at 0.56 s and the second at 0.80 s, with the other two
	/// auto-target effects at 0.83 s and 0.86 s. ReturnCamera runs at 1.00 s and SSpeed is back at
	/// 1.0 at 1.40 s.
	/// </summary>
	override public IEnumerator coSkill1 ( eSkillCallType argCallType ){
		int _coIndex = StartCo ();

		OverHeavyLevel (20);

		// The cut to skillCam comes before TryRunDash, so the dash is already seen through it.
		ChangeCamera (skillCam);
		csMusicManager.instance.PlayEffectSound ("ui_sound_camera_effect_1");

		yield return StartCoroutine (TryRunDash (0.16));
		
		// run skill
		RunAni ("Skill1");
		
		FadeIn (0.5, new Color (0.0f, 0.0f, 0.0f), 1.4);
		
		SSpeed = 0.8;

		// Cut-in effects play only for bloc Me and only outside big boss stages; the rest of the
		// skill runs the same either way.
		if(
			actor.bloc == eBlocType.Me &&
			csBattleManager.IsBigBossStage() == false
		){
			actor.PlayEffect ("Effect_volkoff_cut00", 0.0, 0.0, 0.0);
			actor.PlayEffect ("Effect_volkoff_s1_10", 0.0, 0.0, 0.0);
		}
		
		yield return StartCoroutine (WaitSec (0.16));

		actor.PlayEffect ("Effect_attack_tail03", csActor2.ePlayEffectAttackType.My, 1.0, new Vector3 (0, 0, 0), new Vector3 (0, 0, 0));

		SSpeed = 0.6;

		ChangeCamera (skill1Cam);
		csMusicManager.instance.PlayEffectSound ("ui_sound_camera_effect_2");

		yield return StartCoroutine (WaitSec (0.4));

		actor.Shake (0.1, 6.0, 0.15);
		
		actor.PlayEffect ("Effect_volkoff_s1_00", 0, 0, 0);

		// Both hits start from CreateAutoDamageDesc and override heavyLevel to 21, one above the
		// 20 set at the start, with damageRate 0.5 each.
		DamageDesc dd = CreateAutoDamageDesc ();
		dd.heavyLevel = 21;
		dd.hitStun = 0.5;
		dd.knockback = 1.0;
		dd.damageRate = 0.5;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		Damage (dd);
		
		
		yield return StartCoroutine (WaitSec (0.24));
		
		actor.Shake (0.5, 13.0, 0.35);

		actor.PlayEffectAutoTargets ("Effect_volkoff_s1_01");

		dd = CreateAutoDamageDesc ();
		// Only the second hit sets isDown to false; the first keeps whatever CreateAutoDamageDesc
		// set.
		dd.isDown = false;
		dd.hitStun = 0.5;
		dd.heavyLevel = 21;
		dd.knockback = 1.0;
		dd.damageRate = 0.5;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		Damage (dd);


		yield return StartCoroutine (WaitSec (0.03));

		actor.PlayEffectAutoTargets ("Effect_volkoff_s1_02");


		yield return StartCoroutine (WaitSec (0.03));

		actor.PlayEffectAutoTargets ("Effect_volkoff_s1_03");

		yield return StartCoroutine (WaitSec (0.14));

		// The camera is handed back 0.4 s before SSpeed returns to 1.0.
		csDefaultCamera.instance.ReturnCamera ();
		
		yield return StartCoroutine (WaitSec (0.4));
		
		SSpeed = 1.0;
		
		// EndCo runs before DefaultHeavyLevel and SetIdle, so the heavy level stays raised until
		// the coroutine is closed.
		EndCo (_coIndex);
		DefaultHeavyLevel ();
		actor.SetIdle ();
	}
	
	/// <summary>
	/// Single-hit skill shown through skill1Cam, using the actor-level SetOverheavylevel and
	/// SetDefaultHeavyLevel instead of the pair in coSkill1. The auto-target effect plays and the
	/// camera returns 0.6 s after the Skill2 clip starts; the one hit, with an unmodified
	/// CreateAutoDamageDesc, lands at 1.0 s.
	/// </summary>
	override public IEnumerator coSkill2( eSkillCallType argCallType ){
		int _coIndex = StartCo ();

		actor.SetOverheavylevel (20);

		ChangeCamera (skill1Cam);
		csMusicManager.instance.PlayEffectSound ("ui_sound_camera_effect_3");
		
		yield return StartCoroutine (TryRunDash (0.2));
		
		// run skill
		RunAni ("Skill2");

		if(
			actor.bloc == eBlocType.Me &&
		    csBattleManager.IsBigBossStage() == false
		){
			actor.PlayEffect ("Effect_volkoff_s2_10", 0.0, 0.0, -0.3);
		}

		FadeIn (0.4, new Color (0.0f, 0.0f, 0.0f), 1.0);

		SSpeed = 0.7;
		
		yield return StartCoroutine (WaitSec (0.6));

		SSpeed = 0.5;

		actor.PlayEffectAutoTargets ("Effect_volkoff_s2_01");

		csDefaultCamera.instance.ReturnCamera ();
		
		yield return StartCoroutine (WaitSec (0.4));

		actor.Shake (0.4, 10.0, 0.25);

		DamageDesc dd = CreateAutoDamageDesc ();
		Damage (dd);

		// SSpeed goes back to 1.0 right after the hit, and the actor then holds 0.26 s before
		// idling.
		SSpeed = 1.0;

		yield return StartCoroutine (WaitSec (0.26));
		
		actor.SetDefaultHeavyLevel ();
		
		EndCo (_coIndex);
		
		actor.SetIdle ();
	}
}
