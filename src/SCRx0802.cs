/*
 * Scripts a second combatant's moves as Unity coroutines on csScrActor. InitRes registers effects
 * and sounds, and Init sets animation fades, attack length and three side-dependent cameras. Each
 * co* routine is a timed run of animation, screen effects and DamageDesc hits, wrapped in
 * StartCo/EndCo and a raised heavy level. coActiveSkill1 routes to coSkill2 and coActiveSkill2 to
 * coSkill3, each after removing the actor from its group's attack step order. coSkill2 uses
 * skillCam and then skill2Cam, and coSkill3 uses skill1Cam.
 */
using UnityEngine;
using System.Collections;

public class SCRx0802 : csScrActor
{
	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;
	
	/// <summary>
	/// Each effect is registered under its own resource name, which is the name the skills later
	/// pass to PlayEffect.
	/// </summary>
	public override void InitRes()
	{
		InitResBasic();
		RegEffect("Effect_chunang_s1_00", "Effect_chunang_s1_00");
		RegEffect("Effect_chunang_s1_01", "Effect_chunang_s1_01");
		RegEffect("Effect_chunang_s1_02", "Effect_chunang_s1_02");
		RegEffect("Effect_chunang_s2_00", "Effect_chunang_s2_00");
		RegEffect("Effect_common_s01", "Effect_common_s01");
		RegEffect("Effect_common_s04", "Effect_common_s04");
		RegEffect("Effect_common_s15", "Effect_common_s15");
		RegEffect("Effect_common_s16", "Effect_common_s16");

		RegSound("char_normal_hit_attack_fist_1");	
		RegSound("char_normal_hit_attack_fist_2");	
		RegSound("char_normal_skill_attack_hit");	
	}

