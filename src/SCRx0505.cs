/*
 * Scripts one actor's combat. InitRes registers effects and sounds by key, Init registers
 * animation fades and builds cameras, and the coroutines play a three-hit combo and two skills.
 * Each action coroutine brackets its work between StartCo and EndCo with the returned index,
 * raises the heavy level at the start and restores the default before ending. coActiveSkill1 and
 * coActiveSkill2 take this actor's step out of the group order and dispatch on attr. Yielded
 * WaitSec and TryRunDash calls fix when each sound, effect and hit fires after its animation
 * starts.
 */
using System.Collections;
using UnityEngine;

public class SCRx0505 : csScrActor
{
	public SCRx0505() {}

	public override void InitRes ()
	{
		this.InitResBasic ();

		RegEffect ("Effect_kenta_cut00", "Effect_kenta_cut00");
		RegEffect ("Effect_kenta_s1_00", "Effect_kenta_s1_00");
		RegEffect ("Effect_kenta_s1_01", "Effect_kenta_s1_01");
		// These two get a count of 10, and both are the keys later passed to
		// PlayEffectAutoTargets.
		RegEffectMulty ("Effect_kenta_s1_02", "Effect_kenta_s1_02", 10);
		RegEffectMulty ("Effect_kenta_s2_01", "Effect_kenta_s2_01", 10);
		RegEffect ("Effect_attack_tail03", "Effect_attack_tail03");
		RegSound("char_normal_hit_attack_sword_1");
		RegSound("char_normal_hit_attack_sword_2");
		RegSound ("char_normal_skill_attack_cut");
	}

