/*
 * Scripts one unit's combat actions as timed coroutines: a three-shot normal attack and two skills
 * that move the camera. InitRes registers the effect, bullet and sound keys that the coroutines
 * later play by name. Init registers animation fades and builds the three skill cameras.
 * coActiveSkill1 and coActiveSkill2 drop the unit from its group's attack order, then wait on
 * coSkill1 or coSkill2. Each action coroutine pairs StartCo with EndCo on the same index, and
 * pairs a heavy-level raise at its start with a default-heavy-level call near its end.
 */
using UnityEngine;

public class SCRx0906 : csScrActor {
	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;


	public SCRx0906()
	{
	}

	public override void InitRes()
	{
		InitResBasic();

		RegEffect("Effect_izmir_cut00", "Effect_izmir_cut00");
		RegEffect("Effect_izmir_s1_00", "Effect_izmir_s1_00");
		RegEffect("Effect_izmir_s1_01", "Effect_izmir_s1_01");
		RegEffect("Effect_izmir_s1_03", "Effect_izmir_s1_03");
		// These two use RegEffectMulty with a count of 6, and coSkill1 plays them through
		// PlayEffectAutoTargets rather than PlayEffect.
		RegEffectMulty("Jacob_skill1_02", "Jacob_skill1_02", 6);
		RegEffectMulty("Effect_izmir_s1_02", "Effect_izmir_s1_02", 6);
		RegEffect("Effect_izmir_s2_00", "Effect_izmir_s2_00");

		// The first argument is the key the coroutines play. Several keys here share one second
		// argument: izmir_attack01 and 02, the three izmir_s1 keys and the six izmir_s2 keys. That
		// gives each staggered play in coSkill2 a distinct key.
		RegEffect("izmir_attack00", "Effect_izmir_attack00");
		RegEffect("izmir_attack01", "Effect_izmir_attack01");
		RegEffect("izmir_attack02", "Effect_izmir_attack01");

		RegEffect("izmir_s1_00", "Effect_izmir_s1_02");
		RegEffect("izmir_s1_01", "Effect_izmir_s1_02");
		RegEffect("izmir_s1_02", "Effect_izmir_s1_02");

		RegEffect("izmir_s2_00", "Effect_izmir_s2_01");
		RegEffect("izmir_s2_01", "Effect_izmir_s2_01");
		RegEffect("izmir_s2_02", "Effect_izmir_s2_01");
		RegEffect("izmir_s2_03", "Effect_izmir_s2_01");
		RegEffect("izmir_s2_04", "Effect_izmir_s2_01");
		RegEffect("izmir_s2_05", "Effect_izmir_s2_01");

		RegBullet("bulletx09061", "bulletx0906", "SCRBulletx0102");
		RegBullet("bulletx09062", "bulletx0906", "SCRBulletx0101");
		RegBullet("bulletx09063", "bulletx0906", "SCRBulletx0101");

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
		
		// The offsets are the same for either bloc: skillCam (0, 1.3, -5.5), skill1Cam (0, 1.5,
		// -6.5) and skill2Cam (0, 2.0, -11.0), moving higher and farther out.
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
		// Timeline from Attack00: the effect plays at 0.1 s and the first bullet at 0.16 s.
		// NextStepAttack advances the group's step right after that shot.
		yield return StartCoroutine(WaitSec(0.1f));

		actor.PlayEffect("izmir_attack00");

		yield return StartCoroutine(WaitSec(0.06f));

		ShotBullet("bulletx09061");

		actor.grup.NextStepAttack();

		// Attack01 starts 0.3 s after the first shot and fires 0.2 s later. Attack02 follows 0.26
		// s after that and waits 0.8 s before the shaking third shot.
		yield return StartCoroutine(WaitSec(0.30f));

		MoveDash(0.5f, 0.2f);  //공격

		RunAni("Attack01");
		actor.PlaySound("char_normal_hit_attack_arrow_2");
		yield return StartCoroutine(WaitSec(0.2f));

		actor.PlayEffect("izmir_attack01");
		ShotBullet("bulletx09062");

		yield return StartCoroutine(WaitSec(0.26f));

		MoveDash(0.5f, 0.2f);

		RunAni("Attack02");  //공격
		actor.PlaySound("char_normal_hit_attack_arrow_1");

		yield return StartCoroutine(WaitSec(0.8f));

		actor.PlayEffect("izmir_attack02");
		actor.Shake(0.3f, 4.0f, 0.2f);
		ShotBullet("bulletx09063");

		yield return StartCoroutine(WaitSec(0.2f));

		actor.SetDefaultHeavyLevel();

		// CheckRunSpecialSkill runs only after EndCo has closed this coroutine's index.
		EndCo(_coIndex);

		CheckRunSpecialSkill();
	}
	
