/*
 * Scripts a melee character with a three-hit club combo and two cinematic skills. InitRes
 * registers the effect, pooled-effect and sound keys. Init sets fades, attackLen 1.3 and three
 * cameras whose values are the same for every bloc. coActiveSkill1 and coActiveSkill2 remove the
 * queued attack step and run coSkill1 or coSkill2. Each coroutine pairs StartCo with EndCo and
 * restores the default heavy level before ending.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0606 : csScrActor
{
	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;

	public SCRx0606 () : base()
	{
		
	}

	public override void InitRes()
	{
		this.InitResBasic();
		RegEffect("Effect_moria_cut", "Effect_moria_cut", true);
		RegEffect("Effect_moria_s1_01", "Effect_moria_s1_01", true);
		RegEffect("Effect_moria_s1_02", "Effect_moria_s1_02", true);
		RegEffect("Effect_common_s01", "Effect_common_s01", true);
		RegEffect("Effect_common_s03", "Effect_common_s03", true);
		RegEffect("Effect_moria_s2_01", "Effect_moria_s2_01", true);
		RegEffect("Effect_common_s03_02", "Effect_common_s03_02", true);
		// coSkill2 plays both pools through PlayEffectAutoTargets, one at its start and one at its
		// hit.
		RegEffectMulty("Effect_moria_s2_00", "Effect_moria_s2_00", 10, true);
		RegEffectMulty("Effect_moria_s2_02", "Effect_moria_s2_02", 10, true);
		RegSound("char_normal_hit_attack_club_1");
		RegSound("char_normal_hit_attack_club_2");
		RegSound("char_normal_skill_attack_hit");
	}

	public override void Init()
	{
		this.RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		this.RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		this.RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
		this.RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
		this.RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
		this.attackLen = 1.3;

		if (actor.bloc == eBlocType.Me)
		{
			skillCam = this.CreateCam(0.0f, 1.3f, -5.5f);
		}
		else
		{
			skillCam = this.CreateCam(0.0f, 1.3f, -5.5f);
		}

		if (actor.bloc == eBlocType.Me)
		{
			skill1Cam = this.CreateCam(0.0f, 1.3f, -8.0f);
		}
		else
		{
			skill1Cam = this.CreateCam(0.0f, 1.3f, -8.0f);
		}

		if (actor.bloc == eBlocType.Me)
		{
			// skill2Cam is the camera coSkill1 cuts to at its hit, using Follow interpolation.
			skill2Cam = this.CreateCam(1f, 1.3f, -7f);
		}
		else
		{
			skill2Cam = this.CreateCam(1f, 1.3f, -7f);
		}
	}

	/// <summary>
	/// Three club hits, each after TryRunDash(0.1). Counted from each animation start they land at
	/// 0.26 s (0.16 + 0.1), 0.23 s and 0.3 s. They are followed by 0.2, 0.23 and 0.36 s of wait,
	/// then a last 0.5 s before EndCo.
	/// </summary>
	public override IEnumerator coAttack()
	{
		int _coIndex = this.StartCo();
		int _attackStep = this.actor.grup.attackStep;

		this.OverHeavyLevel(15);
		yield return base.StartCoroutine(this.TryRunDash(0.1));
		this.RunAni("Attack00");
		this.actor.PlaySound("char_normal_hit_attack_club_1");
		yield return base.StartCoroutine(this.WaitSec(0.16));
		// Called once, 0.16 s into the first swing, before that swing's hit.
		this.actor.grup.NextStepAttack();
		yield return base.StartCoroutine(this.WaitSec(0.1));
		{
			// isDown isn't set here, so it keeps whatever Default() gives it; the three blocks
			// share identical values.
			DamageDesc dd = new DamageDesc();
			dd.Default();
			dd.knockback = 0.2;
			dd.back = -1.0;
			dd.front = 1.5;
			dd.hitStun = 0.5;
			dd.heavyLevel = 10;
			dd.tag = DamageDesc.eDamageTag.BluntAttack;
			dd.damageRate = 1.0;
			this.Damage(dd);
        }
        
		yield return base.StartCoroutine(this.WaitSec(0.2));

		yield return base.StartCoroutine(this.TryRunDash(0.1));
		this.RunAni("Attack01");
		this.actor.PlaySound("char_normal_hit_attack_club_2");
		yield return base.StartCoroutine(this.WaitSec(0.23));
		{
			DamageDesc dd = new DamageDesc();
			dd.Default();
			dd.knockback = 0.2;
			dd.back = -1.0;
			dd.front = 1.5;
			dd.hitStun = 0.5;
			dd.heavyLevel = 10;
			dd.tag = DamageDesc.eDamageTag.BluntAttack;
			dd.damageRate = 1.0;
			this.Damage(dd);
		}
		yield return base.StartCoroutine(this.WaitSec(0.23));
		
		yield return base.StartCoroutine(this.TryRunDash(0.1));
		this.RunAni("Attack02");
		this.actor.PlaySound("char_normal_hit_attack_club_1");

		yield return base.StartCoroutine(this.WaitSec(0.3));
		{
			DamageDesc dd = new DamageDesc();
			dd.Default();
			dd.knockback = 0.2;
			dd.back = -1.0;
			dd.front = 1.5;
			dd.hitStun = 0.5;
			dd.heavyLevel = 10;
			dd.tag = DamageDesc.eDamageTag.BluntAttack;
			dd.damageRate = 1.0;
			this.Damage(dd);
		}
		yield return base.StartCoroutine(this.WaitSec(0.36));
		this.actor.SetDefaultHeavyLevel();
		yield return base.StartCoroutine(this.WaitSec(0.5));
		this.actor.SetDefaultHeavyLevel();

		this.EndCo(_coIndex);

		this.CheckRunSpecialSkill();
	}

	/// <summary>
	/// Removes the queued attack step and runs coSkill1 for attr 1 to 5; any other attr runs
	/// nothing.
	/// </summary>
	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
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
	/// Same as coActiveSkill1 but runs coSkill2.
	/// </summary>
	public override IEnumerator coActiveSkill2(bool argIsAuto)
	{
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

        /// <summary>
        /// The camera changes before TryRunDash(0.2), so the dash plays under skillCam. SSpeed is
        /// 1.0 for 0.2 s after Skill1 starts, then 0.7. 0.8 s later the camera cuts to skill2Cam
        /// and the hit lands, 1.0 s after the animation began. After a further 0.67 s the default
        /// camera returns and SSpeed resets.
        /// </summary>
        public override IEnumerator coSkill1(eSkillCallType argCallType)
		{
            var _coIndex = this.StartCo();
            this.actor.grup.RemoveStep(this.actor.attackStepOrderIndex);
            this.OverHeavyLevel(20);
		
            ChangeCamera(skillCam);

			csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

            yield return base.StartCoroutine(TryRunDash(0.2));
            this.RunAni("Skill1");

            FadeIn(0.3, new Color(0.3f, 0f, 0.3f), 0.8);
            
            SSpeed = 1.0;
            // The two common effects take explicit offsets, 0, 0, -1.3 and 0, -0.17, -4.5; the
            // moria effect is played without offsets.
            this.actor.PlayEffect("Effect_common_s01", 0, 0, -1.3);
            this.actor.PlayEffect("Effect_common_s03", 0, -0.17, -4.5);
			this.actor.PlayEffect("Effect_moria_s1_01");

            yield return base.StartCoroutine(WaitSec(0.2));

            SSpeed = 0.7;

            yield return base.StartCoroutine(WaitSec(0.8));

			ChangeCamera(skill2Cam, eCameraInterpolation.Follow);
			
			csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

			this.actor.PlayEffect("Effect_moria_s1_02");
			this.actor.Shake(0.5, 7.0f, 0.3);

			csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
			
            DamageDesc dd = this.CreateAutoDamageDesc();
			// Overrides tag, hitStun, heavyLevel and knockback on the auto-built descriptor; the
			// heavyLevel of 21 is above the override level of 20.
			dd.tag = DamageDesc.eDamageTag.BluntAttack;
			dd.hitStun = 0.5f;
			dd.heavyLevel = 21;
			dd.knockback = 1.0f;
            this.Damage(dd);


            yield return base.StartCoroutine(WaitSec(0.67));

            csDefaultCamera.instance.ReturnCamera();

            SSpeed = 1.0;

            this.EndCo(_coIndex);
            this.DefaultHeavyLevel();
            this.actor.SetIdle();
        }

	/// <summary>
	/// The first auto-target effect fires at once; SSpeed drops to 0.7 after 0.3 s, and the hit
	/// lands at 0.8 s together with the second pool. The camera returns right after Damage, before
	/// the 0.6 s tail, whereas coSkill1 returns it after its wait.
	/// </summary>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = this.StartCo();

		this.actor.SetOverheavylevel(20);
		
		this.MoveFront(0.0);
		
		this.ChangeCamera(skillCam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");

		this.RunAni("Skill2");

		// Cut-in shown only for the Me bloc outside big boss stages.
		if (this.actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{

			this.actor.PlayEffect("Effect_moria_cut", 0, 0, 0);
		}

		FadeIn(0.3, new Color(0.3f, 0f, 0.3f), 0.8);

		SSpeed = 1.0;

		this.actor.PlayEffectAutoTargets("Effect_moria_s2_00");

		yield return base.StartCoroutine(WaitSec(0.3));

		SSpeed = 0.7;

		yield return base.StartCoroutine(WaitSec(0.5));

		this.actor.Shake(0.5, 7.0f, 0.3);

		this.actor.PlayEffect("Effect_moria_s2_01");
		this.actor.PlayEffect("Effect_common_s03_02");
		this.actor.PlayEffectAutoTargets("Effect_moria_s2_02");
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);

		DamageDesc dd = this.CreateAutoDamageDesc();
		dd.tag = DamageDesc.eDamageTag.BluntAttack;
		dd.hitStun = 0.5f;
		dd.heavyLevel = 21;
		dd.knockback = 1.0f;
		this.Damage(dd);

		csDefaultCamera.instance.ReturnCamera();
		yield return base.StartCoroutine(this.WaitSec(0.6));
		SSpeed = 1.0;
		this.actor.SetDefaultHeavyLevel();
		this.EndCo(_coIndex);

		this.actor.SetIdle();
	}
}
