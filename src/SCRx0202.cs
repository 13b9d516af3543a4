/*
 * Runs one combat actor's scripted moves as Unity coroutines. Init builds three skill cameras
 * whose offsets depend on whether the actor is in the Me bloc, and InitRes registers the effects,
 * bullets and sounds that the coroutines later play by key. coAttack fires three bullets over a
 * timed animation chain and advances the group's attack step. coActiveSkill1 and coActiveSkill2
 * choose among coSkill1, coSkill2 and coSkill3 by the actor's attr value. Each coSkill runs
 * between StartCo and EndCo, raises heavy level to 20, switches to a skill camera and returns to
 * the default camera before dealing damage, then restores SSpeed to 1.0 and heavy level and sets
 * the actor idle.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class SCRx0202 : csScrActor
{
	/// <summary>
	/// coSkill1 and coSkill2 switch to skillCam, and coSkill3 switches to skill1Cam; all three
	/// cameras are built in Init.
	/// </summary>
	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	private csCameraActor skill2Cam;
	public override void Init()
	{
		// Me-bloc actors get a first offset of 0 on every camera, and other actors get 1.3 or 1.5.
		// The third offset grows more negative per camera: -5, -7, -10.
		if(actor.bloc == eBlocType.Me)
		{
			this.skillCam = base.CreateCam(0f, 1.3f, -5f);
		}
		else
		{
			this.skillCam = base.CreateCam(1.3f, 1.3f, -5f);
		}
		if(actor.bloc == eBlocType.Me)
		{
			this.skill1Cam = base.CreateCam(0f, 1.3f, -7f);
		}
		else
		{
			this.skill1Cam = base.CreateCam(1.5f, 1.3f, -7f);
		}
		if(actor.bloc == eBlocType.Me)
		{
			this.skill2Cam = base.CreateCam(0f, 1.3f, -10f);
		}
		else
		{
			this.skill2Cam = base.CreateCam(1.5f, 1.3f, -10f);
		}
		base.Init();
	}
	public override void InitRes()
	{
		this.InitResBasic();
		// The first argument is the key that PlayEffect is later called with, and the second names
		// the effect it maps to. Several keys share one effect; for example, lenny_s1_00 and
		// lenny_s1_01 both map to Effect_lenny_s1_00, so each hit of coSkill1 has its own key.
		base.RegEffect("Effect_lenny_cut", "Effect_lenny_cut", true);
		base.RegEffect("Effect_lenny_s1_10", "Effect_lenny_s1_10", true);
		base.RegEffect("lenny_s1_00", "Effect_lenny_s1_00", true);
		base.RegEffect("lenny_s1_01", "Effect_lenny_s1_00", true);
		base.RegEffect("Effect_lenny_s1_00", "Effect_lenny_s1_00", true);
		base.RegEffect("common_s00", "Effect_common_s12", true);
		base.RegEffect("common_s01", "Effect_common_s12", true);
		base.RegEffect("Effect_common_s12", "Effect_common_s12", true);
		base.RegEffect("common_s10", "Effect_common_s04", true);
		base.RegEffect("common_s11", "Effect_common_s04", true);
		base.RegEffect("Effect_common_s04", "Effect_common_s04", true);
		base.RegEffect("Effect_lenny_s2_00", "Effect_lenny_s2_00", true);
		base.RegEffect("Effect_lenny_s2_01", "Effect_lenny_s2_01", true);
		base.RegEffect("Effect_landing01");
		base.RegEffect("Effect_common_s3_01", "Effect_common_s3_01", true);
		base.RegEffect("Effect_lenny_s2_02", "Effect_lenny_s2_02", true);
		base.RegEffect("Effect_lenny_s3_00", "Effect_lenny_s3_00", true);
		// All three attack stages use the same bullet and script and differ only by key, one per
		// ShotBullet call in coAttack.
		base.RegBullet("bulletx02021", "bulletx0005", "SCRBulletx0005");
		base.RegBullet("bulletx02022", "bulletx0005", "SCRBulletx0005");
		base.RegBullet("bulletx02023", "bulletx0005", "SCRBulletx0005");
		base.RegSound("char_normal_hit_attack_arrow_1");
		base.RegSound("char_normal_hit_attack_arrow_2");
		base.RegSound("char_normal_skill_attack_hit");
	}
	public override IEnumerator coAttack()
	{
		base.MoveFront(0.0);
		// The index returned by StartCo must be handed back to EndCo once the combo finishes.
		int coIndex = base.StartCo();
		int attackStep = this.actor.grup.attackStep;
		// Heavy level is held at 11 through the combo and restored by SetDefaultHeavyLevel right
		// after the third bullet, before the last 0.2 s wait.
		this.actor.SetOverheavylevel(11);
		// The animation chain waits until the dash coroutine has completed.
		yield return base.StartCoroutine(base.TryRunDash(0.0));
		base.RunAni("Attack00");
		// Timing after the dash: the first bullet fires at 0.16 s, the second at 0.60 s, the third
		// at 1.20 s, and the combo ends at 1.40 s.
		yield return base.StartCoroutine(base.WaitSec(0.16));
		base.PlaySound("char_normal_hit_attack_arrow_1");
		base.ShotBullet("bulletx02021", 1.0);
		// The group's attack step advances right after the first bullet, not at the end of the
		// combo.
		this.actor.grup.NextStepAttack();
		yield return base.StartCoroutine(base.WaitSec(0.24));
		base.RunAni("Attack01");
		yield return base.StartCoroutine(base.WaitSec(0.2));
		base.PlaySound("char_normal_hit_attack_arrow_2");
		base.ShotBullet("bulletx02022", 1.0);
		yield return base.StartCoroutine(base.WaitSec(0.2));
		base.RunAni("Attack02");
		yield return base.StartCoroutine(base.WaitSec(0.4));
		this.actor.Shake(0.3, 5.0, 0.2);
		base.PlaySound("char_normal_hit_attack_arrow_1");
		base.ShotBullet("bulletx02023", 1.0);
		this.actor.SetDefaultHeavyLevel();
		yield return base.StartCoroutine(base.WaitSec(0.2));
		// EndCo closes this coroutine slot before the special-skill check runs.
		base.EndCo(coIndex);
		base.CheckRunSpecialSkill();
		yield break;
	}
	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
		// This actor's entry is removed from the group's step order before the skill starts.
		this.actor.grup.RemoveStep(this.actor.attackStepOrderIndex);
		// A true argIsAuto yields AUTO, otherwise MANUAL; the value is passed through to the skill
		// coroutine.
		eSkillCallType callType = (!argIsAuto) ? eSkillCallType.MANUAL : eSkillCallType.AUTO;
		// attr values 1 through 5 all run coSkill3, and any other value runs no skill. Each branch
		// yields until coSkill3 has finished.
		int i = this.actor.attr;
		if (i != 1)
		{
			if (i != 2)
			{
				if (i != 3)
				{
					if (i != 4)
					{
						if (i == 5)
						{
							yield return base.StartCoroutine(this.coSkill3(callType));
						}
					}
					else
					{
						yield return base.StartCoroutine(this.coSkill3(callType));
					}
				}
				else
				{
					yield return base.StartCoroutine(this.coSkill3(callType));
				}
			}
			else
			{
				yield return base.StartCoroutine(this.coSkill3(callType));
			}
		}
		else
		{
			yield return base.StartCoroutine(this.coSkill3(callType));
		}
		// After the skill ends, an animation is chosen by attr: 2 plays Skill4, 5 plays Skill1,
		// and 1, 3 or 4 play Skill2. Other values play nothing.
		i = this.actor.attr;
		if (i != 1)
		{
			if (i != 2)
			{
				if (i != 3)
				{
					if (i != 4)
					{
						if (i == 5)
						{
							base.RunAni("Skill1");
						}
					}
					else
					{
						base.RunAni("Skill2");
					}
				}
				else
				{
					base.RunAni("Skill2");
				}
			}
			else
			{
				base.RunAni("Skill4");
			}
		}
		else
		{
			base.RunAni("Skill2");
		}
		yield break;
	}
	public override IEnumerator coActiveSkill2(bool argIsAuto)
	{
		this.actor.grup.RemoveStep(this.actor.attackStepOrderIndex);
		eSkillCallType callType = (!argIsAuto) ? eSkillCallType.MANUAL : eSkillCallType.AUTO;
		// attr 1 or 3 runs coSkill1; attr 2, 4 or 5 runs coSkill2; any other value runs no skill.
		int i = this.actor.attr;
		if (i != 1)
		{
			if (i != 2)
			{
				if (i != 3)
				{
					if (i != 4)
					{
						if (i == 5)
						{
							yield return base.StartCoroutine(this.coSkill2(callType));
						}
					}
					else
					{
						yield return base.StartCoroutine(this.coSkill2(callType));
					}
				}
				else
				{
					yield return base.StartCoroutine(this.coSkill1(callType));
				}
			}
			else
			{
				yield return base.StartCoroutine(this.coSkill2(callType));
			}
		}
		else
		{
			yield return base.StartCoroutine(this.coSkill1(callType));
		}
		// Post-skill animation by attr: 1 plays Skill4, 2 or 4 plays Skill3, 3 plays Skill1, and 5
		// plays Skill2.
		i = this.actor.attr;
		if (i != 1)
		{
			if (i != 2)
			{
				if (i != 3)
				{
					if (i != 4)
					{
						if (i == 5)
						{
							base.RunAni("Skill2");
						}
					}
					else
					{
						base.RunAni("Skill3");
					}
				}
				else
				{
					base.RunAni("Skill1");
				}
			}
			else
			{
				base.RunAni("Skill3");
			}
		}
		else
		{
			base.RunAni("Skill4");
		}
		yield break;
	}
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int coIndex = base.StartCo();
		// Heavy level is set through OverHeavyLevel here and restored by DefaultHeavyLevel before
		// EndCo.
		this.OverHeavyLevel(20);
		base.MoveFront(0.0);
		base.ChangeCamera(this.skillCam);
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
		base.RunAni("Skill1");
		// The cut effect plays only for Me-bloc actors and only outside big boss stages.
		if(this.actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
		{
			this.actor.PlayEffect("Effect_lenny_cut", 0.0, 0.0, 0.0);
		}
		// SSpeed stays at 0.7 through both hits and returns to 1.0 only after the last wait.
		base.SSpeed = 0.7;
		base.FadeIn(0.4, new Color(0f, 0.5f, 0f), 1.0);
		// The skill camera holds for 0.5 s (0.2 + 0.3) before the default camera returns and the
		// first hit lands.
		yield return base.StartCoroutine(base.WaitSec(0.2));
		base.SSpeed = 0.7;
		yield return base.StartCoroutine(base.WaitSec(0.3));
		csDefaultCamera.instance.ReturnCamera();
		this.actor.Shake(0.4, 7.0, 0.2);
		this.actor.PlayEffect("lenny_s1_00", 0.0, 0.9, 0.76);
		this.actor.PlayEffect("common_s00", 0.0, 0.0, 0.0);
		this.actor.PlayEffect("common_s10", 0.0, 0.0, 0.0);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
		// The first hit deals damageRate 0.4 with knockback 0.4 and the BulletAttack tag. The
		// second hit, 0.9 s later, deals 0.6 as a SlashAttack that sets isDown, for a combined
		// rate of 0.4 + 0.6 = 1.0.
		DamageDesc desc = base.CreateAutoDamageDesc();
		desc.tag = DamageDesc.eDamageTag.BulletAttack;
		desc.hitStun = 0.5;
		desc.heavyLevel = 21;
		desc.knockback = 0.4;
		desc.damageRate = 0.4;
		base.Damage(desc);
		yield return base.StartCoroutine(base.WaitSec(0.9));
		this.actor.Shake(0.5, 7.0, 0.25);
		this.actor.PlayEffect("lenny_s1_01", 0.0, 0.7, 0.56);
		this.actor.PlayEffect("common_s01", 0.0, 0.0, 0.0);
		this.actor.PlayEffect("common_s11", 0.0, 0.0, 0.0);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
		desc = base.CreateAutoDamageDesc();
		desc.isDown = true;
		desc.hitStun = 0.5;
		desc.heavyLevel = 21;
		desc.knockback = 1.0;
		desc.damageRate = 0.6;
		desc.tag = DamageDesc.eDamageTag.SlashAttack;
		base.Damage(desc);
		// The skill ends 1.6 s after it starts: hits land at 0.5 s and 1.4 s, followed by a 0.2 s
		// tail.
		yield return base.StartCoroutine(base.WaitSec(0.2));
		base.SSpeed = 1.0;
		base.DefaultHeavyLevel();
		base.EndCo(coIndex);
		this.actor.SetIdle();
		yield break;
	}
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int coIndex = base.StartCo();
		this.actor.SetOverheavylevel(20);
		base.MoveFront(0.0);
		base.ChangeCamera(this.skillCam);
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
		base.RunAni("Skill2");
		if(this.actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
		{
			this.actor.PlayEffect("Effect_lenny_cut", 0.0, 0.0, 0.0);
		}
		base.FadeIn(0.3, new Color(0f, 0f, 0.5f), 0.8);
		base.SSpeed = 0.7;
		yield return base.StartCoroutine(base.WaitSec(0.2));
		base.SSpeed = 0.7;
		yield return base.StartCoroutine(base.WaitSec(0.3));
		// The effect and sound play at 0.5 s, and damage lands 0.1 s later, after the camera has
		// returned.
		this.actor.PlayEffect("Effect_lenny_s2_00", 0.0, 0.0, 0.0);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
		csDefaultCamera.instance.ReturnCamera();
		yield return base.StartCoroutine(base.WaitSec(0.1));
		this.actor.Shake(0.4, 7.0, 0.2);
		// No damageRate is set here, so the hit keeps whatever value CreateAutoDamageDesc
		// supplies.
		DamageDesc desc = base.CreateAutoDamageDesc();
		desc.tag = DamageDesc.eDamageTag.BulletAttack;
		desc.hitStun = 0.5;
		desc.heavyLevel = 21;
		desc.knockback = 1.0;
		base.Damage(desc);
		this.actor.PlayEffect("Effect_common_s3_01", 0.0, 0.0, 0.0);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
		// A second effect follows 0.03 s after the hit. SSpeed returns to 1.0 at about 1.06 s, and
		// the skill ends at about 1.43 s.
		yield return base.StartCoroutine(base.WaitSec(0.03));
		this.actor.PlayEffect("Effect_lenny_s2_01", 0.0, 0.0, 0.0);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
		yield return base.StartCoroutine(base.WaitSec(0.43));
		base.SSpeed = 1.0;
		this.actor.PlayEffect("Effect_landing01", 0.0, 0.0, 0.0);
		yield return base.StartCoroutine(base.WaitSec(0.37));
		this.actor.SetDefaultHeavyLevel();
		base.EndCo(coIndex);
		this.actor.SetIdle();
		yield break;
	}
	public override IEnumerator coSkill3(eSkillCallType argCallType)
	{
		int coIndex = base.StartCo();
		this.actor.SetOverheavylevel(20);
		base.MoveFront(0.0);
		// Unlike the other skills, the effects and sound start at once with the animation, and the
		// camera holds for 0.9 s.
		base.ChangeCamera(this.skill1Cam);
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");
		base.RunAni("Skill3");
		this.actor.PlayEffect("Effect_lenny_s1_10", 0.0, 0.0, 0.0);
		this.actor.PlayEffect("Effect_lenny_s2_02", 0.0, 0.0, 0.0);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
		base.FadeIn(0.4, new Color(0f, 0f, 0f), 0.8);
		base.SSpeed = 0.7;
		yield return base.StartCoroutine(base.WaitSec(0.9));
		csDefaultCamera.instance.ReturnCamera();
		yield return base.StartCoroutine(base.WaitSec(0.2));
		// Motion blur, shake and damage start 1.1 s into the skill, after a further 0.2 s on the
		// default camera. The skill then ends 0.56 s later.
		base.RunMotionBlur(0.4);
		this.actor.Shake(0.4, 7.0, 0.2);
		this.actor.PlayEffect("Effect_lenny_s3_00", 0.0, 0.0, 0.0);
		DamageDesc desc = base.CreateAutoDamageDesc();
		desc.tag = DamageDesc.eDamageTag.BulletAttack;
		desc.hitStun = 0.5;
		desc.heavyLevel = 21;
		desc.knockback = 1.0;
		base.Damage(desc);
		yield return base.StartCoroutine(base.WaitSec(0.56));
		base.SSpeed = 1.0;
		this.actor.SetDefaultHeavyLevel();
		base.EndCo(coIndex);
		this.actor.SetIdle();
		yield break;
	}
}
