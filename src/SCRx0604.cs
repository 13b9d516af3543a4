/*
 * Scripts a character whose combo fires bullets rather than calling Damage, plus two cinematic
 * skills. InitRes registers the bullets, effects and sounds by key. Init sets fades, attackLen and
 * three cameras whose values don't depend on bloc, since both branches match. coActiveSkill1 runs
 * coSkill2 and coActiveSkill2 runs coSkill1, each after removing the actor's queued attack step.
 * Each coroutine pairs StartCo with EndCo and resets the heavy level before it ends.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0604 : csScrActor
{
	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;

	public SCRx0604 () : base()
	{
		
	}

	public override void InitRes()
	{
		this.InitResBasic();
		
		RegEffect("Effect_blan_cut", "Effect_blan_cut", true);
		RegEffect("Effect_blan_s1_00", "Effect_blan_s1_00", true);
		RegEffect("Effect_blan_s1_01", "Effect_blan_s1_01", true);
		RegEffect("Effect_blan_s1_02", "Effect_blan_s1_02", true);
		RegEffect("Effect_blan_s2_20", "Effect_blan_s2_20", true);
		RegEffect("Effect_blan_s2_21", "Effect_blan_s2_21", true);

		RegEffectMulty("Effect_blan_s2_00", "Effect_blan_s2_00", 10, true);
		
		// Three keys share one prefab and the SCRBulletx0604 script; coAttack fires one of these
		// keys per stage.
		RegBullet("bulletx06041", "bulletx0604", "SCRBulletx0604");
		RegBullet("bulletx06042", "bulletx0604", "SCRBulletx0604");
		RegBullet("bulletx06043", "bulletx0604", "SCRBulletx0604");
		RegBullet("bulletx0604s1", "bulletx0604", "SCRBulletx0101s1");
		
		RegSound("char_normal_hit_attack_explosion_1");
		RegSound("char_normal_hit_attack_explosion_2");
		RegSound("char_normal_skill_attack_bomb");
		RegSound("char_normal_skill_control_state");
	}

	public override void Init()
	{
		this.RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		this.RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		this.RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		this.RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");
		this.attackLen = 1.5;

		if (actor.bloc == eBlocType.Me)
		{
            skillCam = this.CreateCam(0.0f, 1.3f, -6.0f);
		}
		else
		{
			skillCam = this.CreateCam(0.0f, 1.3f, -6.0f);
		}

		if (actor.bloc == eBlocType.Me)
		{
			skill1Cam = this.CreateCam(0.0f, 2.0f, -8.0f);
		}
		else
		{
			skill1Cam = this.CreateCam(0.0f, 2.0f, -8.0f);
		}

		if (actor.bloc == eBlocType.Me)
		{
			skill2Cam = this.CreateCam(0.0f, 2.0f, -10.0f);
		}
		else
		{
			skill2Cam = this.CreateCam(0.0f, 2.0f, -10.0f);
		}
	}

	/// <summary>
	/// There is only one TryRunDash(0.0), before the first stage, and no dash between stages. Each
	/// shot leaves 0.3 s (0.16 + 0.14), 0.3 s and 0.33 s after its animation starts. These are
	/// followed by 0.23, 0.23 and 0.47 s of wait, 1.86 s after the dash in total.
	/// </summary>
	public override IEnumerator coAttack()
	{ 
		int _coIndex = this.StartCo();
		int _attackStep = this.actor.grup.attackStep;

		// Override level 11 holds for the whole chain until SetDefaultHeavyLevel.
		OverHeavyLevel(11);

		this.MoveFront(0.0);
		yield return base.StartCoroutine(this.TryRunDash(0.0));
		this.RunAni("Attack00");
		this.actor.PlaySound("char_normal_hit_attack_explosion_1");

		yield return base.StartCoroutine(this.WaitSec(0.16));
		// Advances the group's attack step once, 0.16 s into the first stage.
		this.actor.grup.NextStepAttack();
		yield return base.StartCoroutine(this.WaitSec(0.14));
		
		// This coroutine calls Damage nowhere; each stage's only attack call is ShotBullet with
		// 1.0 as its second argument.
		this.ShotBullet("bulletx06041", 1.0);

		yield return base.StartCoroutine(this.WaitSec(0.23));
		
		this.RunAni("Attack01");
		this.actor.PlaySound("char_normal_hit_attack_explosion_2");

		yield return base.StartCoroutine(this.WaitSec(0.3));
		
		this.ShotBullet("bulletx06042", 1.0);

		yield return base.StartCoroutine(this.WaitSec(0.23));
		
		this.RunAni("Attack02");
		this.actor.PlaySound("char_normal_hit_attack_explosion_1");

		yield return base.StartCoroutine(this.WaitSec(0.33));
		
		this.ShotBullet("bulletx06043", 1.0);

		yield return base.StartCoroutine(this.WaitSec(0.47));
		
		this.actor.SetDefaultHeavyLevel();

		this.EndCo(_coIndex);
		
		this.CheckRunSpecialSkill();
	}

	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
        // Removes the queued attack step, then runs coSkill2 for attr 1 to 5; other attr values
        // match no case and run nothing.
        this.actor.grup.RemoveStep(this.actor.attackStepOrderIndex);
		var _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Cli;
		switch (this.actor.attr)
		{
			case 1:
				yield return base.StartCoroutine(this.coSkill2(_callType));
				break;
			case 2:
				yield return base.StartCoroutine(this.coSkill2(_callType));
				break;
			case 3:
				yield return base.StartCoroutine(this.coSkill2(_callType));
				break;
			case 4:
				yield return base.StartCoroutine(this.coSkill2(_callType));
				break;
			case 5:
				yield return base.StartCoroutine(this.coSkill2(_callType));
				break;
		}
	}

	public override IEnumerator coActiveSkill2(bool argIsAuto)
	{
        // Mirror of coActiveSkill1 that runs coSkill1 instead.
        this.actor.grup.RemoveStep(this.actor.attackStepOrderIndex);
		var _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Cli;
		switch (this.actor.attr)
		{
			case 1:
				yield return base.StartCoroutine(this.coSkill1(_callType));
				break;
			case 2:
				yield return base.StartCoroutine(this.coSkill1(_callType));
				break;
			case 3:
				yield return base.StartCoroutine(this.coSkill1(_callType));
				break;
			case 4:
				yield return base.StartCoroutine(this.coSkill1(_callType));
				break;
			case 5:
				yield return base.StartCoroutine(this.coSkill1(_callType));
				break;
		}
	}

	/// <summary>
	/// SSpeed is 0.7 through a 1.2 s hold, after which motion blur starts and the default camera
	/// returns. The hit lands 1.4 s in (1.2 + 0.1 + 0.1), tagged LightAttack with heavyLevel 21.
	/// 0.26 s later SSpeed, blur and heavy level are reset.
	/// </summary>
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int _coIndex = this.StartCo();

		OverHeavyLevel(20);
		
		this.MoveFront(0.0);
		ChangeCamera(skillCam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

		this.RunAni("Skill1");

		if (this.actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{

			this.actor.PlayEffect("Effect_blan_cut", 0, 0, 0);
		}

		FadeIn(0.3, new Color(0f, 0f, 0.5f), 0.8);
		
		SSpeed = 0.7;

		yield return base.StartCoroutine(WaitSec(1.2));

		SSpeed = 0.7;

		RunMotionBlur(0.2);

		csDefaultCamera.instance.ReturnCamera();

		yield return base.StartCoroutine(WaitSec(0.1));

		this.actor.PlayEffect("Effect_blan_s2_20");
		this.actor.PlayEffect("Effect_blan_s2_21");

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_bomb", true, 1f, 0.6f, 0.6f);

		yield return base.StartCoroutine(WaitSec(0.1));

		this.actor.PlayEffectAutoTargets("Effect_blan_s2_00");

		this.actor.Shake(0.4, 7, 0.2);

		DamageDesc dd = CreateAutoDamageDesc();
		dd.hitStun = 0.5;
		dd.heavyLevel = 21;
		dd.knockback = 1.0;
		dd.tag = DamageDesc.eDamageTag.LightAttack;
		Damage(dd);

		yield return base.StartCoroutine(WaitSec(0.26));
		
		SSpeed = 1.0;

		StopMotionBlur();

		DefaultHeavyLevel();
		this.EndCo(_coIndex);
		this.actor.SetIdle();
		// Yields one more frame after SetIdle before the coroutine ends.
		yield return null;
	}

	/// <summary>
	/// Uses skill1Cam; SSpeed is 0.8 for the first 0.3 s and 0.7 after that. Effects and sound fire
	/// at 0.7 s. 0.1 s later the camera returns and the hit lands at 0.8 s, leaving 0.46 s before
	/// SSpeed goes back to 1.0.
	/// </summary>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = this.StartCo();
		
		this.actor.SetOverheavylevel(20);
		
		this.MoveFront(0.0);
		this.ChangeCamera(skill1Cam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

		this.RunAni("Skill2");

		// Cut-in shown only for the Me bloc outside big boss stages.
		if (this.actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{

		this.actor.PlayEffect("Effect_blan_cut", 0, 0, 0);
		}

		FadeIn(0.3, new Color(0f, 0f, 0.5f), 0.8);
		SSpeed = 0.8;
		yield return base.StartCoroutine(WaitSec(0.3));

		SSpeed = 0.7;

		yield return base.StartCoroutine(WaitSec(0.4));
		
		this.actor.PlayEffect("Effect_blan_s1_00");
		this.actor.PlayEffect("Effect_blan_s1_01");
		this.actor.PlayEffect("Effect_blan_s1_02");

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_state", true, 1f, 0.6f, 0.6f);

		yield return base.StartCoroutine(WaitSec(0.1));

		csDefaultCamera.instance.ReturnCamera();

		this.actor.Shake(0.4, 7, 0.2);
		
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
		yield return base.StartCoroutine(WaitSec(0.46));
		
		SSpeed = 1.0;
		this.actor.SetDefaultHeavyLevel();
		this.EndCo(_coIndex);

		this.actor.SetIdle();

	}
}
