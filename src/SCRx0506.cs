/*
 * Scripts another actor's combat. Init registers fades and builds three bloc-dependent cameras,
 * InitRes registers effects, three bullet keys and sounds, and the coroutines play a three-shot
 * attack and four skills. The basic attack does its damage through ShotBullet, not Damage. Every
 * action coroutine pairs StartCo with EndCo, raises the heavy level first and restores the default
 * before ending. Skills that switch camera return it before their hit.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SCRx0506 : csScrActor {

	/// <summary>
	/// coSkill2 and coSkill4 switch to skillCam, and coSkill3 to skill1Cam.
	/// </summary>
	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;

	public override void Init ()
	{
		this.RegAniFade ("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		this.RegAniFade ("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

		this.RegAniFade ("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		this.RegAniFade ("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");



		this.attackLen = 1.5;



		// x flips with bloc: skillCam sits at 1.3 for Me and -1.3 otherwise. skill1Cam is (0, 1.3,
		// -7) for Me versus (-1.3, 1.3, -5).
		if (actor.bloc == eBlocType.Me) {
			this.skillCam = this.CreateCam (1.3f, 1.3f, -5.0f);
		} else {
			this.skillCam = this.CreateCam (-1.3f, 1.3f, -5.0f);
		}

		if (actor.bloc == eBlocType.Me) {
			this.skill1Cam = this.CreateCam ( 0.0f, 1.3f, -7.0f);
		} else {
			this.skill1Cam = this.CreateCam (-1.3f, 1.3f, -5.0f);
		}

		if (actor.bloc == eBlocType.Me) {
			this.skill2Cam = this.CreateCam ( 1.3f, 1.3f, -5.0f);
		} else {
			this.skill2Cam = this.CreateCam ( -0.9f, 1.3f, -5.0f);
		}
	}

	public override void InitRes ()
	{
		base.Init ();

		this.InitResBasic ();
		// 사용될 이펙트 등록 받기

		RegEffect ("Effect_goshinki_cut", "Effect_goshinki_cut");
		RegEffect ("Effect_goshinki_cut01", "Effect_goshinki_cut01");
		RegEffect ("Effect_goshinki_s1_00", "Effect_goshinki_s1_00");

		RegEffect ("Effect_goshinki_s1_01", "Effect_goshinki_s1_01");
		RegEffect ("Effect_goshinki_s1_02", "Effect_goshinki_s1_02");
		RegEffect ("Effect_goshinki_s2_00", "Effect_goshinki_s2_00");
		RegEffect ("Effect_goshinki_s2_01", "Effect_goshinki_s2_01");
		RegEffect ("Effect_jaken_s1_00", "Effect_jaken_s1_00");
		RegEffect ("Effect_goshinki_s3_00", "Effect_goshinki_s3_00");

		// 이펙트 복제 등록
		RegEffectMulty ("goshinki_s2_01", "Effect_goshinki_s2_01", 10);
		RegEffectMulty ("goshinki_s2_02", "Effect_jaken_s1_00", 10);


		// 사용할 총알 등록
		RegBullet ("bulletx01021", "bulletx0007", "SCRBulletx0506");
		RegBullet ("bulletx01022", "bulletx0007", "SCRBulletx0506");
		RegBullet ("bulletx01023", "bulletx0007", "SCRBulletx0506");

		RegSound("char_normal_hit_sound_samisen_1");
		RegSound("char_normal_hit_sound_samisen_2");
		RegSound ("char_normal_skill_sound_samisen");
	}

	/// <summary>
	/// Shots leave 0.30 s into Attack00 (0.16 plus 0.14), 0.30 s into Attack01 and 0.20 s into
	/// Attack02, with 0.23 s before each next animation. The closing 0.60 s brings the run to 1.86
	/// s.
	/// </summary>
	public override IEnumerator coAttack ()
	{
		var _coIndex = this.StartCo ();
		var _attackStep = this.actor.grup.attackStep;

		this.OverHeavyLevel (11);

		this.MoveFront (0);

		yield return StartCoroutine(this.TryRunDash(0d));

		this.RunAni ("Attack00");

		actor.PlaySound ("char_normal_hit_sound_samisen_1");

		yield return StartCoroutine (this.WaitSec (0.16));

		this.actor.grup.NextStepAttack ();

		yield return StartCoroutine (this.WaitSec (0.14));

		this.ShotBullet ("bulletx01021", 1);

		yield return StartCoroutine (this.WaitSec (0.23));

		this.RunAni ("Attack01");
		actor.PlaySound ("char_normal_hit_sound_samisen_2");
		yield return StartCoroutine (this.WaitSec (0.30));

		this.ShotBullet ("bulletx01022", 1);

		yield return StartCoroutine (this.WaitSec (0.23));

		this.RunAni ("Attack02");
		actor.PlaySound ("char_normal_hit_sound_samisen_1");
		yield return StartCoroutine (this.WaitSec (0.20));

		this.ShotBullet ("bulletx01023", 1);

		yield return StartCoroutine (this.WaitSec (0.60));



		this.actor.SetDefaultHeavyLevel ();

		this.EndCo(_coIndex);

		CheckRunSpecialSkill ();
	}

	public override IEnumerator coActiveSkill1 (bool argIsAuto)
	{
		// The step is removed before the switch, so an attr outside 1 to 5 runs nothing; every
		// value from 1 to 5 runs coSkill3.
		this.actor.grup.RemoveStep (this.actor.attackStepOrderIndex);

		var _callType = (eSkillCallType)((argIsAuto ? 1 : 0));

		switch (this.actor.attr) {
		case 1:
			yield return StartCoroutine (this.coSkill3 (_callType));
			break;
		case 2:
			yield return StartCoroutine (this.coSkill3 (_callType));
			break;
		case 3:
			yield return StartCoroutine (this.coSkill3 (_callType));
			break;
		case 4:
			yield return StartCoroutine (this.coSkill3 (_callType));
			break;
		case 5:
			yield return StartCoroutine (this.coSkill3 (_callType));
			break;

		default:
			break;
		}
	}

	public override IEnumerator coActiveSkill2 (bool argIsAuto)
	{		
		this.actor.grup.RemoveStep (this.actor.attackStepOrderIndex);


		var _callType = (eSkillCallType)((argIsAuto ? 1 : 0));

		// Odd attr values 1, 3 and 5 run coSkill2; even values 2 and 4 run coSkill4.
		switch (this.actor.attr) {
		case 1:
			yield return StartCoroutine (this.coSkill2 (_callType));
			break;
		case 2:
			yield return StartCoroutine (this.coSkill4 (_callType));
			break;
		case 3:
			yield return StartCoroutine (this.coSkill2 (_callType));
			break;
		case 4:
			yield return StartCoroutine (this.coSkill4 (_callType));
			break;
		case 5:
			yield return StartCoroutine (this.coSkill2 (_callType));
			break;

		default:
			break;
		}
	}

	/// <summary>
	/// No camera or dash; the default auto hit lands at 0.9 s. The final yield return null keeps
	/// the coroutine alive one frame after SetIdle.
	/// </summary>
	public override IEnumerator coSkill1 (eSkillCallType argCallType)
	{
		var _coIndex = this.StartCo ();

		this.actor.SetOverheavylevel (20);

		this.MoveFront (0);

		this.RunAni ("Skill1");

		yield return StartCoroutine (this.WaitSec (0.9));

		this.actor.Shake (0.3, 5.0, 0.15);

		var dd = this.CreateAutoDamageDesc ();

		this.Damage (dd);

		yield return StartCoroutine (this.WaitSec (0.7));

		this.actor.SetDefaultHeavyLevel ();

		this.EndCo(_coIndex);

		this.actor.SetIdle ();


		yield return null;
	}

	/// <summary>
	/// Damage lands at 1.1 s: the first auto-target effect at 1.0 s, then 0.1 s later the camera
	/// returns before a LightAttack hit with heavyLevel 21.
	/// </summary>
	public override IEnumerator coSkill2 (eSkillCallType argCallType)
	{
		var _coIndex = this.StartCo ();

		this.actor.SetOverheavylevel (20);

		this.MoveFront (0);

		ChangeCamera (this.skillCam);
		csMusicManager.instance.PlayEffectSound ("ui_sound_camera_effect_1");

		this.RunAni ("Skill2");

		// 시작시 카메라 이펙트는 탐색전 용 & 시간 튜닝!
		if (this.actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
			actor.PlayEffect( "Effect_goshinki_cut");
		}

		FadeIn (0.4, new Color (0, 0.6f, 0.2f), 1.2);

		actor.PlayEffect ("Effect_goshinki_s3_00" );
		csMusicManager.instance.PlayEffectSoundEx ("char_normal_skill_sound_samisen", true,1.0f, 0.6f, 0.6f);
		yield return StartCoroutine (this.WaitSec (1.0));

		actor.PlayEffectAutoTargets ("goshinki_s2_01");

		yield return StartCoroutine (this.WaitSec (0.1));


		csDefaultCamera.instance.ReturnCamera ();

		this.actor.Shake (0.3, 5.0, 0.15);
		actor.PlayEffectAutoTargets ("goshinki_s2_02");

		var damageDesc = this.CreateAutoDamageDesc ();

		damageDesc.hitStun = 0.5;
		damageDesc.heavyLevel = 21;
		damageDesc.knockback = 1;
		damageDesc.tag = DamageDesc.eDamageTag.LightAttack;

		this.Damage (damageDesc);

		yield return StartCoroutine (this.WaitSec (0.4));

		this.actor.SetDefaultHeavyLevel ();

		this.EndCo(_coIndex);

		this.actor.SetIdle ();
	}

	/// <summary>
	/// SSpeed is 1.0 for the first 0.4 s of Skill3, then 0.7. The hit lands at 1.06 s, and SSpeed
	/// returns to 1.0 after the 0.46 s recovery.
	/// </summary>
	public override IEnumerator coSkill3 (eSkillCallType argCallType)
	{
		var _coIndex = this.StartCo ();

		this.actor.SetOverheavylevel (20);

		this.MoveFront (0);

		ChangeCamera (this.skill1Cam);

		csMusicManager.instance.PlayEffectSound ("ui_sound_camera_effect_2");

		this.RunAni ("Skill3");

		FadeIn (0.4, new Color (0, 0.6f, 0.2f), 1.2);

		SSpeed = 1.0;
		yield return StartCoroutine (this.WaitSec (0.4));
		SSpeed = 0.7;

		actor.PlayEffect ("Effect_goshinki_s1_00");

		actor.PlayEffect ("Effect_goshinki_s1_01");

		actor.PlayEffect ("Effect_goshinki_s1_02" );



		csMusicManager.instance.PlayEffectSoundEx ("char_normal_skill_sound_samisen", true,1.0f, 0.6f, 0.6f);

		yield return StartCoroutine (this.WaitSec (0.66));

		csDefaultCamera.instance.ReturnCamera ();

		this.actor.Shake (0.4, 7.0, 0.3);

		var dd = this.CreateAutoDamageDesc ();

		this.Damage (dd);

		yield return StartCoroutine (this.WaitSec (0.46));

		SSpeed = 1.0;

		this.actor.SetDefaultHeavyLevel ();

		this.EndCo(_coIndex);

		this.actor.SetIdle ();
	}

	/// <summary>
	/// Like coSkill3, but the slowdown lasts 0.6 s, so the hit lands 1.0 s into Skill4.
	/// </summary>
	public override IEnumerator coSkill4 (eSkillCallType argCallType)
	{
		var _coIndex = this.StartCo ();

		this.actor.SetOverheavylevel (20);

		ChangeCamera (this.skillCam);

		csMusicManager.instance.PlayEffectSound ("ui_sound_camera_effect_3");

		this.MoveFront (0);

		this.RunAni ("Skill4");

		// 시작시 카메라 이펙트는 탐색전 용 & 시간 튜닝!
		if (this.actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage()) {
			actor.PlayEffect( "Effect_goshinki_cut01");
		}

		FadeIn (0.4, new Color (0, 0.6f, 0.2f), 1.2);

		SSpeed = 1.0;

		actor.PlayEffect ("Effect_goshinki_s2_00");
		csMusicManager.instance.PlayEffectSoundEx ("char_normal_skill_sound_samisen", true,1.0f, 0.6f, 0.6f);
		yield return StartCoroutine (this.WaitSec (0.4));

		SSpeed = 0.7;
		yield return StartCoroutine (this.WaitSec (0.6));

		csDefaultCamera.instance.ReturnCamera ();

		var dd = this.CreateAutoDamageDesc ();

		this.Damage (dd);

		yield return StartCoroutine (this.WaitSec (0.53));

		SSpeed = 1.0;

		this.actor.SetDefaultHeavyLevel ();

		this.EndCo(_coIndex);

		this.actor.SetIdle ();
	}
}
