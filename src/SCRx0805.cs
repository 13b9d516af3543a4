/*
 * Scripts a third costume's combat behaviour. InitRes registers effects, several auto-target
 * effect keys, three bullet keys and sounds, and Init sets fades and skill cameras. coAttack fires
 * a bullet at each of three steps, with short dashes between them. The two skills each raise the
 * heavy level and frame the start with a camera and fade. They then reset camera and speed and
 * fire an auto-target effect, a hit sound and an auto-built DamageDesc. StartCo and EndCo bracket
 * every coroutine, and the skills end by setting the actor idle.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/*코스튬 아이템 SKIN_ITEM_05*/

public class SCRx0805 : csScrActor
{

	csCameraActor skillCam;
	csCameraActor skill1Cam;
	csCameraActor skill2Cam;

	public override void InitRes()
	{
		InitResBasic();
		RegEffect("Effect_khawoo_cut00", "Effect_khawoo_cut00");
		RegEffect("Effect_khawoo_cut01", "Effect_khawoo_cut01");
		RegEffect("Effect_khawoo_s1_00", "Effect_khawoo_s1_00");
		RegEffect("Effect_khawoo_s1_01", "Effect_khawoo_s1_01");
		// The s1 effect is registered a second time under the shorter key khawoo_s1_00 through
		// RegEffectMulty with 6, and PlayEffectAutoTargets in coSkill1 uses that shorter key.
		RegEffectMulty("khawoo_s1_00", "Effect_khawoo_s1_00", 6);

		RegEffect("Effect_khawoo_s2_00", "Effect_khawoo_s2_00");
		// Likewise, coSkill2 plays khawoo_s2_00 through this RegEffectMulty entry.
		RegEffectMulty("khawoo_s2_00", "Effect_khawoo_s2_00", 6);

		// All three keys share the bulletx0805 asset and SCRBulletx0805 script, and coAttack fires
		// one key per step.
		RegBullet("bulletx08051", "bulletx0805", "SCRBulletx0805");
		RegBullet("bulletx08052", "bulletx0805", "SCRBulletx0805");
		RegBullet("bulletx08053", "bulletx0805", "SCRBulletx0805");

		RegSound("char_normal_hit_sound_light_1");
		RegSound("char_normal_hit_sound_light_2");
		RegSound("char_normal_skill_attack_hit");
	}

	public override void Init()
	{
		RegAniFade("Damaged00", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.1 }");
		RegAniFade("Damaged00", "Damaged00", @"{ ""fadetime"" : 0.05, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.2 }");
		RegAniFade("Attack00", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.0 }");
		RegAniFade("Attack01", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.0 }");
		RegAniFade("Attack02", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.0 }");

		this.attackLen = 1.3;

		if(this.actor.bloc == eBlocType.Me)
			skillCam = CreateCam(0f, 1.7f, -5.5f);
		else
			skillCam = CreateCam(0f, 1.7f, -5.5f);

		if(this.actor.bloc == eBlocType.Me)
			skill1Cam = CreateCam(0f, 1.5f, -7f);
		else
			skill1Cam = CreateCam(0f, 1.5f, -7f);

		if(this.actor.bloc == eBlocType.Me)
			skill2Cam = CreateCam(2f, 2f, -10.5f);
		else
			skill2Cam = CreateCam(2f, 2f, -10.5f);
	}

