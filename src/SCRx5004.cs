//와키강 스킬
using UnityEngine;
using System.Collections;

public class SCRx5004 : csScrActor {
	csCameraActor skillCam;

	public SCRx5004() 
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
		// InitRes calls the base class Init, not this class's override, before the basic
		// resources.
		base.Init (); 

		InitResBasic ();
		// The ShotBullet keys used in coAttack must match these three combo registrations, which
		// share their second and third arguments.
		RegBullet("bulletx01021", "bulletx0102", "SCRBulletx0102");
		RegBullet("bulletx01022", "bulletx0102", "SCRBulletx0102");
		RegBullet("bulletx01023", "bulletx0102", "SCRBulletx0102");
		RegBullet("bulletx0102s1", "bulletx0102s1", "SCRBulletx0102s1");

		RegSound("char_normal_hit_sound_light_1");
		RegSound("char_normal_hit_sound_light_2");
		RegSound("char_mob_skill_back_a");
		RegSound("char_mob_skill_back_b");
	}

	public override System.Collections.IEnumerator coAttack()
	{
		int _coIndex = StartCo();
		int _attackStep = actor.grup.attackStep;

		OverHeavyLevel(11);
		// Both movement and dash get 0 before the first swing.
		MoveFront(0);
		yield return StartCoroutine(TryRunDash(0));
		RunAni("Attack00");
		actor.PlaySound("char_normal_hit_sound_light_1");

		yield return StartCoroutine(WaitSec(0.1d));
		// The first bullet fires at 0.1 s, before NextStepAttack at 0.16 s, the reverse of the
		// order in the other ranged scripts.
		ShotBullet("bulletx01021", 1d);

		yield return StartCoroutine(WaitSec(0.06d));

		actor.grup.NextStepAttack();

		// Timeline from the start of Attack00: Attack01 at 0.4 s, second shot at 0.5 s, Attack02
		// at 0.8 s, third shot at 1.0 s, end at 1.4 s.
		yield return StartCoroutine(WaitSec(0.24));
		RunAni("Attack01");

		yield return StartCoroutine (WaitSec (0.1d));
		// Each later sound is played together with its bullet rather than when its animation
		// starts.
		actor.PlaySound("char_normal_hit_sound_light_2");
		ShotBullet("bulletx01022", 1d);
		
		yield return StartCoroutine(WaitSec(0.3d));
		RunAni("Attack02");

		yield return StartCoroutine (WaitSec (0.2d));
		actor.PlaySound("char_normal_hit_sound_light_1");
		ShotBullet("bulletx01023", 1);
		yield return StartCoroutine(WaitSec(0.4d));

		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		CheckRunSpecialSkill ();
	}


	public override System.Collections.IEnumerator coActiveSkill1(bool argIsAuto)
	{
		// attr values 1 to 5 all run coSkill2; other values match no case and run nothing.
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

	public override System.Collections.IEnumerator coActiveSkill2(bool argIsAuto)
	{
		// Same gate, but every case runs coSkill1.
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

	public override System.Collections.IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		MoveFront (0);
		actor.SetOverheavylevel(20);
		RunAni ("Skill1");
		csMusicManager.instance.PlayEffectSoundEx("char_mob_skill_back_a", true, 1f, 0.6f, 0.6f);
		yield return StartCoroutine(WaitSec(0.4d));
		// The hit lands 0.4 s after Skill1 starts, with 1.2 s of recovery after it, 1.6 s in all.
		actor.Shake (0.6d, 5d, 0.2d);
		DamageDesc dd = CreateAutoDamageDesc ();

		Damage (dd);
		yield return StartCoroutine(WaitSec(1.2));

		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle ();
	}


	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		MoveFront (0);
		actor.SetOverheavylevel(20);
		RunAni ("Skill2");
		csMusicManager.instance.PlayEffectSoundEx("char_mob_skill_back_b", true, 1f, 0.6f, 0.6f);
		// Skill2 waits 0.8 s for its single shake and hit, then 0.6 s more, 1.4 s in all.
		yield return StartCoroutine(WaitSec(0.8d));
		actor.Shake (0.3d, 5d, 0.2d);
		DamageDesc dd = CreateAutoDamageDesc ();
		Damage (dd);
		yield return StartCoroutine(WaitSec(0.6d));

		// The heavy level is restored before EndCo closes the index from StartCo.
		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle ();
	}

}
