/*
 * Defines one playable actor: it preloads its effects and sounds, registers animation fades and
 * skill cameras, and scripts its basic attack combo and four skills as Unity coroutines. coAttack
 * branches on actor.IsTransformation() to run either the normal or the transformed three-swing
 * combo, and coSkill1 and coSkill4 both call actor.SetTransformation(). coActiveSkill1 and
 * coActiveSkill2 drop the actor's queued attack step and route to a skill by actor.attr. coAttack
 * and the skill routines wrap their work in a StartCo/EndCo pair and raise the heavy level at the
 * start, restoring it with SetDefaultHeavyLevel. They use WaitSec to place effects, sounds and
 * Damage calls at fixed offsets from the animation start.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

// ランディ actor(x04)
public class SCRx0004 : csScrActor
{
	public SCRx0004()
	{
	}

	#region InitRes
	/// <summary>
	/// coSkill1 switches to this camera with ChangeCamera. It is built in Init, so Init has to run
	/// before that skill can start.
	/// </summary>
	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;

	public override void InitRes() 
	{
		// The shared resources load first. Every name the coroutines below pass to
		// actor.PlayEffect and actor.PlaySound is registered after this call.
		InitResBasic();

		#region cache effects
		RegEffect("Effect_Landy_N_Attack00");
		RegEffect("Effect_Landy_N_Attack02");
		RegEffect("Effect_landy_attack2_00");
		RegEffect("Effect_landy_attack2_01");
		RegEffect("Effect_landy_attack2_02");
		RegEffect("Effect_landy_attack2_03");
		// The three-argument form is used for the skill effects (cut-ins, skill bursts, the
		// transform effect). The basic-attack effects above use the one-argument form.
		RegEffect("Effect_landy_cut","Effect_landy_cut",true);
		RegEffect("Effect_landy_cut01","Effect_landy_cut01",true);
		RegEffect("Effect_Landy_change","Effect_Landy_change",true);
		RegEffect("Effect_landy_s1_00","Effect_landy_s1_00",true);
		RegEffect("Effect_landy_s2_01","Effect_landy_s2_01",true);
		RegEffect("Effect_landy_s2_02","Effect_landy_s2_02",true);
		RegEffect("Effect_landy_s3_00","Effect_landy_s3_00",true);
		RegEffect("Effect_landy_s3_01","Effect_landy_s3_01",true);

		RegEffect("Effect_common_s04","Effect_common_s04",true);
		RegEffect("Effect_common_s13","Effect_common_s13",true);
		#endregion

		#region  cache sounds
		RegSound("char_normal_hit_attack_fist_1");
		RegSound("char_normal_hit_attack_fist_2");

		RegSound("char_normal_hit_attack_sword_1");
		RegSound("char_normal_hit_attack_sword_2");


		RegSound("char_main_skill_landy_activea");
		RegSound("char_main_skill_landy_activeb");
		RegSound("char_main_skill_landy_activea_transform");
		#endregion
	}
	#endregion

	public override void Init() 
	{
		// Fade settings are passed as JSON text. Re-entering Damaged00 from itself also sets
		// isreset true and ispass false, and it starts at 0.2 instead of the 0.1 used when fading
		// to default.
		RegAniFade("Damaged00","default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade("Damaged00","Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

		// The three combo swings fade back to default in 0.01 s with no start delay.
		RegAniFade("Attack00","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack01","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack02","default","{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");

		attackLen = 1.5;

		// Both branches of each of these checks pass identical offsets, so the cameras sit at (0,
		// 1.3, -7), (0, 1.3, -5) and (2, 1.5, -9) whatever actor.bloc is.
		if (actor.bloc == eBlocType.Me)
		{
			skillCam = CreateCam (0, 1.3f, -7);
		}
		else 
		{
			skillCam = CreateCam (0, 1.3f, -7);
		}

		if (actor.bloc == eBlocType.Me)
		{
			skill1Cam = CreateCam (0, 1.3f, -5);
		}
		else 
		{
			skill1Cam = CreateCam (0, 1.3f, -5);
		}

		if (actor.bloc == eBlocType.Me)
		{
			skill2Cam = CreateCam (2, 1.5f, -9);
		}
		else 
		{
			skill2Cam = CreateCam (2, 1.5f, -9);
		}
	}

	public void FunTransfrom()
	{
	}

	/// <summary>
	/// This is the untransformed combo of three swings (Attack00, Attack01, Attack02) and four
	/// hits. The WaitSec calls add up to 2.51 s, not counting the three TryRunDash calls.
	/// </summary>
	IEnumerator coAttack_Normal()
	{
		actor.SetOverheavylevel(15);

		// A dash attempt of up to 0.1 s comes before each swing, so the attacker can close
		// distance before the swing's timeline starts.
		yield return StartCoroutine(TryRunDash(0.1f));

		RunAni("Attack00", false);
		actor.PlaySound ("char_normal_hit_attack_fist_1");
		yield return StartCoroutine(WaitSec(0.16f));

		// Advances the group's attack step 0.16 s into the first swing, before its hit lands at
		// 0.2 s.
		actor.grup.NextStepAttack();

		yield return StartCoroutine(WaitSec(0.04f));
		
		actor.PlayEffect("Effect_Landy_N_Attack00");
		
		// The hit reaches 1.5 forward and 1.0 behind. Each hit here builds a fresh DamageDesc from
		// Default() and then overrides these fields.
		DamageDesc dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2f;
		dd.back = -1.0f;
		dd.front = 1.5f;	// 히트 범위 증가. 2일 경우 허공에 발차기만 해도 히트 됨
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 1.0f;
		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.25f));
		
		yield return StartCoroutine( TryRunDash(0.1f) );

		RunAni("Attack01", false);
		actor.PlaySound ("char_normal_hit_attack_fist_2");
		yield return StartCoroutine(WaitSec(0.25f));
		
		actor.PlayEffect("Effect_Landy_N_Attack02");
		
		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2f;
		dd.back = -1.0f;
		dd.front = 1.5f;	// 히트 범위 증가. 2일 경우 허공에 발차기만 해도 히트 됨
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 1.0f;
		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.41f));
		
		yield return StartCoroutine( TryRunDash(0.1f) );

		RunAni("Attack02", false);
		actor.PlaySound ("char_normal_hit_attack_fist_1");
		// The third swing deals two hits: at 0.6 s and at 0.8 s. Each has damageRate 0.5, so
		// together they equal one full-rate hit.
		yield return StartCoroutine(WaitSec(0.6f));

		actor.Shake(0.1f, 3, 0.15f);

		actor.PlayEffect("Effect_landy_attack2_00");
		actor.PlayEffect("Effect_landy_attack2_01");
		
		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2f;
		dd.back = -1.0f;
		dd.front = 1.5f;	// 히트 범위 증가. 2일 경우 허공에 발차기만 해도 히트 됨
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 0.5f;
		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.2f));

		actor.Shake(0.3f, 5, 0.2f);

		actor.PlayEffect("Effect_landy_attack2_02");
		actor.PlayEffect("Effect_landy_attack2_03");
		
		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2f;
		dd.back = -1.0f;
		dd.front = 1.5f;	// 히트 범위 증가. 2일 경우 허공에 발차기만 해도 히트 됨
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 0.5f;
		// Only the closing hit sets isDown explicitly.
		dd.isDown = false;
		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.6f));

		// Restores the heavy level set at the top of this routine. The caller also calls
		// SetDefaultHeavyLevel after its own 0.5 s tail.
		actor.SetDefaultHeavyLevel();
	}

	/// <summary>
	/// This is the transformed combo. Each of its three swings lands a single full-rate hit, and
	/// the sword sounds play at hit time instead of at swing start. The WaitSec calls add up to
	/// 2.15 s.
	/// </summary>
	IEnumerator coAttack_Transformation()
	{
		actor.SetOverheavylevel(15);

		yield return StartCoroutine(TryRunDash(0.1f));
		
		RunAni("Attack00", false);
		yield return StartCoroutine(WaitSec(0.16f));
		
		// As in the normal combo, the group step advances 0.16 s into the first swing, while this
		// first hit lands later, at 0.4 s.
		actor.grup.NextStepAttack();
		
		yield return StartCoroutine(WaitSec(0.24f));

		actor.PlayEffect("Effect_Landy_N_Attack00");
		actor.PlaySound ("char_normal_hit_attack_sword_1");

		DamageDesc dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2f;
		dd.back = -1.0f;
		dd.front = 1.5f;	// 히트 범위 증가. 2일 경우 허공에 발차기만 해도 히트 됨
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 1.0f;
		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.25f));
		
		yield return StartCoroutine(TryRunDash(0.1f));
		
		RunAni("Attack01", false);
		yield return StartCoroutine(WaitSec(0.4f));

		actor.PlayEffect("Effect_Landy_N_Attack02");
		actor.PlaySound ("char_normal_hit_attack_sword_2");

		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2f;
		dd.back = -1.0f;
		dd.front = 1.5f;	// 히트 범위 증가. 2일 경우 허공에 발차기만 해도 히트 됨
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 1.0f;
		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.25f));
		
		yield return StartCoroutine(TryRunDash(0.1f));
		
		RunAni("Attack02", false);
		yield return StartCoroutine(WaitSec(0.4f));

		actor.Shake(0.1f, 3, 0.15f);

		actor.PlayEffect("Effect_landy_attack2_00");
		actor.PlayEffect("Effect_landy_attack2_01");
		actor.PlaySound ("char_normal_hit_attack_sword_1");

		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2f;
		dd.back = -1.0f;
		dd.front = 1.5f;	// 히트 범위 증가. 2일 경우 허공에 발차기만 해도 히트 됨
		dd.hitStun = 0.5f;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 1.0f;
		Damage(dd);
	
		yield return StartCoroutine(WaitSec(0.45f));

		actor.SetDefaultHeavyLevel();
	}

	#region coAttack
	override public IEnumerator coAttack()
	{
		// The index from StartCo is handed back to EndCo once the combo and its tail are done.
		int _coIndex = StartCo();

		int _attackStep = actor.grup.attackStep;

		if( actor.IsTransformation() )
		{
			// The combo routine calls SetOverheavylevel(15) as its first statement, before any
			// yield, so this value (30 here, 11 in the other branch) is replaced right away.
			actor.SetOverheavylevel(30);
			yield return StartCoroutine(coAttack_Transformation());
		}
		else
		{
			actor.SetOverheavylevel(11);
			yield return StartCoroutine(coAttack_Normal());
		}

		// A 0.5 s tail after the combo. During it the heavy level is already back to default,
		// because the combo routine reset it.
		yield return StartCoroutine(WaitSec(0.5f));

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);

		// Runs after EndCo, so a pending special skill is checked only once the attack routine has
		// closed.
		CheckRunSpecialSkill();
	}
	#endregion

	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
		// Removing the queued attack step first keeps the combo from advancing while the skill
		// plays.
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

		eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto_Call : eSkillCallType.Manual_Call;

		// Attributes F, H and L run coSkill2, and M and N run coSkill4. Any other attr value runs
		// no skill, but the attack step has already been removed.
		switch (actor.attr)
		{
			case (int)eHeroAttr.F:
				yield return StartCoroutine(coSkill2(_callType));
				break;
			case (int)eHeroAttr.H:
				yield return StartCoroutine(coSkill2(_callType));
				break;
			case (int)eHeroAttr.M:
				yield return StartCoroutine(coSkill4(_callType));
				break;
			case (int)eHeroAttr.L:
				yield return StartCoroutine(coSkill2(_callType));
				break;
			case (int)eHeroAttr.N:
				yield return StartCoroutine(coSkill4(_callType));
				break;
		}
		yield break;
	}
	
	public override IEnumerator coActiveSkill2(bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

		eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto_Call : eSkillCallType.Manual_Call;
	
		// Every listed attribute maps to coSkill1, so this switch only filters out attr values
		// outside the five cases.
		switch (actor.attr)
		{
			case (int)eHeroAttr.F:
				yield return StartCoroutine(coSkill1(_callType));
				break;
			case (int)eHeroAttr.H:
				yield return StartCoroutine(coSkill1(_callType));
				break;
			case (int)eHeroAttr.M:
				yield return StartCoroutine(coSkill1(_callType));
				break;
			case (int)eHeroAttr.L:
				yield return StartCoroutine(coSkill1(_callType));
				break;
			case (int)eHeroAttr.N:
				yield return StartCoroutine(coSkill1(_callType));
				break;
		}
		yield break;
	}

	/// <summary>
	/// 第一戦士绝杀技-变身
	/// </summary>
	/// <returns>The skill1.</returns>
	/// <param name="argCallType">Arg call type.</param>
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		// Timeline: the slowdown starts at 0.3 s, the hit lands at 0.6 s, full speed returns at
		// 0.7 s, the camera returns and the actor transforms at 1.0 s, and the routine ends at
		// 1.53 s.
		int _coIndex = StartCo();
		
		// The actor cannot be hit for the whole skill. dontHit is cleared only near the end, after
		// EndCo.
		actor.dontHit = true;
		
		ChangeCamera(skillCam);
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
		
		actor.SetOverheavylevel(20);
		
		// Only manual calls force SSpeed to 1. An auto call keeps whatever SSpeed value was set
		// before for the first 0.3 s.
		if (argCallType == eSkillCallType.Manual_Call) 
		{
			SSpeed = 1;
		}

		MoveFront(0);
		RunAni("Skill1", false);

		// The cut-in effect plays only for the player's own side, and not on big-boss stages.
		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect("Effect_landy_cut",0,0,0);
		}

		csMusicManager.instance.PlayEffectSoundEx("char_main_skill_landy_activeb",true,1.0f,0.6f,0.6f);
		
		FadeIn(0.1, new Color(0, 0, 0), 0.9);
		actor.PlayEffect("Effect_landy_s1_00");

		yield return StartCoroutine(WaitSec(0.3));
		SSpeed = 0.5;
		yield return StartCoroutine(WaitSec(0.3));

		actor.Shake(0.4f, 7, 0.3f);
		
		DamageDesc dd = CreateAutoDamageDesc();
		dd.hitStun = 0.5;
		dd.heavyLevel = 21;
		dd.knockback = 1;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		Damage(dd);
		
		SSpeed = 0.5;
		yield return StartCoroutine(WaitSec(0.1));
		SSpeed = 1;

		yield return StartCoroutine(WaitSec(0.3));

		// The default camera returns before SetTransformation, so the transformation happens after
		// the skill camera has been dropped.
		csDefaultCamera.instance.ReturnCamera();

		actor.SetTransformation();

		yield return StartCoroutine(WaitSec(0.53));
		
		EndCo(_coIndex);
		
		actor.SetDefaultHeavyLevel();

		actor.dontHit = false;

		actor.SetIdle();
	}
	
	/// <summary>
	/// 第一戦士技能1-強力切割
	/// </summary>
	/// <returns>The skill2.</returns>
	/// <param name="argCallType">Arg call type.</param>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		// A single full-rate burst behind a red fade. Effects are layered at 0.6 s and 0.7 s, and
		// the hit lands at 0.8 s. The routine ends at 1.4 s. argCallType does not change anything
		// here.
		int _coIndex = StartCo();
		
		actor.SetOverheavylevel(20);
		MoveFront(0);

		RunAni("Skill2", false);

		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect("Effect_landy_cut01",0,0,0);
		}

		csMusicManager.instance.PlayEffectSoundEx("char_main_skill_landy_activea",true,1.0f,0.6f,0.6f);
		
		FadeIn(0.1, new Color(1, 0, 0), 1);
		
		yield return StartCoroutine(WaitSec(0.6f));

		actor.PlayEffect("Effect_landy_s2_01");

		yield return StartCoroutine(WaitSec(0.1));

		actor.PlayEffect("Effect_landy_s3_00");
		actor.PlayEffect("Effect_landy_s2_02");
		
		yield return StartCoroutine(WaitSec(0.1));
		
		// The last argument places Effect_common_s04 with an offset of 1 on the third axis, while
		// the cut-in above uses 0, 0, 0.
		actor.PlayEffect("Effect_common_s04", 0, 0, 1);
		actor.PlayEffect("Effect_common_s13");
		
		actor.Shake(0.4f, 7, 0.2f);
		
		DamageDesc dd = CreateAutoDamageDesc();
		dd.hitStun = 0.5;
		dd.heavyLevel = 21;
		dd.knockback = 1;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.6f));
		
		actor.SetDefaultHeavyLevel();
		
		EndCo(_coIndex);
		
		actor.SetIdle();
	}
	
	/// <summary>
	/// 第一戦士技能2-散光链
	/// </summary>
	/// <returns>The skill3.</returns>
	/// <param name="argCallType">Arg call type.</param>
	public override IEnumerator coSkill3(eSkillCallType argCallType)
	{
		// SSpeed runs at 1 for 0.3 s and then at 0.6. The hit lands at 0.6 s with an unmodified
		// CreateAutoDamageDesc, and full speed returns at 1.0 s. Motion blur is started with 0.4
		// s, and StopMotionBlur is called 0.7 s later, at 1.3 s.
		int _coIndex = StartCo();
		
		actor.SetOverheavylevel(20);
		MoveFront(0);
		RunAni("Skill3", false);
		
		FadeIn(0.1, new Color(0, 0, 0), 1);
		
		SSpeed = 1;
		yield return StartCoroutine(WaitSec(0.3f));
		SSpeed = 0.6;
		yield return StartCoroutine(WaitSec(0.3));
		
		RunMotionBlur(0.4f);
		actor.Shake(0.4f, 9, 0.3f);
		actor.PlayEffect("Effect_landy_s3_01");
		
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);
		
		yield return StartCoroutine(WaitSec(0.4f));
		
		SSpeed = 1;
		
		yield return StartCoroutine(WaitSec(0.3f));
		
		StopMotionBlur();
		
		actor.SetDefaultHeavyLevel();
		
		EndCo(_coIndex);
		
		actor.SetIdle();
	}
	
	/// <summary>
	/// 第一戦士绝杀技-末夜
	/// </summary>
	/// <returns>The skill4.</returns>
	/// <param name="argCallType">Arg call type.</param>
	public override IEnumerator coSkill4(eSkillCallType argCallType)
	{
		// SSpeed is held at 0.7 for the first 0.36 s. The hit and the transformation come together
		// right after that. Unlike coSkill1, this skill has no skill camera or hit immunity, and
		// the routine ends at 1.66 s.
		int _coIndex = StartCo();
		actor.SetOverheavylevel(20);
		MoveFront(0);
		RunAni("Skill4", false);

		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
		{
			actor.PlayEffect("Effect_landy_cut01",0,0,0);
		}

		csMusicManager.instance.PlayEffectSoundEx("char_main_skill_landy_activea_transform",true,1.0f,0.6f,0.6f);
		
		FadeIn(0.1, new Color(0, 0, 0), 0.5);

		SSpeed = 0.7;
		yield return StartCoroutine(WaitSec(0.36f));
		SSpeed = 1;

		actor.PlayEffect("Effect_Landy_change");

		RunMotionBlur(0.4f);
		actor.Shake(0.4f, 7, 0.15f);
		
		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);

		// Transformation is applied in the same frame as the hit, so the remaining 1.3 s of this
		// skill already runs in the transformed state.
		actor.SetTransformation();

		yield return StartCoroutine(WaitSec(1.3f));
		
		StopMotionBlur();
		
		actor.SetDefaultHeavyLevel();
		
		EndCo(_coIndex);
		
		actor.SetIdle();
	}
}
