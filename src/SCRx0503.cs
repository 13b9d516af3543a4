using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SCRx0503 : csScrActor
{
	/// <summary>
	/// Init gives each camera the same offset for either bloc. coSkill3 switches to skillCam and
	/// coSkill2 to skill1Cam.
	/// </summary>
	private csCameraActor skillCam = null;
	private csCameraActor skill1Cam = null;
	private csCameraActor skill2Cam = null;

	public SCRx0503()
	{
	}

	/// <summary>
	/// attack_tail00 and attack_tail01 are two keys for one asset, Effect_attack_tail01. This lets
	/// coSkill3 start it twice with different last arguments.
	/// </summary>
	public override void InitRes()
	{
		InitResBasic();
		//common
		RegEffect("Effect_chiho_s1_00", "Effect_chiho_s1_00", true);
		RegEffect("Effect_chiho_s1_01", "Effect_chiho_s1_01", true);
		RegEffect("Effect_chiho_s2_01", "Effect_chiho_s2_01", true);
		RegEffect("Effect_chiho_s2_02", "Effect_chiho_s2_02", true);
		RegEffect("Effect_chiho_cut", "Effect_chiho_cut", true);
		RegEffect("attack_tail00", "Effect_attack_tail01", true);
		RegEffect("attack_tail01", "Effect_attack_tail01", true);
		RegSound("char_normal_hit_attack_sword_1");
		RegSound("char_normal_hit_attack_sword_2");
		RegSound("char_normal_skill_attack_cut");
	}

	public override void Init()
	{
		// damage
		RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		// Damaged00 gets one entry from default and one from itself, the latter with isreset and a
		// 0.2 start time.
		RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		// attack1 slash
		RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		//attack2 slash
		RegAniFade("Attack00r", "default", "{ \"aniname\":\"Attack00\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		// Each r key is separate, but its aniname points back at Attack00, Attack01 or Attack02.
		// The r keys therefore reuse the plain clips with the same 0.01 fade.
		RegAniFade("Attack01r", "default", "{ \"aniname\":\"Attack01\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade("Attack02r", "default", "{ \"aniname\":\"Attack02\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");


		// Equals the front value of 1.5 used by each combo hit.
		attackLen = 1.5;

		//camera
		if (actor.bloc == eBlocType.Me)
			skillCam = CreateCam(0, 1.7f, -5.5f);
		else
			skillCam = CreateCam(0, 1.7f, -5.5f);

		// The offsets are (0,1.7,-5.5) for skillCam, (0,1.5,-8) for skill1Cam and (2,2,-10.5) for
		// skill2Cam, whether or not bloc is Me.
		if (actor.bloc == eBlocType.Me)
			skill1Cam = CreateCam(0, 1.5f, -8f);
		else
			skill1Cam = CreateCam(0, 1.5f, -8f);

		if (actor.bloc == eBlocType.Me)
			skill2Cam = CreateCam(2, 2f, -10.5f);
		else
			skill2Cam = CreateCam(2, 2f, -10.5f);
	}

	/// <summary>
	/// Hits land 0.13 s, 0.23 s and 0.2 s into the three swings, each swing preceded by a 0.1 s
	/// dash attempt. The gaps after the first two hits are 0.27 s and 0.17 s.
	/// </summary>
	public override IEnumerator coAttack()
	{
		int _coIndex = StartCo();

		int _attackStep = actor.grup.attackStep;

		// Raised to 15 for the combo and reset by actor.SetDefaultHeavyLevel once the last hit has
		// had 0.4 s.
		OverHeavyLevel(15);

		yield return StartCoroutine(TryRunDash(0.1));

		//attack00
		RunAni("Attack00");
		PlaySound("char_normal_hit_attack_sword_1");

		yield return StartCoroutine(WaitSec(0.13));

		// Fields assigned after Default() override whatever it sets. The tag is SlashAttack, and
		// isDown is never assigned, so it keeps whatever Default() leaves. The same values are
		// rebuilt for all three hits.
		DamageDesc dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1;
		dd.front = 1.5;
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 1;
		Damage(dd);

		yield return StartCoroutine(WaitSec(0.03));

		// Called 0.13 + 0.03 = 0.16 s into the first swing, just after its hit.
		actor.grup.NextStepAttack();

		yield return StartCoroutine(WaitSec(0.24));

		//attack01
		yield return StartCoroutine(TryRunDash(0.1));

		RunAni("Attack01");
		PlaySound("char_normal_hit_attack_sword_2");

		yield return StartCoroutine(WaitSec(0.23));

		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1;
		dd.front = 1.5;
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 1;
		Damage(dd);

		yield return StartCoroutine(WaitSec(0.17));

		//attack02
		yield return StartCoroutine(TryRunDash(0.1));

		RunAni("Attack02");
		PlaySound("char_normal_hit_attack_sword_1");

		yield return StartCoroutine(WaitSec(0.2));

		dd = new DamageDesc();
		dd.Default();
		dd.knockback = 0.2;
		dd.back = -1;
		dd.front = 1.5;
		dd.hitStun = 0.5;
		dd.heavyLevel = 10;
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.damageRate = 1;
		Damage(dd);

		// There are 0.4 + 0.5 = 0.9 s after the last hit before EndCo, with the heavy level reset
		// at the 0.4 s mark.
		yield return StartCoroutine(WaitSec(0.4));

		actor.SetDefaultHeavyLevel();

		yield return StartCoroutine(WaitSec(0.5));

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);
		CheckRunSpecialSkill();
	}

	/// <summary>
	/// Removes this actor's step and maps argIsAuto to call type 1 or 0. Each of the five attr
	/// cases runs coSkill3; case order has no effect because every label is a distinct constant.
	/// </summary>
	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

		eSkillCallType _callType = (eSkillCallType)((argIsAuto) ? 1 : 0);

		switch (actor.attr)
		{
			case (int)csActor2.eAttr.Type3:
					yield return StartCoroutine(coSkill3(_callType));
					break;
			case (int)csActor2.eAttr.Type4:
					yield return StartCoroutine(coSkill3(_callType));
					break;
			case (int)csActor2.eAttr.Type5:
					yield return StartCoroutine(coSkill3(_callType));
					break;
			case (int)csActor2.eAttr.Type2:
					yield return StartCoroutine(coSkill3(_callType));
					break;
			case (int)csActor2.eAttr.Type1:
					yield return StartCoroutine(coSkill3(_callType));
					break;
		}
	}

	/// <summary>
	/// Same as coActiveSkill1, except that all five attr values run coSkill2.
	/// </summary>
	public override IEnumerator coActiveSkill2(bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

		eSkillCallType _callType = (eSkillCallType)((argIsAuto) ? 1 : 0);

		switch (actor.attr)
		{
			case (int)csActor2.eAttr.Type2:
					yield return StartCoroutine(coSkill2(_callType));
					break;
			case (int)csActor2.eAttr.Type1:
					yield return StartCoroutine(coSkill2(_callType));
					break;
			case (int)csActor2.eAttr.Type3:
					yield return StartCoroutine(coSkill2(_callType));
					break;
			case (int)csActor2.eAttr.Type5:
					yield return StartCoroutine(coSkill2(_callType));
					break;
			case (int)csActor2.eAttr.Type4:
					yield return StartCoroutine(coSkill2(_callType));
					break;
		}
	}

	/// <summary>
	/// No camera or effects: the hit and a shake come 0.6 s into Skill1, and idle follows 1.0 s
	/// later. Ends with DefaultHeavyLevel to match OverHeavyLevel.
	/// </summary>
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		OverHeavyLevel(20);

		yield return StartCoroutine(TryRunDash(0.2));

		RunAni("Skill1");

		yield return StartCoroutine(WaitSec(0.6));

		DamageDesc dd = CreateAutoDamageDesc();
		Damage(dd);

		actor.Shake(0.3, 5, 0.2);

		yield return StartCoroutine(WaitSec(1.0));

		EndCo(_coIndex);
		DefaultHeavyLevel();

		actor.SetIdle();
	}

	/// <summary>
	/// Switches to skill1Cam, dashes and plays Skill2 at SSpeed 0.7. The cut effect plays only for
	/// Me outside big boss stages.
	/// </summary>
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		actor.SetOverheavylevel(20);

		ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        yield return StartCoroutine(TryRunDash(0.2));

		RunAni("Skill2");

		SSpeed = 0.7;

		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
			actor.PlayEffect("Effect_chiho_cut", 0, 0, 0);

		// The fade runs alongside the 0.9 s slowed stretch.
		FadeIn(0.3, new Color(0.3f, 0, 0.5f), 0.8);

		yield return StartCoroutine(WaitSec(0.9));

		SSpeed = 1;

		// Blur starts with the release effect and the camera return. StopMotionBlur ends it 0.1 +
		// 0.4 = 0.5 s later.
		RunMotionBlur(0.2);

		actor.PlayEffect("Effect_chiho_s1_00", 0, 0, 0);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_cut", true, 1, 0.6f, 0.6f);
		csDefaultCamera.instance.ReturnCamera();

		yield return StartCoroutine(WaitSec(0.1));

		actor.PlayEffect("Effect_chiho_s1_01", 0, 0, 0);
		actor.Shake(0.4, 7, 0.2);

		// Starts from the auto descriptor and then overrides the tag (SlashAttack), hitStun 0.5,
		// heavyLevel 21 and knockback 1.
		DamageDesc dd = CreateAutoDamageDesc();
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.hitStun = 0.5;
		dd.heavyLevel = 21;
		dd.knockback = 1;
		Damage(dd);

		yield return StartCoroutine(WaitSec(0.4));

		StopMotionBlur();

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);
		actor.SetIdle();
	}

	/// <summary>
	/// Switches to skillCam, fades with black and holds SSpeed 0.7 for 0.9 s before the tail
	/// effects and blur start.
	/// </summary>
	public override IEnumerator coSkill3(eSkillCallType argCallType)
	{
		int _coIndex = StartCo();

		actor.SetOverheavylevel(20);

		ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        yield return StartCoroutine(TryRunDash(0.2));

		RunAni("Skill3");

		if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
			actor.PlayEffect("Effect_chiho_cut", 0, 0, 0);

		FadeIn(0.3, new Color(0, 0, 0), 0.8);

		SSpeed = 0.7;

		yield return StartCoroutine(WaitSec(0.9));

		// The two keys play the same registered asset and differ only in their final argument, 0
		// and then 1.
		actor.PlayEffect("attack_tail00", csActor2.ePlayEffectAttackType.My,1, new Vector3(0, 0, 0), new Vector3(0, 0, 0), false, 0);
		actor.PlayEffect("attack_tail01", csActor2.ePlayEffectAttackType.My,1, new Vector3(0, 0, 0), new Vector3(0, 0, 0), false, 1);

		RunMotionBlur(0.4);

		actor.PlayEffect("Effect_chiho_s2_02", 0, 0, 0);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_cut", true, 1, 0.6f, 0.6f);

		yield return StartCoroutine(WaitSec(0.2));

		actor.PlayEffect("Effect_chiho_s2_01", 0, 0, 0);

		csDefaultCamera.instance.ReturnCamera();
		SSpeed = 1;

		actor.Shake(0.4, 7, 0.2);

		DamageDesc dd = CreateAutoDamageDesc();
		dd.tag = DamageDesc.eDamageTag.SlashAttack;
		dd.hitStun = 0.5;
		dd.heavyLevel = 21;
		dd.knockback = 1;
		Damage(dd);

		// There are 0.2 + 0.67 = 0.87 s after the hit before the heavy level reset, EndCo and
		// idle.
		yield return StartCoroutine(WaitSec(0.2));

		SSpeed = 1;

		StopMotionBlur();

		yield return StartCoroutine(WaitSec(0.67));

		actor.SetDefaultHeavyLevel();

		EndCo(_coIndex);
		actor.SetIdle();
	}
}
