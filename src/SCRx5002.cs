/*
 * Drives one melee actor. Init registers animation fades, sounds, attackLen and a camera. The
 * coroutines script timed sequences of animation, sound and hits: coAttack runs a three-hit combo,
 * while coActiveSkill1 and coActiveSkill2 choose a skill coroutine from actor.attr and wait on it.
 * Each attack and skill coroutine wraps its work between StartCo and EndCo on the same index. Each
 * one also raises the heavy level during the action and sets it back to the default afterwards.
 */
using UnityEngine;
using System.Collections;

public class SCRx5002 : csScrActor {
	csCameraActor skillCam;
	public SCRx5002()
	{

	}

	public override void InitRes()
	{
		// Only the basic resources are loaded and no bullets are registered, because every hit in
		// this class goes through Damage.
		InitResBasic();
	}

	public override void Init()
	{
		// Damaged00 gets two fades: entering from default starts at 0.1, while Damaged00 following
		// itself sets isreset true and starts later, at 0.2.
		RegAniFade("Damaged00", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.1 }");
		RegAniFade("Damaged00", "Damaged00", @"{ ""fadetime"" : 0.05, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.2 }");

		RegAniFade("Attack00", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
		RegAniFade("Attack01", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
		RegAniFade("Attack02", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");

		// The r-suffixed keys reuse the Attack00 to Attack02 clips through the aniname field, with
		// the same 0.01 fade as the plain keys.
		RegAniFade("Attack00r", "default", @"{ ""aniname"":""Attack00"", ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
		RegAniFade("Attack01r", "default", @"{ ""aniname"":""Attack01"", ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
		RegAniFade("Attack02r", "default", @"{ ""aniname"":""Attack02"", ""fadetime"" : 0.01, ""starttime"" : 0.0 }");

		RegSound("char_normal_hit_attack_fist_1");
		RegSound("char_normal_hit_attack_fist_2");
		RegSound("char_mob_skill_defence_a");
		RegSound("char_mob_skill_defence_b");

		attackLen = 1.5;
		// The Me bloc gets a view centred on x 0 at depth -8; every other bloc gets an x offset of
		// -1.3 at depth -5.
		if (actor.bloc == eBlocType.Me)
		{
			skillCam = CreateCam(0, 1.3f, -8f);
		}
		else
		{
			skillCam = CreateCam(-1.3f, 1.3f, -5f);
		}
    }

	public override IEnumerator coAttack()
	{
		// _coIndex has to reach EndCo at the end of the combo; the heavy level is raised to 11
		// before the first dash.
		int _coIndex = StartCo ();
		int _attackStep = actor.grup.attackStep;

		OverHeavyLevel (11);
		yield return StartCoroutine (TryRunDash (0.15d));

		RunAni ("Attack00");
		actor.PlaySound ("char_normal_hit_attack_fist_1");
		yield return StartCoroutine (WaitSec (0.16d));
		// NextStepAttack is called 0.16 s into Attack00, before the first hit lands at 0.23 s.
		actor.grup.NextStepAttack ();

		yield return StartCoroutine (WaitSec (0.07d));
		DamageDesc dd;
		// All three hits build a fresh DamageDesc with identical values: knockback 0.2, back -1,
		// front 1.5, hitStun 0.5, heavyLevel 10, blunt tag, rate 1.
		dd = new DamageDesc (); 
		dd.Default ();
		dd.knockback = 0.2d;
		dd.back = -1d;
		dd.front = 1.5d;
		dd.hitStun = 0.5d;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.damageRate = 1d;
		Damage (dd);

		yield return StartCoroutine (WaitSec (0.3d));

		// Each later swing repeats dash, animation, sound, wait and damage; its hit lands 0.23 s
		// into Attack01 or 0.33 s into Attack02.
		yield return StartCoroutine (TryRunDash (0.2d));
		RunAni ("Attack01");
		actor.PlaySound ("char_normal_hit_attack_fist_2");
		yield return StartCoroutine (WaitSec (0.23d));
		dd = new DamageDesc (); 
		dd.Default ();
		dd.knockback = 0.2d;
		dd.back = -1d;
		dd.front = 1.5d;
		dd.hitStun = 0.5d;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.damageRate = 1d;
		Damage (dd);

		yield return StartCoroutine (WaitSec (0.3d));

		yield return StartCoroutine (TryRunDash (0.2d));
		RunAni ("Attack02");
		actor.PlaySound ("char_normal_hit_attack_fist_1");
		yield return StartCoroutine (WaitSec (0.33d));
		dd = new DamageDesc (); 
		dd.Default ();
		dd.knockback = 0.2d;
		dd.back = -1d;
		dd.front = 1.5d;
		dd.hitStun = 0.5d;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.damageRate = 1d;
		Damage (dd);

		yield return StartCoroutine (WaitSec (0.47d));

		// Not counting dashes, the waits add up to 2.36 s: 0.16+0.07+0.3+0.23+0.3+0.33+0.47+0.5.
		actor.SetDefaultHeavyLevel();
		yield return StartCoroutine (WaitSec (0.5d));
		actor.SetDefaultHeavyLevel();

		EndCo (_coIndex);

		// CheckRunSpecialSkill is reached only after the whole combo and EndCo, never partway
		// through it.
		CheckRunSpecialSkill ();
	}

	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
		// The actor's step is removed from the group first. Every case from 1 to 5 runs coSkill2,
		// and any other attr value matches no case, so the coroutine ends with no skill.
		actor.grup.RemoveStep (actor.attackStepOrderIndex);

		eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.User;

#region 레벨별 액티브 스킬
		switch (actor.attr) 
		{ 
		case 1: 
			yield return StartCoroutine (coSkill2 (_callType)); 
			break; 
		case 2: 
			yield return StartCoroutine (coSkill2 (_callType)); 
			break; 
		case 3: 
			yield return StartCoroutine (coSkill2 (_callType)); 
			break; 
		case 4: 
			yield return StartCoroutine (coSkill2 (_callType)); 
			break; 
		case 5: 
			yield return StartCoroutine (coSkill2 (_callType)); 
			break; 
		} 
#endregion
	}

	public override IEnumerator coActiveSkill2(bool argIsAuto)
	{
		// Uses the same 1 to 5 gate as coActiveSkill1, but each case runs coSkill1.
		actor.grup.RemoveStep (actor.attackStepOrderIndex);

		eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.User;

		#region 레벨별 액티브 스킬
		switch (actor.attr) 
		{ 
		case 1: 
			yield return StartCoroutine (coSkill1 (_callType)); 
			break; 
		case 2: 
			yield return StartCoroutine (coSkill1 (_callType)); 
			break; 
		case 3: 
			yield return StartCoroutine (coSkill1 (_callType)); 
			break; 
		case 4: 
			yield return StartCoroutine (coSkill1 (_callType)); 
			break; 
		case 5: 
			yield return StartCoroutine (coSkill1 (_callType)); 
			break; 
		} 
		#endregion
	}

	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();
		// RemoveStep also runs here, so coSkill1 drops the step even when started without
		// coActiveSkill2.
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

		OverHeavyLevel (20);
		yield return StartCoroutine(TryRunDash(0.3d));
		RunAni("Skill1");
		csMusicManager.instance.PlayEffectSoundEx("char_mob_skill_defence_a", true, 1f, 0.6f, 0.6f);
		yield return StartCoroutine(WaitSec(0.4d));
		// The skill hit comes from CreateAutoDamageDesc rather than hand-set fields. It lands 0.4
		// s into Skill1 and is followed by 1.2 s of recovery, 1.6 s in all after the dash.
		DamageDesc dd = CreateAutoDamageDesc ();
		Damage (dd);
		actor.Shake (0.7d, 5d, 0.2d);
		yield return StartCoroutine(WaitSec(1.2d));
		EndCo(_coIndex);
		// The heavy level is reset here after EndCo, through the script's own DefaultHeavyLevel
		// rather than actor.SetDefaultHeavyLevel.
		DefaultHeavyLevel ();
		actor.SetIdle ();
	}


	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		MoveFront (0d);
		// coSkill2 raises the level through actor.SetOverheavylevel directly. Its hit comes 0.63 s
		// into Skill2 and the sequence ends 0.77 s later, 1.4 s after the dash.
		actor.SetOverheavylevel(20);
		yield return StartCoroutine(TryRunDash(0.2d));
		RunAni("Skill2");
		csMusicManager.instance.PlayEffectSoundEx("char_mob_skill_defence_b", true, 1f, 0.6f, 0.6f);
		yield return StartCoroutine(WaitSec(0.63d));

		actor.Shake(0.3d, 7d, 0.2d);
		DamageDesc dd = CreateAutoDamageDesc ();
		Damage (dd);
		yield return StartCoroutine(WaitSec(0.77d));

		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle ();
	}
}
