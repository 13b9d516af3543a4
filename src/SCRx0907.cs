/*
 * Scripts one unit's combat actions as timed coroutines: a three-shot normal attack and two
 * single-hit skills. Effects, bullets and sounds are registered by key in InitRes and played by
 * those keys later. Init builds three cameras that the skills switch between. coActiveSkill1 and
 * coActiveSkill2 remove the unit from its group's step order and wait on coSkill1 or coSkill2.
 * Each coroutine pairs StartCo with EndCo on the same index and sets the unit idle or checks for a
 * special skill afterwards.
 */
using UnityEngine;

public class SCRx0907 : csScrActor {
	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;

	public SCRx0907()
	{
	}
	
	public override void InitRes()
	{
		InitResBasic();

		RegEffect("Effect_asena_cut", "Effect_asena_cut");
		RegEffect("Effect_asena_cut01", "Effect_asena_cut01");
		RegEffect("Effect_lahmann_attack00", "Effect_lahmann_attack00");
		RegEffect("Effect_asena_attack01", "Effect_asena_attack01");
		RegEffect("Effect_asena_attack02", "Effect_asena_attack02");
		RegEffect("Effect_common_s03_03", "Effect_common_s03_03");
		RegEffect("Effect_asena_s1_00", "Effect_asena_s1_00");
		RegEffect("Effect_asena_s1_01", "Effect_asena_s1_01");
		RegEffect("Effect_asena_s2_00", "Effect_asena_s2_00");
		RegEffect("Effect_ruda_s2_00", "Effect_ruda_s2_00");

		// All three bullet keys use the same second and third arguments. coAttack fires them in
		// order 1, 2, 3, one per swing.
		RegBullet("bulletx09071", "bulletx0907", "SCRBulletx0102");
		RegBullet("bulletx09072", "bulletx0907", "SCRBulletx0102");
		RegBullet("bulletx09073", "bulletx0907", "SCRBulletx0102");

		RegSound("char_normal_hit_attack_arrow_1");
		RegSound("char_normal_hit_attack_arrow_2");
		RegSound("char_normal_skill_attack_hit");
	}
	
	
	public override void Init()
	{	
		RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
		RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
		RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
		
		attackLen = 1.3f;
		
		// The offsets do not depend on actor.bloc: (0, 1.3, -5.5), (0, 1.5, -6.5) and (0, 2.0,
		// -11.0).
		if (actor.bloc == eBlocType.Me)
			skillCam = CreateCam(0.0f, 1.3f, -5.5f);
		else
			skillCam = CreateCam(0.0f, 1.3f, -5.5f);
		
		if (actor.bloc == eBlocType.Me){
			skill1Cam = CreateCam(0.0f, 1.5f, -6.5f);
		}else{
			skill1Cam = CreateCam(0.0f, 1.5f, -6.5f);
		}
		
		if (actor.bloc == eBlocType.Me){
			skill2Cam = CreateCam(0.0f, 2.0f, -11.0f);
		}else{
			skill2Cam = CreateCam(0.0f, 2.0f, -11.0f);
		}
	}
	
	public override System.Collections.IEnumerator coAttack()
	{
		int _coIndex = StartCo();
		
		MoveFront(0.0f);
		
		yield return StartCoroutine(TryRunDash(0.0f));
		
		int _attackStep = actor.grup.attackStep;
		
		actor.SetOverheavylevel(11);

		yield return StartCoroutine(TryRunDash(0.2f));  //공격
		
		RunAni("Attack00");
		actor.PlaySound("char_normal_hit_attack_arrow_1");

		// The first effect and bullet go out together 0.1 s into Attack00. The group step advances
		// 0.06 s after that.
		yield return StartCoroutine(WaitSec(0.1f));
		
		actor.PlayEffect("Effect_lahmann_attack00");
		ShotBullet("bulletx09071");
		
		yield return StartCoroutine(WaitSec(0.06f));
		
		actor.grup.NextStepAttack();
		
		// The swings start 0.4 s apart: Attack01 at 0.4 s and Attack02 at 0.8 s after Attack00.
		// Each fires 0.2 s into its animation, and the chain ends 1.4 s after Attack00.
		yield return StartCoroutine(WaitSec(0.24f));
		
		MoveDash(0.5f, 0.2f);  //공격
		
		RunAni("Attack01");
		actor.PlaySound("char_normal_hit_attack_arrow_2");
		yield return StartCoroutine(WaitSec(0.2f));

		actor.PlayEffect("Effect_asena_attack01");
		ShotBullet("bulletx09072");
		
		yield return StartCoroutine(WaitSec(0.2f));
		
		MoveDash(0.5f, 0.2f);
		
		RunAni("Attack02");  //공격
		actor.PlaySound("char_normal_hit_attack_arrow_1");
		yield return StartCoroutine(WaitSec(0.2f));
		
		actor.PlayEffect("Effect_asena_attack02");
		actor.PlayEffect("Effect_common_s03_03");
		actor.Shake(0.3f, 4.0f, 0.2f);
		ShotBullet("bulletx09073");
		
		yield return StartCoroutine(WaitSec(0.4f));
		
		// The heavy level of 11 set before the first swing holds until here, after the last shot.
		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);
		
