/*
 * Scripts a second combat actor's moves as Unity coroutines. InitRes registers effects, three
 * bullet keys and sounds, and Init registers animation fade settings, sets attackLen to 1.5 and
 * builds two skill cameras offset by bloc. coAttack plays a three-stage animation chain that fires
 * one bullet per stage. coActiveSkill1 and coActiveSkill2 run coSkill1 and coSkill2 respectively
 * for attr values 1 through 5. Both skills lower SSpeed, switch camera, then return to the default
 * camera and deal one LightAttack hit, placing effects through PlayEffectAutoTargets.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class SCRx0203 : csScrActor
{
	/// <summary>
	/// coSkill1 switches to skillCam and coSkill2 switches to skill1Cam.
	/// </summary>
	private csCameraActor skillCam;
	private csCameraActor skill1Cam;
	public override void InitRes()
	{
		this.InitResBasic();
		// The keys registered with RegEffectMulty and a count of 10 are exactly those the skills
		// play through PlayEffectAutoTargets. The single-registered keys are played through
		// PlayEffect.
		base.RegEffectMulty("Bell_skill1_00", "Effect_Bell_skill1_00", 10, true);
		base.RegEffectMulty("bell_s1_00", "Effect_bell_s1_00", 10, true);
		base.RegEffectMulty("bell_s1_10", "Effect_bell_s1_01", 10, true);
		base.RegEffect("Effect_bell_cut", "Effect_bell_cut", true);
		base.RegEffect("Effect_Bell_skill2_01", "Effect_Bell_skill2_01", true);
		base.RegEffect("Effect_Bell_skill2_02", "Effect_Bell_skill2_02", true);
		base.RegEffect("Effect_Bell_skill2_03", "Effect_Bell_skill2_03", true);
		base.RegEffectMulty("bell_s3_00", "Effect_bell_s3_00", 10, true);
		base.RegEffectMulty("bell_s3_01", "Effect_bell_s3_01", 10, true);
		base.RegBullet("bulletx02031", "bulletx0206", "SCRBulletx0005");
		base.RegBullet("bulletx02032", "bulletx0206", "SCRBulletx0005");
		base.RegBullet("bulletx02033", "bulletx0206", "SCRBulletx0005");
		base.RegSound("char_normal_hit_sound_light_1");
		base.RegSound("char_normal_hit_sound_light_2");
		base.RegSound("char_normal_skill_attack_hit");
	}
	public override void Init()
	{
		// Each fade entry is a JSON string with fadetime and starttime. Damaged00 fading into
		// itself sets isreset true and ispass false, and the three attack animations fade to
		// default in 0.01 s from time 0.
		base.RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		base.RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
		base.RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		base.RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		base.RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		base.attackLen = 1.5;
		if(this.actor.bloc == eBlocType.Me)
		{
			// Me-bloc actors get skillCam at (2, 1.3, -8) and skill1Cam at (0, 1.3, -6). Other
			// actors get (-1.3, 1.3, -5) for both.
			this.skillCam = base.CreateCam(2f, 1.3f, -8f);
		}
		else
		{
			this.skillCam = base.CreateCam(-1.3f, 1.3f, -5f);
		}
		if(this.actor.bloc == eBlocType.Me)
		{
			this.skill1Cam = base.CreateCam(0f, 1.3f, -6f);
		}
		else
		{
			this.skill1Cam = base.CreateCam(-1.3f, 1.3f, -5f);
		}
	}
	public override IEnumerator coAttack()
	{
		int coIndex = base.StartCo();
		base.MoveFront(0.0);
		int attackStep = this.actor.grup.attackStep;
		// Heavy level stays at 11 through the whole combo and is restored only after the final 0.4
		// s wait.
		this.actor.SetOverheavylevel(11);
		yield return base.StartCoroutine(base.TryRunDash(0.0));
		base.RunAni("Attack00");
		// Each animation stage starts with a sound, and its bullet follows later. Bullets fire at
		// 0.20 s, 0.66 s and 1.18 s after the dash, and the combo ends at 1.58 s.
		this.actor.PlaySound("char_normal_hit_sound_light_1");
		yield return base.StartCoroutine(base.WaitSec(0.16));
		// The group's attack step advances at 0.16 s, before the first bullet fires.
		this.actor.grup.NextStepAttack();
		yield return base.StartCoroutine(base.WaitSec(0.04));
		base.ShotBullet("bulletx02031", 1.0);
		yield return base.StartCoroutine(base.WaitSec(0.26));
		base.RunAni("Attack01");
		this.actor.PlaySound("char_normal_hit_sound_light_2");
		yield return base.StartCoroutine(base.WaitSec(0.2));
		base.ShotBullet("bulletx02032", 1.0);
		yield return base.StartCoroutine(base.WaitSec(0.26));
		base.RunAni("Attack02");
		this.actor.PlaySound("char_normal_hit_sound_light_1");
		yield return base.StartCoroutine(base.WaitSec(0.26));
		base.ShotBullet("bulletx02033", 1.0);
		yield return base.StartCoroutine(base.WaitSec(0.4));
		this.actor.SetDefaultHeavyLevel();
		base.EndCo(coIndex);
		base.CheckRunSpecialSkill();
		yield break;
	}
	public override IEnumerator coActiveSkill1(bool argIsAuto)
	{
		// Every attr value from 1 through 5 runs coSkill1, and any other value runs nothing. The
		// actor's step is removed from the group either way.
		this.actor.grup.RemoveStep(this.actor.attackStepOrderIndex);
		eSkillCallType callType = (!argIsAuto) ? eSkillCallType.MANUAL : eSkillCallType.AUTO;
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
							yield return base.StartCoroutine(this.coSkill1(callType));
						}
					}
					else
					{
						yield return base.StartCoroutine(this.coSkill1(callType));
					}
				}
				else
				{
					yield return base.StartCoroutine(this.coSkill1(callType));
				}
			}
			else
			{
				yield return base.StartCoroutine(this.coSkill1(callType));
			}
		}
		else
		{
			yield return base.StartCoroutine(this.coSkill1(callType));
		}
		yield break;
	}
	public override IEnumerator coActiveSkill2(bool argIsAuto)
	{
		// As in coActiveSkill1, attr values 1 through 5 all run coSkill2, and other values skip
		// the skill.
		this.actor.grup.RemoveStep(this.actor.attackStepOrderIndex);
		eSkillCallType callType = (!argIsAuto) ? eSkillCallType.MANUAL : eSkillCallType.AUTO;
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
			yield return base.StartCoroutine(this.coSkill2(callType));
		}
		yield break;
	}
	public override IEnumerator coSkill1(eSkillCallType argCallType)
	{
		int coIndex = base.StartCo();
		// Heavy level is raised through OverHeavyLevel and restored by DefaultHeavyLevel after
		// EndCo.
		this.OverHeavyLevel(20);
		base.ChangeCamera(this.skillCam);
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
		base.MoveFront(0.0);
		base.RunAni("Skill1");
		// The cut effect plays only for Me-bloc actors outside big boss stages.
		if(this.actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
		{
			this.actor.PlayEffect("Effect_bell_cut", 0.0, 0.0, 0.0);
		}
		base.FadeIn(0.3, new Color(0f, 0f, 0f), 0.7);
		base.SSpeed = 0.7;
		// After a 0.8 s hold, the effects play; 0.06 s later, speed and camera are restored and
		// the hit lands at 0.86 s.
		yield return base.StartCoroutine(base.WaitSec(0.8));
		this.actor.PlayEffectAutoTargets(new string[]
		{
			"Bell_skill1_00"
		});
		this.actor.PlayEffectAutoTargets(new string[]
		{
			"bell_s1_00"
		});
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
		yield return base.StartCoroutine(base.WaitSec(0.06));
		base.SSpeed = 1.0;
		csDefaultCamera.instance.ReturnCamera();
		this.actor.PlayEffectAutoTargets(new string[]
		{
			"bell_s1_10"
		});
		// Motion blur runs through the hit and is stopped by StopMotionBlur after the 0.5 s wait.
		base.RunMotionBlur(0.4);
		this.actor.Shake(0.5, 8.0, 0.25);
		DamageDesc desc = base.CreateAutoDamageDesc();
		desc.knockback = 0.5;
		desc.hitStun = 1.5;
		desc.heavyLevel = 21;
		desc.tag = DamageDesc.eDamageTag.LightAttack;
		base.Damage(desc);
		yield return base.StartCoroutine(base.WaitSec(0.5));
		base.StopMotionBlur();
		base.EndCo(coIndex);
		base.DefaultHeavyLevel();
		this.actor.SetIdle();
		// Yielding null delays the coroutine's end by one more frame after SetIdle.
		yield return null;
	}
	public override IEnumerator coSkill2(eSkillCallType argCallType)
	{
		int coIndex = base.StartCo();
		this.actor.SetOverheavylevel(20);
		base.ChangeCamera(this.skill1Cam);
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
		base.MoveFront(0.0);
		base.RunAni("Skill2");
		base.SSpeed = 0.7;
		// All three effects and the sound start together with the animation, before the 1.0 s
		// hold.
		base.FadeIn(0.3, new Color(0f, 0f, 0.6f), 0.8);
		this.actor.PlayEffect("Effect_Bell_skill2_01");
		this.actor.PlayEffect("Effect_Bell_skill2_02");
		this.actor.PlayEffect("Effect_Bell_skill2_03");
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
		// The hit lands at 1.0 s, right after the camera returns, and the skill ends at 1.4 s.
		yield return base.StartCoroutine(base.WaitSec(1.0));
		base.SSpeed = 1.0;
		csDefaultCamera.instance.ReturnCamera();
		this.actor.Shake(0.5, 7.0, 0.24);
		this.actor.PlayEffectAutoTargets(new string[]
		{
			"bell_s3_00"
		});
		this.actor.PlayEffectAutoTargets(new string[]
		{
			"bell_s3_01"
		});
		DamageDesc desc = base.CreateAutoDamageDesc();
		desc.knockback = 0.5;
		desc.hitStun = 1.5;
		desc.heavyLevel = 21;
		desc.tag = DamageDesc.eDamageTag.LightAttack;
		base.Damage(desc);
		yield return base.StartCoroutine(base.WaitSec(0.4));
		this.actor.SetDefaultHeavyLevel();
		base.EndCo(coIndex);
		this.actor.SetIdle();
		yield break;
	}
}
