/*
 * Scripts one unit's combat actions as timed coroutines: a three-shot normal attack and two skills
 * that end in a hit on automatically chosen targets. InitRes registers the keys the coroutines
 * play, including a multi-instance effect that both skills send through PlayEffectAutoTargets.
 * Init registers fades and builds three cameras. coActiveSkill1 and coActiveSkill2 leave the
 * group's step order and wait on the matching skill coroutine. Each coroutine pairs StartCo with
 * EndCo on the same index.
 */
using UnityEngine;

public class SCRx0908 : csScrActor {
	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;


	public SCRx0908()
	{
	}

	public override void InitRes()
	{
		InitResBasic();

		RegEffect("Effect_piras_cut", "Effect_piras_cut");
		RegEffect("Effect_piras_s1_00", "Effect_piras_s1_00");
		RegEffectMulty("Effect_piras_s1_01", "Effect_piras_s1_01", 6);
		RegEffect("Effect_piras_s2_00", "Effect_piras_s2_00");
		RegEffect("Effect_piras_s2_01", "Effect_piras_s2_01");

		// All three bullet keys share the same second and third arguments. coAttack fires each
		// with an extra argument of 1.0.
		RegBullet("bulletx09081", "bulletx0007", "SCRBulletx0007");
		RegBullet("bulletx09082", "bulletx0007", "SCRBulletx0007");
		RegBullet("bulletx09083", "bulletx0007", "SCRBulletx0007");

		RegSound("char_normal_hit_sound_light_1");
		RegSound("char_normal_hit_sound_light_2");
		RegSound("char_normal_skill_attack_hit");
		RegSound("char_normal_skill_control_ability_improve");
	}


	public override void Init()
	{	
		RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");

		attackLen = 1.5f;

		// The offsets are the same for either bloc: (0, 2.0, -5.5), (0, 2.0, -6.5) and (0, 2.0,
		// -8.0).
		if (actor.bloc == eBlocType.Me)
			skillCam = CreateCam(0.0f, 2.0f, -5.5f);
		else
			skillCam = CreateCam(0.0f, 2.0f, -5.5f);

		if (actor.bloc == eBlocType.Me){
			skill1Cam = CreateCam(0.0f, 2.0f, -6.5f);
		}else{
			skill1Cam = CreateCam(0.0f, 2.0f, -6.5f);
		}

		if (actor.bloc == eBlocType.Me){
			skill2Cam = CreateCam(0.0f, 2.0f, -8.0f);
		}else{
			skill2Cam = CreateCam(0.0f, 2.0f, -8.0f);
		}
	}

	public override System.Collections.IEnumerator coAttack()
	{
		int _coIndex = StartCo();
		int _attackStep = actor.grup.attackStep;
		// The heavy level is raised before MoveFront and the single dash, and this attack plays no
		// effects.
		OverHeavyLevel(11);
		MoveFront(0.0f);

		yield return StartCoroutine(TryRunDash(0.0f));

		RunAni("Attack00");
		
		actor.PlaySound("char_normal_hit_sound_light_1");
		// NextStepAttack runs 0.16 s into Attack00, before its bullet leaves at 0.30 s.
		yield return StartCoroutine(WaitSec(0.16f));

		actor.grup.NextStepAttack();
		yield return StartCoroutine(WaitSec(0.14f));

		ShotBullet("bulletx09081", 1.0f);

		// The gaps grow along the chain. Attack01 starts 0.36 s after the first shot and fires 0.2
		// s in. Attack02 starts 0.46 s later and fires 0.4 s in. The chain ends 0.4 s after the
		// last shot, 2.12 s in all.
		yield return StartCoroutine(WaitSec(0.36f));

		RunAni("Attack01");
		
		actor.PlaySound("char_normal_hit_sound_light_2");
		yield return StartCoroutine(WaitSec(0.2f));

		ShotBullet("bulletx09082", 1.0f);

		yield return StartCoroutine(WaitSec(0.46f));

		RunAni("Attack02");
		
		actor.PlaySound("char_normal_hit_sound_light_1");
		yield return StartCoroutine(WaitSec(0.4f));

		ShotBullet("bulletx09083", 1.0f);

		yield return StartCoroutine(WaitSec(0.4f));

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);

