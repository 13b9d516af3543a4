/*
 * Drives one combatant's scripted moves as Unity coroutines on csScrActor. InitRes registers
 * effects and sounds, and Init sets animation fades, attack length and a side-dependent skill
 * camera. Each co* routine then runs a timeline of animation, waits, effects and DamageDesc hits.
 * The basic attack and every coSkill routine wrap their work in StartCo/EndCo with the returned
 * index, raise a heavy level at the start and reset it to default at the end. coActiveSkill1 and
 * coActiveSkill2 drop the actor from its group's attack step order and then wait on coSkill1 or
 * coSkill3.
 */
using UnityEngine;

public class SCRx0801  : csScrActor {
	
	private csCameraActor skillCam;
	
	public SCRx0801() {
	}
	
	
	/// <summary>
	/// The first argument is the key the skills play by and the second is the resource. The three
	/// tiang_s1_* keys all map to the same Effect_tiang_s3_01 resource and fire at separate moments
	/// of coSkill1.
	/// </summary>
	public override void InitRes() {
		InitResBasic();		
		RegEffect("Effect_tiang_s1_00", "Effect_tiang_s1_00");		
		RegEffect("Effect_tiang_s1_01", "Effect_tiang_s1_01");		
		RegEffect("Effect_tiang_s1_02", "Effect_tiang_s1_02");					
		
		RegEffectMulty("tiang_s2_00", "Effect_tiang_s1_00");		
		RegEffectMulty("tiang_s2_01", "Effect_tiang_s1_01");		
		RegEffectMulty("tiang_s2_02", "Effect_tiang_s1_02");						
		
		RegEffect("Effect_tiang_s3_00", "Effect_tiang_s3_00");		
		RegEffect("tiang_s1_00", "Effect_tiang_s3_01");		
		RegEffect("tiang_s1_01", "Effect_tiang_s3_01");		
		RegEffect("tiang_s1_02", "Effect_tiang_s3_01");		
		
		RegSound("char_normal_hit_attack_club_1");	
		RegSound("char_normal_hit_attack_club_2");	
		RegSound("char_normal_skill_attack_hit");	
		RegSound("char_normal_skill_defence_shield");	
	}
	
	/// <summary>
	/// Damaged00 gets one fade from default and one for re-entering itself. The three attack clips
	/// use a 0.01 s fade from default, so each swing of coAttack cuts in almost at once.
	/// </summary>
	public override void Init() {
		RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		
		RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");			
		
		attackLen = 1.5;
		
		// The coSkill1 camera depends on side: the Me bloc gets offset (0, 1.3, -7) and every
		// other bloc gets (-1.3, 1.3, -5).
		if (actor.bloc == eBlocType.Me) {
			skillCam = CreateCam(0, 1.3f, -7f);
		}
		else {
			skillCam = CreateCam(-1.3f, 1.3f, -5f);
		}
		
	}	
	