	/// <summary>
	/// The Attack0Xr entries carry an aniname field naming the plain Attack0X clip, with the same
	/// 0.01 s fade from default.
	/// </summary>
	public override void Init() {
		RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		
		RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack00r", "default", "{ \"aniname\":\"Attack00\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack01r", "default", "{ \"aniname\":\"Attack01\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack02r", "default", "{ \"aniname\":\"Attack02\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		
		attackLen = 1.5;

		// Each camera takes its own offset for the Me bloc and (-1.3, 1.3, -5) for every other
		// bloc, so off the Me side all three cameras share one position.
		if (actor.bloc == eBlocType.Me)
		{
			skillCam = CreateCam(1f, 1.3f, -8f);
		}
		else
		{
			skillCam = CreateCam(-1.3f, 1.3f, -5f);
		}
		
		if (actor.bloc == eBlocType.Me)
		{
			skill1Cam = CreateCam(0, 1.3f, -6f);
		}
		else
		{
			skill1Cam = CreateCam(-1.3f, 1.3f, -5f);
		}

		if (actor.bloc == eBlocType.Me)
		{
			skill2Cam = CreateCam(1f, 1.3f, -5f);
		}
		else
		{
			skill2Cam = CreateCam(-1.3f, 1.3f, -5f);
		}
	}
	
	/// <summary>
	/// Counting dashes as instant, hits land at 0.2 s, 0.6 s and 1.03 s, and the last one adds a
	/// shake. The heavy level resets right after the third hit, then 0.87 s pass before EndCo and
	/// CheckRunSpecialSkill.
	/// </summary>
	public override System.Collections.IEnumerator coAttack()
	{
		int _coIndex = StartCo();
		
		int _attackStep = actor.grup.attackStep;
		
		actor.SetOverheavylevel(15);
		
		yield return StartCoroutine(TryRunDash(0.1));
		
		RunAni("Attack00");
		
		actor.PlaySound("char_normal_hit_attack_fist_1");
		
		yield return StartCoroutine(WaitSec(0.16));
		
		// The group's step advances 0.16 s in, which is 0.04 s before the first hit.
		actor.grup.NextStepAttack();
		
		yield return StartCoroutine(WaitSec(0.04));
		
		DamageDesc dd;

		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1.0f;
		dd.front = 1.5f;
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;		
		Damage(dd);				
		
		dd.damageRate = 1.0;
		yield return StartCoroutine(WaitSec(0.2));
		
		yield return StartCoroutine(TryRunDash(0.1));
		
		RunAni("Attack01");
		
		actor.PlaySound("char_normal_hit_attack_fist_2");
		
		yield return StartCoroutine(WaitSec(0.2));
		
		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1.0f;
		dd.front = 1.5f;
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;		
		dd.tag = DamageDesc.eDamageTag.BluntAttack;				
		dd.damageRate = 1.0;
		Damage(dd);				
		
		yield return StartCoroutine(WaitSec(0.2));
		
		yield return StartCoroutine(TryRunDash(0.1));
		
		RunAni("Attack02");
		
		actor.PlaySound("char_normal_hit_attack_fist_1");
		
		yield return StartCoroutine(WaitSec(0.23));

		actor.Shake(0.2, 4.0f, 0.2);		
		
		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1.0f;
		dd.front = 1.5f;
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;			
		dd.damageRate = 1.0;
		Damage(dd);
		
		actor.SetDefaultHeavyLevel();
		
		yield return StartCoroutine(WaitSec(0.37));			
		
		yield return StartCoroutine(WaitSec(0.5));				
		
		EndCo(_coIndex);
		
		CheckRunSpecialSkill();		
	}	
	
	
	/// <summary>
	/// For attr 1 to 5 this waits on coSkill2, and any other attr leaves only the step removal.
	/// </summary>
	public override System.Collections.IEnumerator coActiveSkill1(bool argIsAuto) {				
		
		actor.grup.RemoveStep(actor.attackStepOrderIndex);		
		
		eSkillCallType _callType = argIsAuto ? eSkillCallType.eAuto : eSkillCallType.eNone;
		
		
		switch(actor.attr)
		{
		case 1:
		{
			yield return StartCoroutine(coSkill2(_callType));
		}
			break;
		case 2:
		{
			yield return StartCoroutine(coSkill2(_callType));
		}
			break;
		case 3:
		{
			yield return StartCoroutine(coSkill2(_callType));
		}
			break;
		case 4:
		{
			yield return StartCoroutine(coSkill2(_callType));
		}
			break;
		case 5:
		{
			yield return StartCoroutine(coSkill2(_callType));
		}
			break;
		}				
		
		
		yield break;
	}
	
	public override System.Collections.IEnumerator coActiveSkill2(bool argIsAuto) {				
		
		actor.grup.RemoveStep(actor.attackStepOrderIndex);		
		
		eSkillCallType _callType = argIsAuto ? eSkillCallType.eAuto : eSkillCallType.eNone;
		
		
		switch(actor.attr)
		{
		case 1:
		{
			yield return StartCoroutine(coSkill3(_callType));
		}
			break;
		case 2:
		{
			yield return StartCoroutine(coSkill3(_callType));
		}
			break;
		case 3:
		{
			yield return StartCoroutine(coSkill3(_callType));
		}
			break;
		case 4:
		{
			yield return StartCoroutine(coSkill3(_callType));
		}
			break;
		case 5:
		{
			yield return StartCoroutine(coSkill3(_callType));
		}
			break;
		}				
		
		
		yield break;
	}	
	
	/// <summary>
	/// Two hits of damageRate 0.5 with front 3.0 land at 0.26 s and 0.93 s after Skill1 starts, the
	/// second with a bigger shake. The camera stays unchanged.
	/// </summary>
	public override System.Collections.IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		actor.SetOverheavylevel(20);
		
		yield return StartCoroutine(TryRunDash(0.2));
		
		RunAni("Skill1");
		
		FadeIn(0.1, new Color(0.5f, 0f, 0.2f), 0.3);

		yield return StartCoroutine(WaitSec(0.26));
		
		actor.Shake(0.3, 5.0f, 0.2);
		
		DamageDesc dd = CreateAutoDamageDesc();
		dd.knockback = 0.2;
		dd.back = -1.0f;
		dd.front = 3.0f;
		dd.hitStun = 0.8;
		dd.heavyLevel = 21;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;		
		dd.isDown = false;
		dd.damageRate = 0.5;

		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.67));			

		actor.Shake(0.4, 7.0f, 0.35);		
		
		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1.0f;
		dd.front = 3.0f;
		dd.hitStun = 0.5f;
		dd.heavyLevel = 21;
		dd.isDown = false;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;	
		dd.damageRate = 0.5;
		Damage(dd);				
		
		yield return StartCoroutine(WaitSec(0.67));

		actor.SetDefaultHeavyLevel();
		EndCo(_coIndex);
		actor.SetIdle();
	}
	
	
	/// <summary>
	/// Hits at 0.53 s, 0.70 s and 1.03 s carry damageRate 0.2, 0.3 and 0.5, which add up to 1.0,
	/// and each plays its own Effect_chunang_s1_* effect. The view starts on skillCam and cuts to
	/// skill2Cam with the second hit. It returns at 1.40 s, when SSpeed goes back from 1.1 to 1.0.
	/// </summary>
	public override System.Collections.IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		actor.SetOverheavylevel(20);
		
		MoveFront();

		ChangeCamera(skillCam);
		
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");		
		
		yield return StartCoroutine(TryRunDash(0.1));
		
		RunAni("Skill2");
		
		FadeIn(0.3, new Color(0.5f,0,0), 1f);
		
		SSpeed = 1.0f;
		
		yield return StartCoroutine(WaitSec(0.53));
		
		actor.Shake(0.1, 5.0f, 0.2);
		
		SSpeed = 1.1;

		actor.PlayEffect("Effect_chunang_s1_00");
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1.0f, 0.6f, 0.6f);
		DamageDesc dd = CreateAutoDamageDesc();
		dd.knockback = 0.1;
		dd.hitStun = 0.8;
		dd.heavyLevel = 21;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;		
		dd.damageRate = 0.2;
		Damage(dd);

		yield return StartCoroutine(WaitSec(0.17));
		
		ChangeCamera(skill2Cam);		
		
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");		

		actor.Shake(0.1, 5.0f, 0.2);
		actor.PlayEffect("Effect_chunang_s1_01");
		// This hit starts from CreateAutoDamageDesc and then calls Default, while the third is
		// built from a new DamageDesc. Both set knockback, stun, heavy level, tag and rate by
		// hand.
		dd = CreateAutoDamageDesc();
		dd.Default();
		dd.knockback = 0.1;
		dd.hitStun = 0.5f;
		dd.heavyLevel = 21;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;		
		dd.damageRate = 0.3;
		Damage(dd);		
		
		yield return StartCoroutine(WaitSec(0.33));
		
		actor.Shake(0.3, 7.0f, 0.2);		
		actor.PlayEffect("Effect_chunang_s1_02");
		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.5f;
		dd.hitStun = 0.5f;
		dd.heavyLevel = 21;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;			
		dd.damageRate = 0.5;
		Damage(dd);	
		
		yield return StartCoroutine(WaitSec(0.37));
		csDefaultCamera.instance.ReturnCamera();
		SSpeed = 1.0f;
		
		actor.SetDefaultHeavyLevel();
		
		EndCo(_coIndex);
		actor.SetIdle();
	}
	
	/// <summary>
	/// SSpeed drops to 0.7 at 0.4 s, and at 0.9 s the shake, five effects, the sound and one
	/// auto-targeted hit fire together. The camera returns and SSpeed resets at 1.46 s, and the
	/// actor goes idle at 2.66 s.
	/// </summary>
	public override System.Collections.IEnumerator coSkill3(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		actor.SetOverheavylevel(20);
		
		MoveFront();
		
		ChangeCamera(skill1Cam);
		
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");
		
		RunAni("Skill3");
		
		FadeIn(0.3, new Color(0.5f,0,0), 1.2);
		
		SSpeed = 1.0f;
		
		yield return StartCoroutine(WaitSec(0.4));
		
		SSpeed = 0.7;
		
		yield return StartCoroutine(WaitSec(0.5));		
		
		actor.Shake(0.4, 8.0f, 0.25f);
		
		actor.PlayEffect("Effect_chunang_s2_00");
		actor.PlayEffect("Effect_common_s01");		
		actor.PlayEffect("Effect_common_s04");		
		actor.PlayEffect("Effect_common_s15");		
		actor.PlayEffect("Effect_common_s16");		
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1.0f, 0.6f, 0.6f);
		DamageDesc dd = CreateAutoDamageDesc();		
		Damage(dd);

		yield return StartCoroutine(WaitSec(0.56));
		csDefaultCamera.instance.ReturnCamera();
		SSpeed = 1.0f;
		
		yield return StartCoroutine(WaitSec(1.2));				
		
		actor.SetDefaultHeavyLevel();
		
		EndCo(_coIndex);		
		actor.SetIdle();
	}	
	
	/// <summary>
	/// Deals its auto-targeted hit as soon as Skill4 starts, with no wait. The heavy level resets
	/// at 0.6 s and the move ends at 1.3 s.
	/// </summary>
	public override System.Collections.IEnumerator coSkill4(eSkillCallType argCallType) {
		int _coIndex = StartCo();
		
		actor.SetOverheavylevel(20);							
		
		MoveFront();
		
		RunAni("Skill4");						
		
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.6));
		
		actor.SetDefaultHeavyLevel();
		
		yield return StartCoroutine(WaitSec(0.7));					
		
		EndCo(_coIndex);
		actor.SetIdle();
	}	

}