		CheckRunSpecialSkill();
	}

	public override System.Collections.IEnumerator coActiveSkill1(bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

		eSkillCallType _callType = argIsAuto ? eSkillCallType.Real_Auto : eSkillCallType.Real_Manual;

		// Only attr values 1 to 5 start coSkill1. Any other value ends right after RemoveStep.
		switch (actor.attr)
		{
		case 1:
			yield return StartCoroutine(coSkill1(_callType));
			break;
			
		case 2:
			yield return StartCoroutine(coSkill1(_callType));
			break;
			
		case 3:
			yield return StartCoroutine(coSkill1(_callType));
			break;
			
		case 4:
			yield return StartCoroutine(coSkill1(_callType));
			break;
			
		case 5:
			yield return StartCoroutine(coSkill1(_callType));
			break;
		}
	}

	public override System.Collections.IEnumerator coActiveSkill2(bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

		eSkillCallType _callType = argIsAuto ? eSkillCallType.Real_Auto : eSkillCallType.Real_Manual;

		// Same dispatch, to coSkill2.
		switch (actor.attr)
		{
		case 1:
			yield return StartCoroutine(coSkill2(_callType));
			break;
			
		case 2:
			yield return StartCoroutine(coSkill2(_callType));
			break;
			
		case 3:
			yield return StartCoroutine(coSkill2(_callType));
			break;
			
		case 4:
			yield return StartCoroutine(coSkill2(_callType));
			break;
			
		case 5:
			yield return StartCoroutine(coSkill2(_callType));
			break;
		}
	}


	public override System.Collections.IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		OverHeavyLevel(20);

		ChangeCamera(skillCam);

		MoveFront(0.0f);

		RunAni("Skill1");

		// The cut-in plays only for bloc Me outside big boss stages. The tinted fade follows in
		// every case.
		if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false) {
					actor.PlayEffect("Effect_piras_cut", 0f, 0f, 0f);
			}

		SSpeed = 0.7f;

		FadeIn(0.1f, new Color(0.5f, 0f, 0.2f), 0.8f);

		// The camera returns at 0.5 s with the first skill effect. The auto-target effect and the
		// default damage follow at 1.26 s (0.5 + 0.76).
		yield return StartCoroutine(WaitSec(0.50f));

		csDefaultCamera.instance.ReturnCamera();

		actor.PlayEffect("Effect_piras_s1_00");

		yield return StartCoroutine(WaitSec (0.76f));

		actor.PlayEffectAutoTargets("Effect_piras_s1_01");

		SSpeed = 1.0f;

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1.0f, 0.6f, 0.6f);

		DamageDesc dd = CreateAutoDamageDesc();

		Damage(dd);

		actor.Shake(0.3f, 5.0f, 0.15f);
		yield return StartCoroutine(WaitSec(0.4f));

		DefaultHeavyLevel();

		EndCo(_coIndex);

		actor.SetIdle();
		// This extra yield after SetIdle ends the coroutine one frame later.
		yield return null;
	}

	public override System.Collections.IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		// coSkill2 reuses the cut-in and the auto-target effect of coSkill1. It stays on skill1Cam
		// until ReturnCamera at 0.93 s.
		actor.SetOverheavylevel(20);

		ChangeCamera(skill1Cam);

		MoveFront(0.0f);

		RunAni("Skill2");

		if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false) {
					actor.PlayEffect("Effect_piras_cut", 0f, 0f, 0f);
			}

		SSpeed = 0.7f;

		FadeIn(0.1f, new Color(0.5f, 0f, 0.2f), 0.8f);
		actor.PlayEffect("Effect_piras_s2_00");
		actor.PlayEffect("Effect_piras_s2_01");

		yield return StartCoroutine(WaitSec(0.93f));

		actor.PlayEffectAutoTargets("Effect_piras_s1_01");
		
		SSpeed = 1.0f;

		csDefaultCamera.instance.ReturnCamera();

		// This sound key is registered in InitRes and played only here. Damage uses the
		// description unchanged, and the coroutine ends 0.47 s later (1.4 s in all).
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_ability_improve", true, 1.0f, 0.6f, 0.6f);
		DamageDesc dd = CreateAutoDamageDesc();

		Damage(dd);
		actor.Shake(0.3f, 5.0f, 0.15f);
		yield return StartCoroutine(WaitSec(0.47f));

		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);

		actor.SetIdle();
	}
}
