//알폰스 스페셜스킬
using UnityEngine;
using System.Collections;

public class SCRx5005 : csScrActor {
	csCameraActor skillCam;

	public SCRx5005() 
	{ 
	} 

	public override void Init() 
	{ 
		RegAniFade ("Damaged00", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.1 }"); 
		RegAniFade ("Damaged00", "Damaged00", @"{ ""fadetime"" : 0.05, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.2 }"); 
		RegAniFade ("Attack", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }"); 
		RegAniFade ("Attack", "Attack", @"{ ""fadetime"" : 0.01, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.0 }"); 

		attackLen = 1.5; 
		if (actor.bloc == eBlocType.Me) 
		{ 
			// The camera's x offset is mirrored: 1.3 for the Me bloc and -1.3 for any other bloc.
			skillCam = CreateCam (1.3f, 1.3f, -5f); 
		} 
		else 
		{ 
			skillCam = CreateCam (-1.3f, 1.3f, -5f); 
		} 
	} 

	public override void InitRes()
	{
		// The base class Init runs here, rather than this class's override, ahead of the resource
		// loads.
		base.Init (); 

		InitResBasic ();
		// The bullet keys fired in coAttack must match these registrations exactly.
		RegBullet("bulletx01021", "bulletx0102", "SCRBulletx0102");
		RegBullet("bulletx01022", "bulletx0102", "SCRBulletx0102");
		RegBullet("bulletx01023", "bulletx0102", "SCRBulletx0102");
		RegBullet("bulletx0102s1", "bulletx0102s1", "SCRBulletx0102s1");

		RegSound("char_normal_hit_sound_light_1");
		RegSound("char_normal_hit_sound_light_2");
		RegSound("char_mob_skill_heal_a");
		RegSound("char_mob_skill_heal_b");
	}

	public override System.Collections.IEnumerator coAttack()
	{
		int _coIndex = StartCo();
		int _attackStep = actor.grup.attackStep;

		OverHeavyLevel(11);
		MoveFront(0);
		yield return StartCoroutine(TryRunDash(0));
		RunAni("Attack00");
		actor.PlaySound("char_normal_hit_sound_light_1");

		yield return StartCoroutine(WaitSec(0.16d));
		// NextStepAttack at 0.16 s comes before the first bullet at 0.30 s. Later steps: Attack01
		// at 0.66 s, second bullet at 0.96 s, Attack02 at 1.32 s, third bullet at 1.68 s, end at
		// 2.12 s.
		actor.grup.NextStepAttack();

		yield return StartCoroutine (WaitSec (0.14d));
		ShotBullet("bulletx01021", 1d);
		yield return StartCoroutine(WaitSec(0.36d));
		RunAni("Attack01");
		actor.PlaySound("char_normal_hit_sound_light_2");

		yield return StartCoroutine(WaitSec(0.3d));
		ShotBullet("bulletx01022", 1d);
		yield return StartCoroutine(WaitSec(0.36d));
		RunAni("Attack02");
		actor.PlaySound("char_normal_hit_sound_light_1");

		yield return StartCoroutine(WaitSec(0.36));
		ShotBullet("bulletx01023", 1);
		yield return StartCoroutine(WaitSec(0.44d));

		// The heavy level is restored, EndCo closes the index, and only then does the
		// special-skill check run.
		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		CheckRunSpecialSkill ();
	}


	public override System.Collections.IEnumerator coActiveSkill1(bool argIsAuto)
	{
		// Here attr values 1 to 5 run coSkill1, so the numbers line up; in the other three scripts
		// coActiveSkill1 runs coSkill2. Any other value runs nothing.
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

	public override System.Collections.IEnumerator coActiveSkill2(bool argIsAuto)
	{
		// attr values 1 to 5 run coSkill2; any other value runs nothing.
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

	public override System.Collections.IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		MoveFront (0);
		actor.SetOverheavylevel(20);
		RunAni ("Skill1");
		csMusicManager.instance.PlayEffectSoundEx("char_mob_skill_heal_a", true, 1f, 0.6f, 0.6f);
		// The hit lands at 0.4 s and is followed by 1.6 s of recovery, 2.0 s in all, the longest
		// scripted skill wait in these files.
		yield return StartCoroutine(WaitSec(0.4d));
		actor.Shake (0.8d, 10d, 0.2d);
		DamageDesc dd = CreateAutoDamageDesc ();

		Damage (dd);
		yield return StartCoroutine(WaitSec(1.6d));

		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle ();
	}


	public override System.Collections.IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		MoveFront (0);
		actor.SetOverheavylevel(20);
		RunAni ("Skill2");
		// The sound is held back 0.3 s into Skill2, then plays together with the shake and the
		// single hit; 1.1 s of recovery follows, 1.4 s in all.
		yield return StartCoroutine(WaitSec(0.3d));
		csMusicManager.instance.PlayEffectSoundEx("char_mob_skill_heal_b", true, 1f, 0.6f, 0.6f);
		actor.Shake (0.7d, 10d, 0.2d);

		DamageDesc dd = CreateAutoDamageDesc ();
		Damage (dd);
		yield return StartCoroutine(WaitSec(1.1d));

		// The heavy level is reset before EndCo, and the actor then returns to idle.
		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle ();
	}
}
