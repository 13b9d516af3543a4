/*
 * Scripts one costume's combat behaviour for its actor. InitRes registers by key the effects and
 * sounds that the coroutines later play, and Init registers animation cross-fades and builds the
 * skill cameras. coAttack runs a three-hit combo, and each hit pairs an animation, a sound, an
 * effect and its own DamageDesc. coActiveSkill1 and coActiveSkill2 remove the actor's step from
 * its group and then run coSkill1 or coSkill2. Those skills switch cameras, lower SSpeed and apply
 * an auto-built DamageDesc, then restore speed, camera and heavy level before the actor goes idle.
 * Every coroutine opens with StartCo and closes with EndCo, passing back the index StartCo
 * returned.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0803 : csScrActor
{

	/*코스튬 아이템 SKIN_ITEM_06*/

	csCameraActor skillCam;
	csCameraActor skill1Cam;
	csCameraActor skill2Cam;

	/// <summary>
	/// Every key passed to PlayEffect, PlayEffectAutoTargets or PlaySound below needs a matching
	/// entry here. The s1 and s2 hit effects played with PlayEffectAutoTargets are the ones
	/// registered through RegEffectMulty, while s2_01 is played with plain PlayEffect.
	/// </summary>
	public override void InitRes()
	{
		InitResBasic();
		RegEffect("Effect_vana_attack00", "Effect_vana_attack00");
		RegEffect("Effect_vana_attack01", "Effect_vana_attack01");
		RegEffect("Effect_vana_cut00", "Effect_vana_cut00");
		RegEffect("Effect_vana_cut01", "Effect_vana_cut01");
		RegEffectMulty("Effect_vana_s1_01", "Effect_vana_s1_01");
		RegEffectMulty("Effect_vana_s1_02", "Effect_vana_s1_02");		
		
		RegEffect("Effect_vana_s2_01", "Effect_vana_s2_01");
		RegEffectMulty("Effect_vana_s2_02", "Effect_vana_s2_02");
		RegEffectMulty("Effect_vana_s2_03", "Effect_vana_s2_03");
		RegEffectMulty("Effect_vana_s2_04", "Effect_vana_s2_04");
		RegEffect("Effect_vana_cut02", "Effect_vana_cut02");
		RegSound("char_normal_hit_attack_fist_1");
		RegSound("char_normal_hit_attack_fist_2");
		RegSound("char_normal_skill_attack_hit");
	}


	public override void Init()
	{
		// Damaged00 has two fades: one from default, and one into itself that adds the isreset and
		// ispass flags and starts at 0.2 instead of 0.1.
		RegAniFade("Damaged00", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.1 }");
		RegAniFade("Damaged00", "Damaged00", @"{ ""fadetime"" : 0.05, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.2 }");		
		RegAniFade("Attack00", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
		RegAniFade("Attack01", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
		RegAniFade("Attack02", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
		// These r-suffixed keys point at the Attack00 to Attack02 clips through the aniname field,
		// so the same clips can be faded in under a second name.
		RegAniFade("Attack00r", "default", @"{ ""aniname"":""Attack00"", ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
		RegAniFade("Attack01r", "default", @"{ ""aniname"":""Attack01"", ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
		RegAniFade("Attack02r", "default", @"{ ""aniname"":""Attack02"", ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
		this.attackLen = 1.5f;

		// skillCam is the camera both skills switch to first, and skill2Cam is the one both switch
		// to after their opening wait.
		if(this.actor.bloc == eBlocType.Me)
			skillCam = CreateCam(1f, 1.3f, -5.5f);
		else
			skillCam = CreateCam(1f, 1.3f, -5.5f);

		if(this.actor.bloc == eBlocType.Me)
			skill1Cam = CreateCam(0f, 1.3f, -7f);
		else
			skill1Cam = CreateCam(0f, 1.3f, -7f);

		if(this.actor.bloc == eBlocType.Me)
			skill2Cam = CreateCam(1f, 1.3f, -10f);
		else
			skill2Cam = CreateCam(1f, 1.3f, -10f);
	}

	/// <summary>
	/// Three hits, each preceded by TryRunDash(0.1). Counting only WaitSec, the first hit lands
	/// after 0.16 + 0.14 = 0.30. The second lands 0.23 + 0.3 = 0.53 later and the third 0.23 + 0.23
	/// = 0.46 after that. A tail of 0.57 + 0.5 follows before EndCo.
	/// </summary>
	public override IEnumerator coAttack()
	{
		var _coIndex = this.StartCo();
		var _attackStep = this.actor.grup.attackStep;

		// The raised over-heavy level of 15 spans all three hits and is put back by
		// SetDefaultHeavyLevel only after the third hit.
		actor.SetOverheavylevel(15);
		yield return StartCoroutine(TryRunDash(0.1));
		RunAni("Attack00");
		actor.PlaySound("char_normal_hit_attack_fist_1");
		yield return StartCoroutine(WaitSec(0.16));
		// NextStepAttack is called 0.16 into the first swing, before any damage lands, so the
		// group moves to its next step while this combo is still running.
		this.actor.grup.NextStepAttack();
		yield return StartCoroutine(WaitSec(0.14));
		
		actor.PlayEffect("Effect_vana_attack00");

		// Each hit builds a new DamageDesc reset by Default(), so nothing carries over between
		// hits. All three use knockback 0.2, hitStun 0.5, heavyLevel 10 and the LightAttack tag.
		var dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1.0;	//빽계산 
		dd.front = 1.5; //이펙트범위계산
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.LightAttack;
		Damage(dd);
		dd.damageRate = 1.0;

		yield return StartCoroutine(WaitSec(0.23));
		yield return StartCoroutine(TryRunDash(0.1));
		RunAni("Attack01");
		actor.PlaySound("char_normal_hit_attack_fist_2");
		yield return StartCoroutine(WaitSec(0.3));

		actor.PlayEffect("Effect_vana_attack01");

		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1.0; //빽계산 
		dd.front = 1.5; //이펙트범위계산
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.LightAttack;
		dd.damageRate = 1.0;
		Damage(dd);

		yield return StartCoroutine(WaitSec(0.23));
		yield return StartCoroutine(TryRunDash(0.1));
		RunAni("Attack02");
		actor.PlaySound("char_normal_hit_attack_fist_1");
		yield return StartCoroutine(WaitSec(0.23));

		actor.PlayEffect("Effect_vana_attack00");
		// Only the third hit adds a shake.
		actor.Shake(0.2, 4, 0.2);

		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1.0;	//빽계산 
		dd.front = 1.5; //이펙트범위계산
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.LightAttack;
		dd.damageRate = 1.0;
		Damage(dd);
		actor.SetDefaultHeavyLevel();

		yield return StartCoroutine(WaitSec(0.57));
	

		yield return StartCoroutine(WaitSec(0.5));
		

		// EndCo gets the index that StartCo returned at the top, and CheckRunSpecialSkill runs
		// only after the whole combo and its tail have finished.
		this.EndCo(_coIndex);

		this.CheckRunSpecialSkill();
	}

	/// <summary>
	/// Takes this actor's step out of the group's attack order, then maps argIsAuto to the
	/// automatic or normal call type. Attr values 1 to 5 all run coSkill1; for any other value the
	/// step is still removed but no skill runs.
	/// </summary>
	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
		this.actor.grup.RemoveStep(this.actor.attackStepOrderIndex);
		eSkillCallType _callType = argIsAuto ? eSkillCallType.automatic : eSkillCallType.normal;
		switch(this.actor.attr)
		{
		case 1: yield return StartCoroutine(coSkill1(_callType)); break;
		case 2: yield return StartCoroutine(coSkill1(_callType)); break;
		case 3: yield return StartCoroutine(coSkill1(_callType)); break;
		case 4: yield return StartCoroutine(coSkill1(_callType)); break;
		case 5: yield return StartCoroutine(coSkill1(_callType)); break;
		}
	}

	/// <summary>
	/// Same routing as coActiveSkill1, leading to coSkill2.
	/// </summary>
	public override IEnumerator coActiveSkill2(bool argIsAuto)
	{
		this.actor.grup.RemoveStep(this.actor.attackStepOrderIndex);
		eSkillCallType _callType = argIsAuto ? eSkillCallType.automatic : eSkillCallType.normal;
		switch (this.actor.attr)
		{
		case 1: yield return StartCoroutine(coSkill2(_callType)); break;
		case 2: yield return StartCoroutine(coSkill2(_callType)); break;
		case 3: yield return StartCoroutine(coSkill2(_callType)); break;
		case 4: yield return StartCoroutine(coSkill2(_callType)); break;
		case 5: yield return StartCoroutine(coSkill2(_callType)); break;
		}
	}

	/// <summary>
	/// After the dash, the skill holds skillCam for 0.5 and then switches to skill2Cam. Two
	/// auto-target effects fire 0.3 apart and the damage lands 0.1 later. The camera returns 0.5
	/// after the hit, and after another 0.6 SSpeed goes back to 1 and the actor is set idle.
	/// </summary>
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		var _coIndex = this.StartCo();
		actor.SetOverheavylevel(20);
		this.ChangeCamera(skillCam);

		yield return StartCoroutine(TryRunDash(0.2));

		this.SSpeed = 0.8;

		this.RunAni("Skill1");

		// The cut-in effects play only when the actor's bloc is Me and the stage is not a big boss
		// stage.
		if(actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
		{
			actor.PlayEffect("Effect_vana_cut00");
			actor.PlayEffect("Effect_vana_cut01");
		}

		this.FadeIn(0.4, new Color(0.5f, 0.0f, 0.2f), 0.9);

		yield return StartCoroutine(WaitSec(0.5));
		ChangeCamera(skill2Cam);
		this.SSpeed = 0.7;

		actor.PlayEffectAutoTargets("Effect_vana_s1_01");
		yield return StartCoroutine(WaitSec(0.3));
		actor.PlayEffectAutoTargets("Effect_vana_s1_02");
		yield return StartCoroutine(WaitSec(0.1));

		// SSpeed steps down from 0.8 to 0.7 to 0.6 across the skill and is set back to 1 at its
		// end.
		this.SSpeed = 0.6;
		actor.Shake(0.4, 11, 0.25);
		// The base comes from CreateAutoDamageDesc. Of the two skills, only this one sets isDown.
		var dd = this.CreateAutoDamageDesc();
		dd.knockback = 0.5;
		dd.hitStun = 1.0;
		dd.heavyLevel = 21;
		dd.tag = DamageDesc.eDamageTag.LightAttack;
		dd.isDown = true;
		this.Damage(dd);
		yield return StartCoroutine(WaitSec(0.5));

		// The camera returns 0.6 before SSpeed, heavy level and EndCo are restored, so the default
		// view is already back while the skill is still running.
		csDefaultCamera.instance.ReturnCamera();
		yield return StartCoroutine(WaitSec(0.6));

		this.SSpeed = 1;

		actor.SetDefaultHeavyLevel();
		this.EndCo(_coIndex);
		this.actor.SetIdle();
	}

	/// <summary>
	/// Opens with MoveFront(0), a camera-effect UI sound and a dash. The Skill2 animation, its
	/// s2_01 effect and the fade then start together. After 0.6 + 0.6, the three auto-target
	/// effects, the shake, the hit sound and the damage all fire at once, and 0.2 later the camera
	/// returns.
	/// </summary>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		var _coIndex = this.StartCo();
		actor.SetOverheavylevel(20);
		MoveFront(0);

		this.ChangeCamera(skillCam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
		yield return StartCoroutine(TryRunDash(0.1));

		this.RunAni("Skill2");


		if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
			actor.PlayEffect("Effect_vana_cut02");	


		actor.PlayEffect("Effect_vana_s2_01");
		this.FadeIn(0.3, new Color(0.5f, 0.0f, 0.0f), 1.0);

		yield return StartCoroutine(WaitSec(0.6));
		this.ChangeCamera(skill2Cam);
		this.SSpeed = 0.8;

		yield return StartCoroutine(WaitSec(0.6));

		this.ChangeCamera(skill2Cam);
		actor.PlayEffectAutoTargets("Effect_vana_s2_02");
		actor.PlayEffectAutoTargets("Effect_vana_s2_03");
		actor.PlayEffectAutoTargets("Effect_vana_s2_04");
		actor.Shake(0.3, 10, 0.3);
		this.SSpeed = 0.7;

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit");
		var dd = this.CreateAutoDamageDesc();
		dd.knockback = 0.5;
		dd.hitStun = 1.0;
		dd.heavyLevel = 21;
		dd.tag = DamageDesc.eDamageTag.LightAttack;
		Damage(dd);
		yield return StartCoroutine(WaitSec(0.2));

		csDefaultCamera.instance.ReturnCamera();
		this.SSpeed = 1;

		actor.SetDefaultHeavyLevel();
		this.EndCo(_coIndex);
		this.actor.SetIdle();
	}
}