	/// <summary>
	/// Opens with MoveFront(0) and TryRunDash(0), then raises the heavy level to 11 and runs a
	/// second TryRunDash(0.2). The bullets leave 0.2, 0.2 and 0.33 after their animations start.
	/// MoveDash(0.5, 0.2) comes before the second and third steps, after waits of 0.26 and 0.2.
	/// </summary>
	public override IEnumerator coAttack()
	{
		var _coIndex = this.StartCo();	
		MoveFront(0);
		yield return StartCoroutine(TryRunDash(0));

		var _attackStep = this.actor.grup.attackStep;

		actor.SetOverheavylevel(11);
		yield return StartCoroutine(TryRunDash(0.2));

		this.RunAni("Attack00");
		actor.PlaySound("char_normal_hit_sound_light_1");
		yield return StartCoroutine(WaitSec(0.2));

		this.ShotBullet("bulletx08051");
		// The group advances right after the first bullet, 0.2 into the combo's first step.
		this.actor.grup.NextStepAttack();

		yield return StartCoroutine(WaitSec(0.26));

		MoveDash(0.5, 0.2);

		this.RunAni("Attack01");
		actor.PlaySound("char_normal_hit_sound_light_2");
		yield return StartCoroutine(WaitSec(0.2));

		this.ShotBullet("bulletx08052");
		yield return StartCoroutine(WaitSec(0.2));

		MoveDash(0.5, 0.2);

		this.RunAni("Attack02");
		actor.PlaySound("char_normal_hit_sound_light_1");
		yield return StartCoroutine(WaitSec(0.33));

		this.ShotBullet("bulletx08053");
		yield return StartCoroutine(WaitSec(0.33));


		actor.SetDefaultHeavyLevel();
		this.EndCo(_coIndex);
		this.CheckRunSpecialSkill();
	}

	/// <summary>
	/// Removes this actor's group step and runs coSkill1 for attr 1 to 5; any other attr runs
	/// nothing.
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
	/// After the dash, the skill spends 0.6 on skillCam at SSpeed 0.7. Speed and camera then reset
	/// before the effects, the hit sound and the damage fire together, and a wait of 1 follows
	/// before EndCo.
	/// </summary>
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		var _coIndex = this.StartCo();

		OverHeavyLevel(20);
		this.ChangeCamera(skillCam);

		yield return StartCoroutine(TryRunDash(0.2));

		this.RunAni("Skill1");

		// The cut-in plays only for bloc Me outside big boss stages.
		if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
			actor.PlayEffect("Effect_khawoo_cut01");


		this.FadeIn(0.2, new Color(0.0f, 0.0f, 0.3f), 0.6);

		this.SSpeed = 0.7;

		yield return StartCoroutine(WaitSec(0.6));
		this.SSpeed = 1;

		csDefaultCamera.instance.ReturnCamera();

		actor.PlayEffect("Effect_khawoo_s1_01");
		actor.PlayEffectAutoTargets("khawoo_s1_00");

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit");
		var dd = this.CreateAutoDamageDesc();
		dd.hitStun = 0.5;
		dd.heavyLevel = 21;
		dd.knockback = 1.0;
		this.Damage(dd);

		this.actor.Shake(0.5, 7, 0.3);

		yield return StartCoroutine(WaitSec(1));
		this.EndCo(_coIndex);
		DefaultHeavyLevel();
		this.actor.SetIdle();
	}

	/// <summary>
	/// Frames with skill1Cam instead of skillCam, skips the dash and waits only 0.4. After that the
	/// camera returns and the shake, the auto-target s2 effect, the hit sound and the damage fire
	/// together.
	/// </summary>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		var _coIndex = this.StartCo();

		actor.SetOverheavylevel(20);
		this.ChangeCamera(skill1Cam);

		this.SSpeed = 0.7;
		MoveFront(0);

		this.RunAni("Skill2");

		// The same bloc and stage check gates this skill's cut-in.
		if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
			actor.PlayEffect("Effect_khawoo_cut00");


		this.FadeIn(0.2, new Color(0.0f, 0.0f, 0.3f), 0.6);

		yield return StartCoroutine(WaitSec(0.4));

		this.SSpeed = 1;

		csDefaultCamera.instance.ReturnCamera();

		this.actor.Shake(0.5, 7, 0.3);

		actor.PlayEffectAutoTargets("khawoo_s2_00");

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit");
		var dd = this.CreateAutoDamageDesc();
		dd.hitStun = 0.5;
		dd.heavyLevel = 21;
		dd.knockback = 1.0;
		this.Damage(dd);

		yield return StartCoroutine(WaitSec(1));

		actor.SetDefaultHeavyLevel();
		this.EndCo(_coIndex);
		this.actor.SetIdle();
	}
}