	public override void Init ()
	{
		// Damaged00 is registered twice; the entry under Damaged00 adds isreset true and ispass
		// false and starts at 0.2 rather than 0.1.
		this.RegAniFade ("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		this.RegAniFade ("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

		this.RegAniFade ("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		this.RegAniFade ("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		this.RegAniFade ("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");

		this.RegAniFade ("Attack00r", "default", "{ \"aniname\":\"Attack00\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		this.RegAniFade ("Attack01r", "default", "{ \"aniname\":\"Attack01\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		this.RegAniFade ("Attack02r", "default", "{ \"aniname\":\"Attack02\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");

		this.attackLen = 1.5;

		// Both branches pass the same offsets, so each camera sits at the same spot for either
		// bloc; coSkill1 and coSkill2 switch to skillCam.
		if (actor.bloc == eBlocType.Me) {
			this.skillCam = this.CreateCam ( 0f, 1.7f, -5.5f);
		} else {
			this.skillCam = this.CreateCam ( 0f, 1.7f, -5.5f);
		}

		if (actor.bloc == eBlocType.Me) {
			this.skill1Cam = this.CreateCam ( 0f, 1.5f, -8f);
		} else {
			this.skill1Cam = this.CreateCam ( 0f, 1.5f, -8f);
		}

		if (actor.bloc == eBlocType.Me) {
			this.skill2Cam = this.CreateCam ( 2f, 2f, -10.5f);
		} else {
			this.skill2Cam = this.CreateCam ( 2f, 2f, -10.5f);
		}
	}

	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;

	/// <summary>
	/// After each TryRunDash(0.1), hits land 0.2 s into Attack00 (0.16 plus 0.04), 0.2 s into
	/// Attack01 and 0.26 s into Attack02. Each hit carries the same slash DamageDesc with
	/// heavyLevel 10, while the actor holds 15.
	/// </summary>
	public override IEnumerator coAttack ()
	{
		var _coIndex = this.StartCo ();
		var _attackStep = this.actor.grup.attackStep;
		this.OverHeavyLevel (15);

		yield return StartCoroutine(this.TryRunDash(0.1));

		this.RunAni ("Attack00");

		PlaySound ("char_normal_hit_attack_sword_1");



		yield return StartCoroutine (this.WaitSec (0.16));

		this.actor.grup.NextStepAttack ();

		this.actor.PlayEffect("Effect_attack_tail03", csActor2.ePlayEffectAttackType.My, 1, Vector3.zero, Vector3.zero);

		yield return StartCoroutine (this.WaitSec (0.04));

		// Default() runs first so only the listed fields differ; the second and third hits rebuild
		// the same values.
		var dd = new DamageDesc ();

		dd.Default ();

		dd.knockback = 0.2;
		dd.back = -1;
		dd.front = 1.5f;
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 1;

		this.Damage (dd);


		yield return StartCoroutine (this.WaitSec (0.24));

		yield return StartCoroutine(this.TryRunDash(0.1));

		this.RunAni ("Attack01");

		PlaySound ("char_normal_hit_attack_sword_2");
		this.actor.PlayEffect("Effect_attack_tail03", csActor2.ePlayEffectAttackType.My, 1, Vector3.zero, Vector3.zero);


		yield return StartCoroutine (this.WaitSec (0.2));

		dd = new DamageDesc ();

		dd.Default ();

		dd.knockback = 0.2;
		dd.back = -1;
		dd.front = 1.5f;
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 1;

		this.Damage (dd);

		yield return StartCoroutine (this.WaitSec (0.2));

		yield return StartCoroutine(this.TryRunDash(0.1));

		this.RunAni ("Attack02");
		PlaySound ("char_normal_hit_attack_sword_1");
		this.actor.PlayEffect("Effect_attack_tail03", csActor2.ePlayEffectAttackType.My, 1, Vector3.zero, Vector3.zero);

		yield return StartCoroutine (this.WaitSec (0.26));

		dd = new DamageDesc ();

		dd.Default ();

		dd.knockback = 0.2;
		dd.back = -1;
		dd.front = 1.5f;
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 1;

		this.Damage (dd);

		yield return StartCoroutine (this.WaitSec (0.34));

		// The default heavy level is set after the 0.34 s recovery and again 0.5 s later, before
		// the index is released and CheckRunSpecialSkill runs.
		this.actor.SetDefaultHeavyLevel ();

		yield return StartCoroutine (this.WaitSec (0.5));

		this.actor.SetDefaultHeavyLevel ();


		this.EndCo(_coIndex);
		this.CheckRunSpecialSkill ();
	}

	public override IEnumerator coActiveSkill1 (bool argIsAuto)
	{	
		// The step is removed before the switch, so an attr outside 1 to 5 loses its step without
		// running a skill. argIsAuto true casts to call type 1, false to 0.
		this.actor.grup.RemoveStep (this.actor.attackStepOrderIndex);

		var _callType = (eSkillCallType)((argIsAuto ? 1 : 0));

		switch (this.actor.attr) {
		case 1:
			yield return StartCoroutine (this.coSkill1 (_callType));
			break;
		case 2:
			yield return StartCoroutine (this.coSkill1 (_callType));
			break;
		case 3:
			yield return StartCoroutine (this.coSkill1 (_callType));
			break;
		case 4:
			yield return StartCoroutine (this.coSkill1 (_callType));
			break;
		case 5:
			yield return StartCoroutine (this.coSkill1 (_callType));
			break;

		default:
			break;
		}
	}

	public override IEnumerator coActiveSkill2 (bool argIsAuto)
	{
		// Same dispatch as coActiveSkill1, with every attr from 1 to 5 running coSkill2.
		this.actor.grup.RemoveStep (this.actor.attackStepOrderIndex);


		var _callType = (eSkillCallType)((argIsAuto ? 1 : 0));

		// 속성에 따라서 순환!!

		switch (this.actor.attr) {
		case 1:
			yield return StartCoroutine (this.coSkill2 (_callType));
			break;
		case 2:
			yield return StartCoroutine (this.coSkill2 (_callType));
			break;
		case 3:
			yield return StartCoroutine (this.coSkill2 (_callType));
			break;
		case 4:
			yield return StartCoroutine (this.coSkill2 (_callType));
			break;
		case 5:
			yield return StartCoroutine (this.coSkill2 (_callType));
			break;

		default:
			break;
		}
	}

	/// <summary>
	/// The hit lands 1.2 s into Skill1, after TryRunDash(0.2). SSpeed is 0.7 during the wind-up and
	/// back to 1 at the hit, whose heavyLevel 21 is one above the 20 held here.
	/// </summary>
	public override IEnumerator coSkill1 (eSkillCallType argCallType)
	{
		var _coIndex = this.StartCo ();

		this.OverHeavyLevel (20);

		this.ChangeCamera (this.skillCam);

		yield return StartCoroutine(this.TryRunDash(0.2));

		this.RunAni ("Skill1");

		this.SSpeed = 0.7;

		// The cut-in plays only for the Me bloc and never on big boss stages.
		if (this.actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
			actor.PlayEffect( "Effect_kenta_cut00");
		}

		this.FadeIn (0.2, new Color (0.2f, 0, 0.6f), 0.7);

		yield return StartCoroutine (this.WaitSec (1.2));

		this.actor.Shake (0.3, 5.0, 0.2);

		actor.PlayEffect("Effect_kenta_s1_01");

		actor.PlayEffectAutoTargets ("Effect_kenta_s1_02");

		this.SSpeed = 1d;

		var damageDesc = this.CreateAutoDamageDesc ();

		damageDesc.hitStun = 0.5;
		damageDesc.heavyLevel = 21;
		damageDesc.knockback = 1;

		this.Damage (damageDesc);

		yield return StartCoroutine (this.WaitSec (0.4));

		csDefaultCamera.instance.ReturnCamera ();

		this.EndCo (_coIndex);

		this.DefaultHeavyLevel ();

		this.actor.SetIdle ();
	}

	/// <summary>
	/// Unlike coSkill1, the camera returns before damage, 1.0 s into Skill2. SSpeed stays 0.7
	/// through the hit and the 0.4 s recovery and is reset to 1 at the end.
	/// </summary>
	public override IEnumerator coSkill2 (eSkillCallType argCallType)
	{
		var _coIndex = this.StartCo ();

		this.actor.SetOverheavylevel (20);

		ChangeCamera (skillCam);

		csMusicManager.instance.PlayEffectSound ("ui_sound_camera_effect_1");

		yield return this.StartCoroutine (this.TryRunDash (0.2));

		this.RunAni ("Skill2");

		SSpeed = 0.7;

		if (this.actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
			actor.PlayEffect( "Effect_kenta_cut00");
		}

		this.FadeIn (0.3, new Color (0.3f, 0, 0.5f), 0.8);

		yield return StartCoroutine (this.WaitSec (1.0));
		this.SSpeed = 0.7;
		this.actor.Shake (0.4, 7.0, 0.2);



		actor.PlayEffect("Effect_kenta_s1_00");
		actor.PlayEffectAutoTargets ("Effect_kenta_s2_01");

		csMusicManager.instance.PlayEffectSoundEx ("char_normal_skill_attack_cut", true,1.0f, 0.6f, 0.6f);

		csDefaultCamera.instance.ReturnCamera ();



		// 데미지 판정
		var damageDesc = this.CreateAutoDamageDesc ();

		damageDesc.tag = DamageDesc.eDamageTag.SlashAttack;
		damageDesc.hitStun = 0.5;
		damageDesc.heavyLevel = 21;
		damageDesc.knockback = 1;

		this.Damage (damageDesc);

		yield return StartCoroutine (this.WaitSec (0.4));

		this.SSpeed = 1d;
		this.actor.SetDefaultHeavyLevel ();
		this.EndCo (_coIndex);

		this.actor.SetIdle ();
	}
}