		CheckRunSpecialSkill();
	}
	
	public override System.Collections.IEnumerator coActiveSkill1(bool argIsAuto)
	{
		// Any attr value from 1 to 5 runs coSkill1. Other values match no case, so nothing runs
		// after RemoveStep.
		actor.grup.RemoveStep(actor.attackStepOrderIndex);
		
		eSkillCallType _callType = argIsAuto ? eSkillCallType.Real_Auto : eSkillCallType.Real_Manual;
		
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
		// Same dispatch as coActiveSkill1, but to coSkill2.
		actor.grup.RemoveStep(actor.attackStepOrderIndex);
		
		eSkillCallType _callType = argIsAuto ? eSkillCallType.Real_Auto : eSkillCallType.Real_Manual;
		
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

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

		yield return StartCoroutine(TryRunDash(0.2f));

		SSpeed = 0.7f;

		RunAni("Skill1");
				// The cut-in needs actor.bloc to be Me and a stage that is not a big boss stage.
				// The fade and the first skill effect play regardless.
				if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false) {
					actor.PlayEffect("Effect_asena_cut", 0f, 0f, 0f);
				}
				
				FadeIn(0.2f, new Color(0, 0f, 0f), 0.7f);
				actor.PlayEffect("Effect_asena_s1_00");

				yield return StartCoroutine(WaitSec(0.5f));

		// The camera switches to skill2Cam at 0.5 s. Damage lands 0.6 s later, at 1.1 s, right
		// after the default camera returns.
		ChangeCamera(skill2Cam, eCameraInterpolation.Follow);

		SSpeed = 1.0f;

		yield return StartCoroutine(WaitSec(0.6f));

		actor.PlayEffect("Effect_asena_s1_01");

		csDefaultCamera.instance.ReturnCamera();

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1.0f, 0.6f, 0.6f);

		actor.Shake(0.4f, 7.0f, 0.3f);

		// Both skills here tag damage as SlashAttack, with heavyLevel 21 against the 20 raised at
		// their start.
		DamageDesc dd = CreateAutoDamageDesc();
		dd.hitStun = 0.5f;
		dd.heavyLevel = 21;
		dd.knockback = 1f;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		Damage(dd);

		yield return StartCoroutine(WaitSec(0.5f));
		
		SSpeed = 1.0f;

		EndCo(_coIndex);
		
		DefaultHeavyLevel();
		
		actor.SetIdle();
	}
	
	public override System.Collections.IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();
		
		// coSkill2 raises the level through actor.SetOverheavylevel and resets it before EndCo.
		// coSkill1 uses OverHeavyLevel and resets it after EndCo.
		actor.SetOverheavylevel(20);

		MoveFront(0.0f);
		ChangeCamera(skill1Cam);
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

		SSpeed = 0.7f;
		
		RunAni("Skill2");

		if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false) {
					actor.PlayEffect("Effect_asena_cut01", 0f, 0f, 0f);
			}
		FadeIn(0.2f, new Color(0, 0f, 0f), 0.7f);
		actor.PlayEffect("Effect_ruda_s2_00");

		yield return StartCoroutine(WaitSec(0.5f));


		SSpeed = 1.0f;

		// The hit lands 0.7 s after Skill2 starts (0.5 + 0.2), together with the switch to
		// skill2Cam. The camera returns 0.7 s after the hit.
		yield return StartCoroutine(WaitSec(0.2f));

		actor.PlayEffect("Effect_asena_s2_00");

		ChangeCamera(skill2Cam, eCameraInterpolation.Follow);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");

		actor.Shake(0.4f, 8.0f, 0.3f);

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1.0f, 0.6f, 0.6f);

		DamageDesc dd = CreateAutoDamageDesc();
		dd.hitStun = 0.5f;
		dd.heavyLevel = 21;
		dd.knockback = 1f;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		Damage(dd);

		yield return StartCoroutine(WaitSec(0.7f));

		csDefaultCamera.instance.ReturnCamera();
		
				
		SSpeed = 1.0f;

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);
		
		actor.SetIdle();
	}
}