	public override System.Collections.IEnumerator coActiveSkill1(bool argIsAuto)
	{
		// The unit leaves the group's step order before the skill. Values 1 to 5 of attr all run
		// coSkill1 with the same call type. Any other value matches no case, and no skill runs.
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
				FadeIn(0.3f, new Color(1, 0f, 0f), 0.9f);
				actor.PlayEffect("Effect_izmir_s1_00");

				yield return StartCoroutine(WaitSec(0.4f));

		ChangeCamera(skill2Cam, eCameraInterpolation.Follow);

		SSpeed = 0.7f;

		yield return StartCoroutine(WaitSec(0.2f));
		SSpeed = 0.6f;
		
		actor.PlayEffect("Effect_izmir_s1_01");
		actor.PlayEffect("Effect_izmir_s2_00");
		actor.PlayEffect("Effect_izmir_s1_03");

		csDefaultCamera.instance.ReturnCamera();

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1.0f, 0.6f, 0.6f);

		actor.Shake(0.4f, 7.0f, 0.3f);

		// Damage lands 0.6 s after Skill1 starts (0.4 + 0.2), in the same frame the default camera
		// returns. It uses heavyLevel 21, one above the 20 set at the start, plus hitStun 0.5,
		// knockback 1 and BluntAttack.
		DamageDesc dd = CreateAutoDamageDesc();
		dd.hitStun = 0.5f;
		dd.heavyLevel = 21;
		dd.knockback = 1f;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		Damage(dd);

		yield return StartCoroutine(WaitSec(0.06f));

		// The multi-registered effects hit the auto targets 0.06 s after damage. SSpeed returns to
		// 1.0 a further 0.74 s on, which is 0.8 s after the hit.
		actor.PlayEffectAutoTargets("Jacob_skill1_02");
		actor.PlayEffectAutoTargets("Effect_izmir_s1_02");

		yield return StartCoroutine(WaitSec(0.74f));

		SSpeed = 1.0f;

		SSpeed = 1.0f;

		EndCo(_coIndex);

		DefaultHeavyLevel();

		actor.SetIdle();
	}

	public override System.Collections.IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();
		
		actor.SetOverheavylevel(20);

		MoveFront(0.0f);

		ChangeCamera(skill1Cam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

		SSpeed = 0.7f;

		RunAni("Skill2");

		// The cut-in plays only when actor.bloc is Me and the stage is not a big boss stage. The
		// black fade runs either way.
		if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false) {
					actor.PlayEffect("Effect_izmir_cut00", 0f, 0f, 0f);
			}
		FadeIn(0.2f, new Color(0, 0f, 0f), 0.7f);
		
		yield return StartCoroutine(WaitSec(0.6f));

		SSpeed = 0.6f;
		actor.PlayEffect("izmir_s1_00");
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");

		actor.Shake(0.6f, 9.0f, 0.3f);

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1.0f, 0.6f, 0.6f);

		// CreateAutoDamageDesc is used unchanged here, unlike coSkill1, which sets stun, heavy
		// level, knockback and tag.
		DamageDesc dd = CreateAutoDamageDesc();

		Damage(dd);

		// Each of the six izmir_s2 effects has its own offsets. Through the alternating 0.03 s and
		// 0.17 s waits they land at 0, 0.03, 0.20, 0.23, 0.40 and 0.43 s after damage.
		actor.PlayEffect("izmir_s2_00", 0.3f, 0.2f, 0.2f);
		yield return StartCoroutine(WaitSec(0.03f));

		actor.PlayEffect("izmir_s2_01", -0.3f, 0.0f, 0.2f);
		yield return StartCoroutine(WaitSec(0.17f));

		actor.PlayEffect("izmir_s2_02", 0.1f, 0.5f, 0.2f);
		yield return StartCoroutine(WaitSec(0.03f));

		actor.PlayEffect("izmir_s2_03", -0.2f, -0.0f, 0.2f);

		actor.PlayEffect("izmir_s1_01");

		yield return StartCoroutine(WaitSec(0.17f));

		SSpeed = 1.0f;

		actor.PlayEffect("izmir_s1_02");

		actor.PlayEffect("izmir_s2_04", 0.7f, 0.4f, 0.2f);
		yield return StartCoroutine(WaitSec(0.03f));

		actor.PlayEffect("izmir_s2_05", -0.6f, -0.2f, 0.2f);
		// skill2Cam follows the last burst, and the default camera returns 0.37 s later. That is
		// 1.4 s after Skill2 started (0.6 + 0.43 + 0.37).
		ChangeCamera(skill2Cam, eCameraInterpolation.Follow);

		yield return StartCoroutine(WaitSec(0.37f));

		csDefaultCamera.instance.ReturnCamera();
		
		SSpeed = 1.0f;

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);

		actor.SetIdle();
	}
}