	/// <summary>
	/// Three-hit combo with one shared set of damage values. Counting dashes as instant, hits land
	/// at 0.33 s, 0.86 s and 1.36 s, and EndCo comes at 1.86 s. Each TryRunDash(0.1) adds its own
	/// time before its swing, and the group's attack step advances 0.16 s into the first swing.
	/// </summary>
	public override System.Collections.IEnumerator coAttack() {
		int _coIndex = StartCo();		
		
		int _attackStep = actor.grup.attackStep;
		
		actor.SetOverheavylevel(15);		
		
		yield return StartCoroutine(TryRunDash(0.1));
		
		RunAni("Attack00");		
		
		actor.PlaySound("char_normal_hit_attack_club_1");		
		
		yield return StartCoroutine(WaitSec(0.16));		
		
		actor.grup.NextStepAttack();
		
		yield return StartCoroutine(WaitSec(0.17));		

		DamageDesc dd;
		
		// Each of the three hits uses heavy level 10, the blunt tag, no knock-down, knockback 0.2,
		// back -1.0 and front 1.5.
		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1.0f;
		dd.front = 1.5f;
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;		
		dd.isDown = false;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;		
		dd.damageRate = 1.0;
		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.2));						
		
		yield return StartCoroutine(TryRunDash(0.1));
		
		RunAni("Attack01");
		
		actor.PlaySound("char_normal_hit_attack_club_2");		
		
		yield return StartCoroutine(WaitSec(0.33));			
		
		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1.0f;
		dd.front = 1.5f;
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;		
		dd.isDown = false;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;				
		dd.damageRate = 1.0;		
		Damage(dd);		
		
		yield return StartCoroutine(WaitSec(0.2));
		
		yield return StartCoroutine(TryRunDash(0.1));
		
		RunAni("Attack02");
		
		actor.PlaySound("char_normal_hit_attack_club_1");		
		
		yield return StartCoroutine(WaitSec(0.3));	

		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1.0f;
		dd.front = 1.5f;
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;		
		dd.isDown = false;
		dd.tag = DamageDesc.eDamageTag.BluntAttack;			
		dd.damageRate = 1.0;		
		Damage(dd);				
		
		yield return StartCoroutine(WaitSec(0.5));		
		
		actor.SetDefaultHeavyLevel();
		
		EndCo(_coIndex);		
		
		CheckRunSpecialSkill();				
	}	
	
	/// <summary>
	/// For attr 1 to 5 this waits for coSkill1 to finish. It then starts Skill1 (attr 1 and 2) or
	/// Skill3 (attr 3 to 5) after the skill has already ended. For any other attr both switches
	/// match nothing and only the step removal happens.
	/// </summary>
	public override System.Collections.IEnumerator coActiveSkill1(bool argIsAuto) {				
		
		actor.grup.RemoveStep(actor.attackStepOrderIndex);		
		
		eSkillCallType _callType = argIsAuto ? eSkillCallType.eAuto : eSkillCallType.eNone;
		
		
		switch(actor.attr)
		{
		case 1:
		{
			yield return StartCoroutine(coSkill1(_callType));
		}
			break;
		case 2:
		{
			yield return StartCoroutine(coSkill1(_callType));
		}
			break;
		case 3:
		{
			yield return StartCoroutine(coSkill1(_callType));
		}
			break;
		case 4:
		{
			yield return StartCoroutine(coSkill1(_callType));
		}
			break;
		case 5:
		{
			yield return StartCoroutine(coSkill1(_callType));
		}
			break;
		}				
		
		switch(actor.attr)
		{
		case 1:
			RunAni("Skill1");
			break;
		case 2:
			RunAni("Skill1");
			break;
		case 3:
			RunAni("Skill3");
			break;
		case 4:
			RunAni("Skill3");
			break;
		case 5:
			RunAni("Skill3");
			break;
		}								
		
		
		yield break;
	}
	
	/// <summary>
	/// Same routing as coActiveSkill1, but attr 1 to 5 all wait on coSkill3 and no animation
	/// follows.
	/// </summary>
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
	/// Camera skill on skillCam with a dark blue tint. SSpeed drops to 0.7 at the impact, 0.33 s
	/// after Skill1 starts. The camera and SSpeed return at 1.16 s (0.33 + 0.1 + 0.1 + 0.2 + 0.43).
	/// </summary>
	public override System.Collections.IEnumerator coSkill1(eSkillCallType argCallType) {
		int _coIndex = StartCo();
		
		actor.grup.RemoveStep(actor.attackStepOrderIndex);
		
		OverHeavyLevel(20);
		
		ChangeCamera(skillCam);
		
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
		
		yield return StartCoroutine(TryRunDash(0.3));
		
		RunAni("Skill1");
		
		FadeIn(0.1, new Color(0f, 0f, 0.5f), 0.7);
		
		SSpeed = 1f;
		
		yield return StartCoroutine(WaitSec(0.33));			
		
		SSpeed = 0.7;

		actor.PlayEffect("tiang_s1_00");
		
		actor.PlayEffectAutoTargets("tiang_s2_00");							
		
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1.0f, 0.6f, 0.6f);		
		DamageDesc dd = CreateAutoDamageDesc();
		dd.knockback = 1.0f;
		dd.heavyLevel = 21;
		dd.hitStun = 0.5f;
		
		Damage(dd);
		
		actor.Shake(0.6, 8.0f, 0.25f);
		
		yield return StartCoroutine(WaitSec(0.1));				
					
		// For the Enemy bloc the second burst plays through PlayEffectNonMirror, while every other
		// bloc aims it at the auto targets like the other two bursts.
		if (actor.bloc == eBlocType.Enemy)
		{
			PlayEffectNonMirror("tiang_s2_01");
		}
		else
		{
			actor.PlayEffectAutoTargets("tiang_s2_01");			
		}
		
		yield return StartCoroutine(WaitSec(0.1));
		
		actor.PlayEffectAutoTargets("tiang_s2_02");	
		
		yield return StartCoroutine(WaitSec(0.2));	

		actor.PlayEffect("tiang_s1_01");
				
		yield return StartCoroutine(WaitSec(0.43));

		csDefaultCamera.instance.ReturnCamera();

		SSpeed = 1f;
		
		actor.PlayEffect("tiang_s1_02");
		
		actor.PlayEffect("");
		
		EndCo(_coIndex);
		
		DefaultHeavyLevel();
		
		actor.SetIdle();
	}
	
	public override System.Collections.IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();
		OverHeavyLevel(20);
		
		MoveFront();
		
		RunAni("Skill2");							
		
		yield return StartCoroutine(WaitSec(0.8));
		
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.43));

		DefaultHeavyLevel();
		
		EndCo(_coIndex);		
		actor.SetIdle();
	}	
	
	/// <summary>
	/// Black fade, shield sound and Effect_tiang_s3_00 at the start. A shake and one auto-targeted
	/// hit come at 1.4 s, and after 1.6 s more the heavy level resets and the actor goes idle at
	/// 3.0 s.
	/// </summary>
	public override System.Collections.IEnumerator coSkill3(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();
		
		actor.SetOverheavylevel(20);
		
		MoveFront();
		
		RunAni("Skill3");				
		
		FadeIn(0.7, Color.black, 1.5f);
		
		actor.PlayEffect("Effect_tiang_s3_00");
		
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_defence_shield", true, 1.0f, 0.6f, 0.6f);		
				
		yield return StartCoroutine(WaitSec(1.4));

		actor.Shake(0.3, 6.0f, 0.25f);		
		
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);		
		
		yield return StartCoroutine(WaitSec(1.6));
		
		actor.SetDefaultHeavyLevel();
		
		EndCo(_coIndex);		
		actor.SetIdle();
	}		
}
