/*
 * Drives one battle character's three-hit melee combo and its skill coroutines on top of
 * csScrActor. InitRes registers the effect, sound and pooled-effect keys that the coroutines later
 * play by name. Init sets animation fades, attackLen and three skill cameras whose placement
 * depends on whether the actor's bloc is Me. coActiveSkill1 and coActiveSkill2 remove the actor's
 * queued attack step and then run coSkill4 or coSkill2. Each coroutine pairs StartCo with EndCo
 * and sets an override heavy level that it returns to the default before finishing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0603 : csScrActor
{
	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;

	public SCRx0603 () : base()
	{
		
	}

	public override void InitRes()
	{
		this.InitResBasic();
		RegEffect("Effect_lafuky_s1_00", "Effect_lafuky_s1_00", true);
		RegEffect("Effect_lafuky_cut", "Effect_lafuky_cut", true);
		RegEffect("lafuky_s1_10", "Effect_moria_s2_02", true);
		RegEffect("lafuky_s1_11", "Effect_moria_s2_02", true);
		RegEffect("lafuky_s1_12", "Effect_moria_s2_02", true);
		RegEffect("lafuky_s1_13", "Effect_moria_s2_02", true);
		RegEffect("lafuky_s1_14", "Effect_moria_s2_02", true);
		// Five keys share the Effect_lafuky_s1_01 prefab, each registered with a count of 10;
		// coSkill4 plays them in order, one key per wave.
		RegEffectMulty("lafuky_s1_01", "Effect_lafuky_s1_01", 10, true);
		RegEffectMulty("lafuky_s1_02", "Effect_lafuky_s1_01", 10, true);
		RegEffectMulty("lafuky_s1_03", "Effect_lafuky_s1_01", 10, true);
		RegEffectMulty("lafuky_s1_04", "Effect_lafuky_s1_01", 10, true);
		RegEffectMulty("lafuky_s1_05", "Effect_lafuky_s1_01", 10, true);
		RegEffect("Effect_lafuky_s2_00", "Effect_lafuky_s2_00", true);
		RegEffect("Effect_Eunji_Skill", "Effect_Eunji_Skill", true);
		RegSound("char_normal_hit_attack_fist_1");
		RegSound("char_normal_hit_attack_fist_2");
		RegSound("char_normal_skill_heal_heal");
		RegSound("char_normal_skill_attack_hit");
	}

	public override void Init()
	{
		// Damaged00 has one fade entry against default and one against itself; the second adds
		// isreset true and a later starttime of 0.2.
		this.RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		this.RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		this.RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		this.RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		this.RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		this.attackLen = 1.5;

		// The Me bloc gets CreateCam(0.0, 1.3, -6.0) and every other bloc gets (-1.3, 1.3, -5.0);
		// skill1Cam and skill2Cam repeat the same choice.
		if (actor.bloc == eBlocType.Me)
		{
			skillCam = this.CreateCam(0.0f, 1.3f, -6.0f);
		}
		else
		{
			skillCam = this.CreateCam(-1.3f, 1.3f, -5.0f);
		}

		if (actor.bloc == eBlocType.Me)
		{
			skill1Cam = this.CreateCam(0.0f, 1.3f, -6.0f);
		}
		else
		{
			skill1Cam = this.CreateCam(-1.3f, 1.3f, -5.0f);
		}

		if (actor.bloc == eBlocType.Me)
		{
			skill2Cam = this.CreateCam(0.0f, 1.3f, -6.0f);
		}
		else
		{
			skill2Cam = this.CreateCam(-1.3f, 1.3f, -5.0f);
		}
	}

	/// <summary>
	/// Each of the three hits follows a TryRunDash(0.1) and its own animation. Counted from each
	/// animation start, they land after 0.2 s (0.16 + 0.04), 0.2 s and 0.4 s, followed by 0.33,
	/// 0.33 and 0.4 s of recovery plus a last 0.5 s.
	/// </summary>
	public override IEnumerator coAttack()
	{
		int _coIndex = this.StartCo();
		int _attackStep = this.actor.grup.attackStep;

		this.actor.SetOverheavylevel(15);
		yield return base.StartCoroutine(this.TryRunDash(0.1));
		this.RunAni("Attack00");
		this.actor.PlaySound("char_normal_hit_attack_fist_1");
		yield return base.StartCoroutine(this.WaitSec(0.16));
		// Called once per chain, 0.16 s into the first swing, before that swing's hit lands.
		this.actor.grup.NextStepAttack();
		yield return base.StartCoroutine(this.WaitSec(0.04));
		{
			// Default() runs first so every field not set here keeps its default; the three hit
			// blocks use identical values.
			DamageDesc dd = new DamageDesc();
			dd.Default();
			dd.knockback = 0.2;
			dd.back = -1.0;
			dd.front = 1.5;
			dd.hitStun = 0.5;
			dd.heavyLevel = 10;
			dd.isDown = false;
			dd.tag = DamageDesc.eDamageTag.BluntAttack;
			dd.damageRate = 1.0;
			this.Damage(dd);
		}
		yield return base.StartCoroutine(this.WaitSec(0.33));

		yield return base.StartCoroutine(this.TryRunDash(0.1));
		this.RunAni("Attack01");
		this.actor.PlaySound("char_normal_hit_attack_fist_2");
		yield return base.StartCoroutine(this.WaitSec(0.2));
		{
			DamageDesc dd = new DamageDesc();
			dd.Default();
			dd.knockback = 0.2;
			dd.back = -1.0;
			dd.front = 1.5;
			dd.hitStun = 0.5;
			dd.heavyLevel = 10;
			dd.isDown = false;
			dd.tag = DamageDesc.eDamageTag.BluntAttack;
			dd.damageRate = 1.0;
			this.Damage(dd);
		}
		yield return base.StartCoroutine(this.WaitSec(0.33));
		
		yield return base.StartCoroutine(this.TryRunDash(0.1));
		this.RunAni("Attack02");
		this.actor.PlaySound("char_normal_hit_attack_fist_1");

		yield return base.StartCoroutine(this.WaitSec(0.4));
		{
			DamageDesc dd = new DamageDesc();
			dd.Default();
			dd.knockback = 0.2;
			dd.back = -1.0;
			dd.front = 1.5;
			dd.hitStun = 0.5;
			dd.heavyLevel = 10;
			dd.isDown = false;
			dd.tag = DamageDesc.eDamageTag.BluntAttack;
			dd.damageRate = 1.0;
			this.Damage(dd);
		}

		yield return base.StartCoroutine(this.WaitSec(0.4));
		this.actor.SetDefaultHeavyLevel();
		yield return base.StartCoroutine(this.WaitSec(0.5));

		this.EndCo(_coIndex);

		// Runs only after EndCo has released this coroutine's index.
		this.CheckRunSpecialSkill();
	}

	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
        // Removes the actor's queued attack step first, then runs coSkill4 for attr 1 to 5; any
        // other attr matches no case and nothing further runs, but the step stays removed.
        this.actor.grup.RemoveStep(this.actor.attackStepOrderIndex);
		var _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Cli;
		switch (this.actor.attr)
		{
			case 1:
				yield return base.StartCoroutine(this.coSkill4(_callType));
				break;
			case 2:
				yield return base.StartCoroutine(this.coSkill4(_callType));
				break;
			case 3:
				yield return base.StartCoroutine(this.coSkill4(_callType));
				break;
			case 4:
				yield return base.StartCoroutine(this.coSkill4(_callType));
				break;
			case 5:
				yield return base.StartCoroutine(this.coSkill4(_callType));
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
	/// One auto-built hit lands 0.8 s after Skill1 starts, then 0.6 s passes before the heavy level
	/// resets and the actor idles.
	/// </summary>
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int _coIndex = this.StartCo();

		this.OverHeavyLevel(20);
		yield return base.StartCoroutine(this.TryRunDash(0.2));
		this.MoveFront(0.0);
		this.RunAni("Skill1");
		yield return base.StartCoroutine(this.WaitSec(0.8));
		this.actor.Shake(0.1, 4.0, 0.15);
		DamageDesc dd = CreateAutoDamageDesc();
		this.Damage(dd);
		yield return base.StartCoroutine(this.WaitSec(0.6));

		this.EndCo(_coIndex);
		this.DefaultHeavyLevel();
		this.actor.SetIdle();
	}

	/// <summary>
	/// SSpeed is set to 0.7 at the start and the single hit lands 0.6 s (0.3 + 0.3) in. 0.2 s later
	/// SSpeed returns to 1.0 and the default camera comes back, and 0.5 s after that the heavy
	/// level resets, 1.3 s in total.
	/// </summary>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = this.StartCo();

		this.actor.SetOverheavylevel(20);
		
		this.MoveFront(0.0);
		this.ChangeCamera(skillCam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

		this.RunAni("Skill2");

		// The cut-in plays only for the Me bloc outside big boss stages; otherwise the skill runs
		// the same without it.
		if (this.actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{

		this.actor.PlayEffect("Effect_lafuky_cut", 0, 0, 0);
		}

		SSpeed = 0.7;

		FadeIn(0.3, new Color(0f, 0f, 0.5f), 0.7);

		yield return base.StartCoroutine(this.WaitSec(0.3));

		SSpeed = 0.7;

		yield return base.StartCoroutine(this.WaitSec(0.3));

		this.actor.Shake(0.1, 4.0, 0.15);
		this.actor.PlayEffect("Effect_lafuky_s2_00");
		this.actor.PlayEffect("Effect_Eunji_Skill");
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal", true, 1f, 0.6f, 0.6f);

		DamageDesc dd = this.CreateAutoDamageDesc();
		this.Damage(dd);
		yield return base.StartCoroutine(this.WaitSec(0.2));

		SSpeed = 1.0;
		csDefaultCamera.instance.ReturnCamera();
		yield return base.StartCoroutine(this.WaitSec(0.5));
		this.actor.SetDefaultHeavyLevel();
		this.EndCo(_coIndex);
		this.actor.SetIdle();
	}

	/// <summary>
	/// Hits once 0.6 s into Skill3, then waits 0.7 s before idling.
	/// </summary>
	public override IEnumerator coSkill3(eSkillCallType argCallType)
	{
		int _coIndex = this.StartCo();

		this.actor.SetOverheavylevel(20);
		this.MoveFront(0.0);
		this.RunAni("Skill3");

		yield return base.StartCoroutine(this.WaitSec(0.6));
		DamageDesc dd = CreateAutoDamageDesc();
		this.Damage(dd);
		yield return base.StartCoroutine(this.WaitSec(0.7));
		this.actor.SetDefaultHeavyLevel();
		this.EndCo(_coIndex);
		this.actor.SetIdle();
	}

	/// <summary>
	/// Effect waves fire 0.3, 0.5, 0.6, 0.7 and 1.03 s after the start, each with Shake(0.1, 4.0,
	/// 0.15). Only the fifth wave carries damage, together with Shake(0.3, 6.0, 0.2). The camera
	/// returns at the hit and the heavy level resets 0.33 s (0.1 + 0.23) later, 1.36 s in all.
	/// </summary>
	public override IEnumerator coSkill4(eSkillCallType argCallType)
	{
		int _coIndex = this.StartCo();

		this.actor.SetOverheavylevel(20);
		this.MoveFront(0.0);

		this.ChangeCamera(skillCam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

		this.RunAni("Skill4");

		if (this.actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{

			this.actor.PlayEffect("Effect_lafuky_cut", 0, 0, 0);
		}

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);

		FadeIn(0.3, new Color(0f, 0f, 0.5f), 0.9);
		 
		SSpeed = 1.0;

		yield return base.StartCoroutine(this.WaitSec(0.3));

		this.actor.PlayEffect("Effect_lafuky_s1_00");

		this.actor.PlayEffectAutoTargets("lafuky_s1_01");
        this.actor.Shake(0.1, 4.0, 0.15);

		yield return base.StartCoroutine(this.WaitSec(0.2));

		this.actor.PlayEffectAutoTargets("lafuky_s1_02");
		this.actor.Shake(0.1, 4.0, 0.15);
		yield return base.StartCoroutine(this.WaitSec(0.1));

		this.actor.PlayEffectAutoTargets("lafuky_s1_03");
		this.actor.Shake(0.1, 4.0, 0.15);
		yield return base.StartCoroutine(this.WaitSec(0.1));

		this.actor.PlayEffectAutoTargets("lafuky_s1_04");
		this.actor.Shake(0.1, 4.0, 0.15);
		yield return base.StartCoroutine(this.WaitSec(0.33));

        this.actor.PlayEffectAutoTargets("lafuky_s1_05");

		this.actor.Shake(0.3, 6.0, 0.2);
		// Overrides hitStun, knockback and heavyLevel on the auto-built descriptor; the heavyLevel
		// of 21 is one above the override level of 20 this skill set on the actor.
		DamageDesc dd = CreateAutoDamageDesc();
		dd.hitStun = 0.5;
		dd.heavyLevel = 21;
		dd.knockback = 1.0;

		this.Damage(dd);

		csDefaultCamera.instance.ReturnCamera();

		yield return base.StartCoroutine(this.WaitSec(0.1));

		SSpeed = 1.0;

		yield return base.StartCoroutine(this.WaitSec(0.23));

		this.actor.SetDefaultHeavyLevel();

		this.EndCo(_coIndex);

		this.actor.SetIdle();
	}
}
