/*
 * Scripts another costume's combat behaviour. InitRes registers effects, sounds and three bullet
 * keys, and Init sets animation fades and skill cameras. coAttack plays three animation steps,
 * each firing its own bullet key after a delay rather than dealing damage directly. The skill
 * routes remove the actor's group step and run either coSkill1, a delayed hit with shake and
 * knockback, or coSkill2, which plays the heal sound and passes an unmodified auto-built
 * DamageDesc to Damage. Each coroutine pairs StartCo with EndCo and raises the heavy level until
 * SetDefaultHeavyLevel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/*코스튬 아이템 SKIN_ITEM_08*/

public class SCRx0804 : csScrActor
{

	csCameraActor skillCam;
	csCameraActor skill1Cam;
	csCameraActor skill2Cam;

	public override void Init()
	{
		RegAniFade("Damaged00", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.1 }");
		// Attack gets a self-transition like Damaged00, with isreset true and ispass false.
		RegAniFade("Damaged00", "Damaged00", @"{ ""fadetime"" : 0.05, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.2 }");
		RegAniFade("Attack", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
		RegAniFade("Attack", "Attack", @"{ ""fadetime"" : 0.01, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.0 }");

		this.attackLen = 1.5f;

		if(this.actor.bloc == eBlocType.Me)
			skillCam = CreateCam(0f, 1.3f, -5f);
		else
			skillCam = CreateCam(0f, 1.3f, -5f);

		if(this.actor.bloc == eBlocType.Me)
			skill1Cam = CreateCam(1f, 1.3f, -6.5f);
		else
			skill1Cam = CreateCam(1f, 1.3f, -6.5f);

		if(this.actor.bloc == eBlocType.Me)
			skill2Cam = CreateCam(1.3f, 1.3f, -9f);
		else
			skill2Cam = CreateCam(1.3f, 1.3f, -9f);
	}

	public override void InitRes()
	{
		base.Init();
		InitResBasic();
		RegEffect("Effect_pim_cut", "Effect_pim_cut");
		RegEffect("Effect_pim_s1_00", "Effect_pim_s1_00");
		// All three keys map to the same bulletx0102 asset and SCRBulletx0102 script, and coAttack
		// fires a different key at each step.
		RegBullet("bulletx08041", "bulletx0102", "SCRBulletx0102");
		RegBullet("bulletx08042", "bulletx0102", "SCRBulletx0102");
		RegBullet("bulletx08043", "bulletx0102", "SCRBulletx0102");

		RegSound("char_normal_hit_sound_light_1");
		RegSound("char_normal_hit_sound_light_2");
		RegSound("char_normal_skill_attack_hit");
		RegSound("char_normal_skill_heal_heal");
	}

	/// <summary>
	/// A single TryRunDash(0) runs before the first step. Counting from the start of each
	/// animation, the shots leave after 0.16 + 0.24 = 0.40, 0.33 and 0.5, and each later step
	/// begins after the previous shot plus 0.26, 0.33 or 0.3.
	/// </summary>
	public override IEnumerator coAttack()
	{
		var _coIndex = this.StartCo();
		var _attackStep = this.actor.grup.attackStep;

		OverHeavyLevel(11);
		MoveFront(0);
		yield return StartCoroutine(TryRunDash(0));
		this.RunAni("Attack00");
		actor.PlaySound("char_normal_hit_sound_light_1");
		yield return StartCoroutine(WaitSec(0.16));
		// The group advances to its next attack step 0.16 in, before the first bullet is fired.
		this.actor.grup.NextStepAttack();
		yield return StartCoroutine(WaitSec(0.24));
		this.ShotBullet("bulletx08041");
		yield return StartCoroutine(WaitSec(0.26));

		this.RunAni("Attack01");
		actor.PlaySound("char_normal_hit_sound_light_2");
		yield return StartCoroutine(WaitSec(0.33));
		this.ShotBullet("bulletx08042");
		yield return StartCoroutine(WaitSec(0.33));

		this.RunAni("Attack02");
		actor.PlaySound("char_normal_hit_sound_light_1");
		yield return StartCoroutine(WaitSec(0.5));
		this.ShotBullet("bulletx08043");
		yield return StartCoroutine(WaitSec(0.3));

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
	/// No dash here. After 0.9 on skillCam at SSpeed 0.7, the camera returns and speed resets
	/// before the shake, the effect and the damage, so the hit plays at normal speed in the default
	/// view.
	/// </summary>
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		var _coIndex = this.StartCo();

		this.OverHeavyLevel(20);
		this.ChangeCamera(skillCam);

		this.MoveFront(0);

		this.RunAni("Skill1");

		// The cut-in plays only for bloc Me outside big boss stages.
		if(actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
			actor.PlayEffect("Effect_pim_cut");	

		this.FadeIn(0.1, new Color(0.5f, 0.0f, 0.2f), 0.5);

		this.SSpeed = 0.7;

		yield return StartCoroutine(WaitSec(0.9));

		csDefaultCamera.instance.ReturnCamera();

		this.SSpeed = 1;

		this.actor.Shake(0.4, 7, 0.35);

		actor.PlayEffect("Effect_pim_s1_00");
		var dd = this.CreateAutoDamageDesc();
		dd.hitStun = 0.5;
		dd.heavyLevel = 21;
		dd.knockback = 1.0;
		this.Damage(dd);

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit");
		yield return StartCoroutine(WaitSec(0.56));

		actor.SetDefaultHeavyLevel();
		this.EndCo(_coIndex);
		this.actor.SetIdle();
	}

	/// <summary>
	/// Uses the same camera, cut-in and fade as coSkill1 but waits 0.8. It then plays the heal
	/// sound and passes CreateAutoDamageDesc to Damage with no fields changed, so the outcome
	/// depends entirely on what that call builds.
	/// </summary>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		var _coIndex = this.StartCo();

		actor.SetOverheavylevel(20);

		this.ChangeCamera(skillCam);

		this.MoveFront(0);

		this.RunAni("Skill2");

		if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
			actor.PlayEffect("Effect_pim_cut");	

		this.FadeIn(0.1, new Color(0.5f, 0.0f, 0.2f), 0.5);

		this.SSpeed = 0.7;

		yield return StartCoroutine(WaitSec(0.8));

		csDefaultCamera.instance.ReturnCamera();

		this.SSpeed = 1;


		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal");
		var dd = CreateAutoDamageDesc();
		Damage(dd);

		yield return StartCoroutine(WaitSec(0.4));

		actor.SetDefaultHeavyLevel();
		this.EndCo(_coIndex);
		this.actor.SetIdle();
	}
}
