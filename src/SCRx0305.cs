/*
 * Drives a second combat character on csScrActor with the same lifecycle. InitRes registers
 * effects, bullets and sounds by key, Init sets fades, attackLen and cameras, and the coroutines
 * play them back on a timeline. coAttack fires three bullets over a three-swing combo. For attrs 1
 * to 5, coActiveSkill1 ends in coSkill1 and coActiveSkill2 ends in coSkill2. Both skills bracket
 * their work with StartCo and EndCo, apply one Damage call, and leave the actor idle.
 */
using System.Collections;
using System.Collections.Generic;

public class SCRx0305 : csScrActor
{
	private csCameraActor	skillCam;
	private csCameraActor	skill1Cam;

	public SCRx0305 ()
	{
	}

	public override void InitRes()
	{
		InitResBasic ();

		RegEffect ("Effect_rossa_s1_00", "Effect_rossa_s1_00", true);
		RegEffect ("Effect_rossa_s1_01", "Effect_rossa_s1_01", true);
		RegEffect ("Effect_rossa_s2_00", "Effect_rossa_s2_00", true);
		RegEffect ("Effect_rossa_s2_01", "Effect_rossa_s2_01", true);

		// Registers the s2_01 asset a second time, under the rossa_s2_01 key with a count of 10;
		// coSkill2 plays it by that key through PlayEffectAutoTargets.
		RegEffectMulty ("rossa_s2_01", "Effect_rossa_s2_01", 10, true);

		// Three bullet keys share one asset and one script, and coAttack fires one per swing.
		RegBullet	("bulletx03051", "bulletx0102", "SCRBulletx0102");
		RegBullet	("bulletx03052", "bulletx0102", "SCRBulletx0102");	
		RegBullet	("bulletx03053", "bulletx0102", "SCRBulletx0102");	

		RegSound	("char_normal_hit_sound_light_1");
		RegSound	("char_normal_hit_sound_light_2");
		RegSound	("char_normal_skill_heal_heal");
	}

