/*
 * Scripts a melee combat character on csScrActor with a lighter setup: InitRes only calls
 * InitResBasic, and Init registers the fades, one camera and the sounds. coAttack runs a three-hit
 * sword combo built from explicit DamageDesc values. coSkill1 and coSkill2 each land a single
 * CreateAutoDamageDesc hit with a shake, and neither cuts the camera or fades. coActiveSkill1 and
 * coActiveSkill2 remove the actor's group step and run the matching skill when attr is 1 to 5.
 */
using UnityEngine;
using System.Collections;



public class SCRx5001 : csScrActor {	

	private csCameraActor   skillCam;

	public SCRx5001(){

	}
	
	override public void InitRes () {
		InitResBasic ();
	}
	
	/// <summary>
	/// Sounds are registered here rather than in InitRes; Init reads actor.bloc, so actor must
	/// already be assigned.
	/// </summary>
	override public void Init () {
		RegAniFade ("Damaged00","default","{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade ("Damaged00","Damaged00","{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		
		RegAniFade ("Attack00","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");		
		RegAniFade ("Attack01","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");		
		RegAniFade ("Attack02","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		
		RegAniFade ("Attack00r","default","{ \"aniname\":\"Attack00\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");		
		RegAniFade ("Attack01r","default","{ \"aniname\":\"Attack01\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");		
		RegAniFade ("Attack02r","default","{ \"aniname\":\"Attack02\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		
		
		attackLen = 1.5;

		// For bloc Me the camera sits at x 0, y 1.3, z -8; other blocs get x -1.3 and z -5.0.
		if (actor.bloc == eBlocType.Me) {
			skillCam = CreateCam (0f, 1.3f, -8f);
		} 
		else {
			skillCam = CreateCam (-1.3f, 1.3f, -5.0f);
		}

		RegSound ("char_normal_hit_attack_sword_1");
		RegSound ("char_normal_hit_attack_sword_2");

		RegSound ("char_mob_skill_front_a");
		RegSound ("char_mob_skill_front_b");
	}

	/// <summary>
	/// Three sword hits, each a SlashAttack at damageRate 1.0 with knockback 0.2 and hitStun 0.5.
	/// Traced from each clip start, they land at 0.16 + 0.07 = 0.23 s, at 0.23 s and at 0.30 s, and
	/// dashes of 0.15, 0.2 and 0.2 precede the three stages.
	/// </summary>
	override public IEnumerator coAttack(){
		int _coIndex = StartCo ();
		int _attackStep = actor.grup.attackStep;
		
		OverHeavyLevel (11);
		
		yield return StartCoroutine(TryRunDash(0.15));
		
		RunAni("Attack00");
		actor.PlaySound ("char_normal_hit_attack_sword_1");
		yield return StartCoroutine (WaitSec (0.16));
		
		
		// Steps the group's attack order once, 0.16 s into the first stage.
		actor.grup.NextStepAttack ();
		
		yield return StartCoroutine (WaitSec (0.07));
		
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
		
		yield return StartCoroutine (WaitSec (0.23));
		
		yield return StartCoroutine(TryRunDash(0.2));
		
		RunAni ("Attack01");
		actor.PlaySound ("char_normal_hit_attack_sword_2");
		
		yield return StartCoroutine (WaitSec (0.23));
		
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
		
		yield return StartCoroutine (WaitSec (0.23));
		
		yield return StartCoroutine(TryRunDash(0.2));
		
		RunAni ("Attack02");
		actor.PlaySound ("char_normal_hit_attack_sword_1");
		yield return StartCoroutine (WaitSec (0.3));
		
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
		
		
		// Holds 0.36 s, then 0.5 s more after the last hit, before EndCo and CheckRunSpecialSkill.
		yield return StartCoroutine (WaitSec (0.36));
		actor.SetDefaultHeavyLevel ();
		
		yield return StartCoroutine (WaitSec (0.5));
		actor.SetDefaultHeavyLevel ();
		
		EndCo (_coIndex);
		
		CheckRunSpecialSkill ();
	}

	/// <summary>
	/// Removes the group step before branching; outside attr 1 to 5 no skill runs. This coroutine
	/// finishes only when coSkill1 does.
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
	/// Single hit 0.4 s after the Skill1 clip starts, with a shake, then a 1.2 s hold before EndCo,
	/// DefaultHeavyLevel and SetIdle. This coroutine removes the group step itself, so the step is
	/// also removed when it is started without coActiveSkill1.
	/// </summary>
	override public IEnumerator coSkill1 ( eSkillCallType argCallType ){
		int _coIndex = StartCo ();

		actor.grup.RemoveStep (actor.attackStepOrderIndex);

		OverHeavyLevel (20);

		yield return StartCoroutine (TryRunDash (0.3));
		
		RunAni ("Skill1");
		csMusicManager.instance.PlayEffectSoundEx ("char_mob_skill_front_a", true, 1.0f, 0.6f, 0.6f);

		yield return StartCoroutine (WaitSec (0.4));
		
		DamageDesc dd = CreateAutoDamageDesc ();
		Damage (dd);

		actor.Shake (0.7, 5.0, 0.2);


		yield return StartCoroutine (WaitSec (1.2));

		
		EndCo (_coIndex);
		DefaultHeavyLevel ();
		actor.SetIdle ();
	}
	
	/// <summary>
	/// MoveFront(0.0) runs before the dash. The single hit lands 0.5 s after the Skill2 clip
	/// starts, and the actor holds 0.9 s before resetting the heavy level and idling. The heavy
	/// level goes through the actor-level setter pair, unlike coSkill1.
	/// </summary>
	override public IEnumerator coSkill2( eSkillCallType argCallType ){
		int _coIndex = StartCo ();

		MoveFront (0.0);

		actor.SetOverheavylevel (20);

		yield return StartCoroutine (TryRunDash (0.2));


		RunAni ("Skill2");
		csMusicManager.instance.PlayEffectSoundEx ("char_mob_skill_front_b", true, 1.0f, 0.6f, 0.6f);

		yield return StartCoroutine (WaitSec (0.5));

		actor.Shake (0.6, 5.0, 0.2);

		DamageDesc dd = CreateAutoDamageDesc ();
		Damage (dd);

		yield return StartCoroutine (WaitSec (0.9));
		
		actor.SetDefaultHeavyLevel ();
		
		EndCo (_coIndex);
		
		actor.SetIdle ();
	}
}