	public override void Init()
	{
		RegAniFade ("Damaged00", "default",		"{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade ("Damaged00", "Damaged00",	"{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");	

		RegAniFade ("Attack", 	 "default",		"{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade ("Attack", 	 "Attack",		"{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");	

		attackLen = 1.5;

		// On the Me bloc the skill camera sits at (0, 2, -8); for other blocs it sits at (-1.3,
		// 1.3, -5).
		if( actor.bloc == eBlocType.Me ) skillCam = CreateCam ( 0,2f,-8f );
		else 							 skillCam = CreateCam ( -1.3f, 1.3f, -5 );

		if( actor.bloc == eBlocType.Me ) skill1Cam = CreateCam ( 0,1.3f,-6f );
		else 							 skillCam = CreateCam ( -1.3f, 1.3f, -5 );
	}
	
	/// <summary>
	/// Timeline after the dash: first bullet at 0.46, Attack01 at 0.66, second bullet at 1.06,
	/// Attack02 at 1.32, third bullet at 1.72, end at 2.12.
	/// </summary>
	public override IEnumerator coAttack ()
	{
		int _coIndex = StartCo ();
		
		int	_attackStep = actor.grup.attackStep;

		OverHeavyLevel (11);

		MoveFront (0);
		
		yield return StartCoroutine (TryRunDash (0));

		RunAni ("Attack00");		
		actor.PlaySound("char_normal_hit_sound_light_1");
		yield return StartCoroutine(WaitSec(0.16f));
		// The group's attack step advances 0.16 into the first swing, before the first bullet.
		actor.grup.NextStepAttack();	
		yield return StartCoroutine(WaitSec(0.3f));
		ShotBullet	("bulletx03051", 1);
		
		yield return StartCoroutine(WaitSec(0.2f));
		RunAni ("Attack01");		
		actor.PlaySound("char_normal_hit_sound_light_2");
		yield return StartCoroutine(WaitSec(0.4f));
		ShotBullet	("bulletx03052", 1);
		
		yield return StartCoroutine(WaitSec(0.26f));
		RunAni ("Attack02");		
		actor.PlaySound("char_normal_hit_sound_light_1");
		yield return StartCoroutine(WaitSec(0.4f));
		
		ShotBullet	("bulletx03053", 1);
		yield return StartCoroutine(WaitSec(0.4f));

		actor.SetDefaultHeavyLevel ();

		EndCo (_coIndex);
		
		CheckRunSpecialSkill ();
	}
	
	public override IEnumerator coActiveSkill1 (bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);
		
		eSkillCallType _callType = argIsAuto ? eSkillCallType.AUTO : eSkillCallType.ACTIVE;
		
		// Attr 1 to 3 set Skill1, attr 4 and 5 Skill2, before the skill runs: coSkill1 then plays
		// its own animation and ends idle.
		switch(actor.attr)
		{
		case 1: 
			RunAni("Skill1");
			break;		
		case 2: 
			RunAni("Skill1");
			break;			
		case 3: 
			RunAni("Skill1");
			break;
		case 4: 
			RunAni("Skill2");
			break;
		case 5: 
			RunAni("Skill2");
			break;
		}

		// All five handled attr values run coSkill1 after the animation set above; an unhandled
		// attr sets no animation and runs no skill.
		switch(actor.attr)
		{
		case 1: 
			yield return StartCoroutine(coSkill1(_callType));
			break;
			
		case 2: 
			yield return StartCoroutine(coSkill1(_callType));
			break;
			
		case 3: 
			yield return StartCoroutine(coSkill1(_callType));
			break;
			
		case 4: 
			yield return StartCoroutine(coSkill1(_callType));
			break;
			
		case 5: 
			yield return StartCoroutine(coSkill1(_callType));
			break;
		}
	}
	
	public override IEnumerator coActiveSkill2 (bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);
		
		eSkillCallType _callType = argIsAuto ? eSkillCallType.AUTO : eSkillCallType.ACTIVE;
		
		// Every handled attr runs coSkill2; an unhandled attr returns without a skill.
		switch(actor.attr)
		{
		case 1: 
			yield return StartCoroutine(coSkill2(_callType));
			break;
			
		case 2: 
			yield return StartCoroutine(coSkill2(_callType));
			break;
			
		case 3: 
			yield return StartCoroutine(coSkill2(_callType));
			break;
			
		case 4: 
			yield return StartCoroutine(coSkill2(_callType));
			break;
			
		case 5: 
			yield return StartCoroutine(coSkill2(_callType));
			break;
		}
	}
	
	public override IEnumerator coSkill1 (eSkillCallType argCallType)
	{
		int	_coIndex = StartCo ();
		
		ChangeCamera (skillCam);
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
		OverHeavyLevel (20);
		
		MoveFront (0);
		
		RunAni ("Skill1");

		// Fade arguments are 0.1, dark blue and 1.2, in coSkill1 and coSkill2 alike.
		FadeIn (0.1f, new UnityEngine.Color(0,0,0.5f), 1.2f);

		yield return StartCoroutine(WaitSec(0.1f));

		// Effects start 0.1 in, the shake and Damage come 0.3 in, and the camera stays on skillCam
		// until 1.6 in.
		actor.PlayEffect ("Effect_rossa_s1_00");
		actor.PlayEffect ("Effect_rossa_s1_01");
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal",true, 1.0f,0.6f,0.6f);
		
		yield return StartCoroutine(WaitSec(0.2f));

		actor.Shake (0.3f, 5, 0.15f);
		
		DamageDesc _dd = CreateAutoDamageDesc ();	
		Damage (_dd);

		yield return StartCoroutine(WaitSec(1.3f));
		
		csDefaultCamera.instance.ReturnCamera ();

		actor.SetDefaultHeavyLevel ();
		
		EndCo (_coIndex);
		
		actor.SetIdle ();
		
		yield return null;
	}
	
	public override IEnumerator coSkill2 (eSkillCallType argCallType)
	{
		int	_coIndex = StartCo ();
		
		ChangeCamera (skillCam);
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
		actor.SetOverheavylevel (20);		

		MoveFront (0);

		RunAni ("Skill2");
		
		FadeIn (0.1f, new UnityEngine.Color(0,0,0.5f), 1.2f);

		// The effect and sound start with the animation; the auto-target effect, shake and damage
		// wait 1 s for the camera return.
		actor.PlayEffect ("Effect_rossa_s2_00");
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_heal_heal",true, 1.0f,0.6f,0.6f);		

		yield return StartCoroutine(WaitSec(1f));
		
		csDefaultCamera.instance.ReturnCamera ();
		
		actor.PlayEffectAutoTargets(new string[]{"rossa_s2_01"});
		actor.Shake (0.3f, 5, 0.15f);
		
		DamageDesc _dd = CreateAutoDamageDesc ();
		// Adds hitStun 0.5, heavyLevel 21 and knockback 1.0 to the auto descriptor; isDown is left
		// as created.
		_dd.hitStun = 0.5f;
		_dd.heavyLevel = 21;
		_dd.knockback = 1.0f;
		Damage (_dd);
		
		yield return StartCoroutine(WaitSec(0.4f));

		actor.SetDefaultHeavyLevel ();
		
		EndCo (_coIndex);
		
		actor.SetIdle ();
	}
}
