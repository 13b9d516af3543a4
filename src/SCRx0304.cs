/*
 * Drives one combat character through coroutines on csScrActor. InitRes registers the effects,
 * bullets and sounds that later calls play by key, and Init sets animation fades, attackLen and
 * the skill cameras. coAttack runs a three-swing combo that fires one registered bullet per swing.
 * coActiveSkill1 and coActiveSkill2 choose a skill coroutine from actor.attr and wait for it.
 * coAttack and the coSkill routines open with StartCo, override the heavy level, and before
 * leaving restore the default heavy level and pass the StartCo index to EndCo.
 */
using System.Collections;
using System.Collections.Generic;

public class SCRx0304 : csScrActor
{
	/// <summary>
	/// Built in Init; skillCam frames coSkill1 and coSkill2, and skill1Cam frames coSkill3.
	/// </summary>
	private csCameraActor	skillCam;
	private csCameraActor	skill1Cam;
	private csCameraActor	skill2Cam;

	public SCRx0304 ()
	{
	}

	public override void InitRes()
	{
		InitResBasic ();

		// Keys registered here are the names PlayEffect uses later. The Effect_leandra_s3_01 key
		// below points at the s3_00 asset, so coSkill3 plays that asset under two keys.
		RegEffect ("Effect_leandra_cut", "Effect_leandra_cut", true);
		RegEffect ("Effect_leandra_cut01", "Effect_leandra_cut01", true);
		RegEffect ("Effect_leandra_s1_00", "Effect_leandra_s1_00", true);
		RegEffect ("Effect_leandra_s1_01", "Effect_leandra_s1_01", true);
		RegEffect ("Effect_leandra_s3_00", "Effect_leandra_s3_00", true);
		RegEffect ("Effect_leandra_s3_01", "Effect_leandra_s3_00", true);
		RegEffect ("Effect_common_s10", "Effect_common_s10", true);

		// All three bullet keys share one asset and one bullet script; coAttack fires them in
		// order, one per swing.
		RegBullet	("bulletx03041", "bulletx0206", "SCRBulletx0102");
		RegBullet	("bulletx03042", "bulletx0206", "SCRBulletx0102");	
		RegBullet	("bulletx03043", "bulletx0206", "SCRBulletx0102");	

		RegSound	("char_normal_hit_sound_light_1");
		RegSound	("char_normal_hit_sound_light_2");
		RegSound	("char_normal_skill_attack_hit");
	}

	public override void Init()
	{
		// Each animation gets a fade rule toward default and a self-restart rule marked isreset;
		// Damaged00 uses fadetime 0.05 and Attack uses 0.01.
		RegAniFade ("Damaged00", "default",		"{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade ("Damaged00", "Damaged00",	"{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");	

		RegAniFade ("Attack", 	 "default",		"{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
		RegAniFade ("Attack", 	 "Attack",		"{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");	

		attackLen = 1.5;

		// Both branches of each bloc test pass the same offsets, so the Me bloc and all other
		// blocs get identical cameras.
		if( actor.bloc == eBlocType.Me ) skillCam = CreateCam ( 0,1.7f,-5.5f );
		else 							 skillCam = CreateCam ( 0,1.7f,-5.5f );

		if( actor.bloc == eBlocType.Me ) skill1Cam = CreateCam ( 0,1.5f,-7 );
		else 							 skill1Cam = CreateCam ( 0,1.5f,-7 );

		if( actor.bloc == eBlocType.Me ) skill2Cam = CreateCam ( 2,2,-10.5f );
		else							 skill2Cam = CreateCam ( 2,2,-10.5f );
	}

	/// <summary>
	/// Timeline after the dash, in WaitSec units: first bullet at 0.30, Attack01 at 0.66, second
	/// bullet at 1.06, Attack02 at 1.32, third bullet at 1.48, end at 2.12.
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
		
		// Advances the group's attack step 0.16 into the first swing, before any bullet of this
		// combo is fired.
		actor.grup.NextStepAttack();

		yield return StartCoroutine(WaitSec(0.14f));
		ShotBullet	("bulletx03041", 1);

		yield return StartCoroutine(WaitSec(0.36f));
		RunAni ("Attack01");		
		actor.PlaySound("char_normal_hit_sound_light_2");
		yield return StartCoroutine(WaitSec(0.4f));
		ShotBullet	("bulletx03042", 1);

		yield return StartCoroutine(WaitSec(0.26f));
		RunAni ("Attack02");		
		actor.PlaySound("char_normal_hit_sound_light_1");
		yield return StartCoroutine(WaitSec(0.16f));

		ShotBullet	("bulletx03043", 1);

		yield return StartCoroutine(WaitSec(0.64f));

		actor.SetDefaultHeavyLevel ();

		EndCo (_coIndex);

		// Runs after EndCo and the heavy-level reset, so the check happens only once this combo
		// has finished.
		CheckRunSpecialSkill ();
	}

	public override IEnumerator coActiveSkill1 (bool argIsAuto)
	{
		// Drops the step at this actor's attackStepOrderIndex from the group before any skill
		// starts.
		actor.grup.RemoveStep(actor.attackStepOrderIndex);
		
		eSkillCallType _callType = argIsAuto ? eSkillCallType.AUTO : eSkillCallType.ACTIVE;

		// Attr 1 runs coSkill2 and attrs 2 to 5 run coSkill1; any other attr matches no case, and
		// the coroutine ends without a skill.
		switch(actor.attr)
		{
		case 1: 
			yield return StartCoroutine(coSkill2(_callType));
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

		// All five handled attr values run coSkill3; other values run nothing.
		switch(actor.attr)
		{
		case 1: 
			yield return StartCoroutine(coSkill3(_callType));
			break;
			
		case 2: 
			yield return StartCoroutine(coSkill3(_callType));
			break;
			
		case 3: 
			yield return StartCoroutine(coSkill3(_callType));
			break;
			
		case 4: 
			yield return StartCoroutine(coSkill3(_callType));
			break;
			
		case 5: 
			yield return StartCoroutine(coSkill3(_callType));
			break;
		}
	}

	public override IEnumerator coSkill1 (eSkillCallType argCallType)
	{
		int	_coIndex = StartCo ();
		 
		actor.SetOverheavylevel (20);

		ChangeCamera (skillCam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

		MoveFront (0);

		RunAni ("Skill1");
		// The cut-in effect plays only for the Me bloc and never on a big-boss stage.
		if( actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false ) actor.PlayEffect ("Effect_leandra_cut", 0, 0, 0);
		FadeIn (0.2f, new UnityEngine.Color(0.3f,0,0.3f), 0.7f);

		yield return StartCoroutine(WaitSec(0.56f));

		csDefaultCamera.instance.ReturnCamera ();

		// SSpeed drops to 0.7 at the hit, 0.56 in, and returns to 1 after 0.4 more, so the slow
		// phase covers the damage frame.
		SSpeed = 0.7f;

		actor.Shake (0.3f, 6, 0.2f);
		actor.PlayEffect ("Effect_leandra_s1_00", 0, 0, 0);
		actor.PlayEffect ("Effect_leandra_s1_01", 0, 0, 0);
		actor.PlayEffect ("Effect_common_s10", 0, 0, 0);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit",true, 1.0f,0.6f,0.6f);


		// The auto descriptor is overridden to heavyLevel 21, one above the 20 set at the start,
		// with knockback 1.0 and isDown set.
		DamageDesc _dd = CreateAutoDamageDesc ();
		_dd.heavyLevel = 21;
		_dd.knockback = 1.0f;
		_dd.isDown = true;
		Damage (_dd);

		yield return StartCoroutine(WaitSec(0.4f));

		SSpeed = 1f;

		yield return StartCoroutine(WaitSec(0.37f));

		actor.SetDefaultHeavyLevel ();

		EndCo (_coIndex);

		actor.SetIdle ();

		yield return null;
	}
	
	public override IEnumerator coSkill2 (eSkillCallType argCallType)
	{
		int	_coIndex = StartCo ();

		actor.SetOverheavylevel (20);

		ChangeCamera (skillCam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

		MoveFront (0);

		RunAni ("Skill2");
		if( actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false ) actor.PlayEffect ("Effect_leandra_cut", 0, 0, 0);


		FadeIn (0.2f, new UnityEngine.Color(0.3f,0,0.3f), 0.7f);
		// Unlike coSkill1, the slowdown starts with the animation and lasts through the 0.6 wait
		// and the hit, until 0.3 after it.
		SSpeed = 0.7f;

		yield return StartCoroutine(WaitSec(0.6f));

		csDefaultCamera.instance.ReturnCamera ();

		actor.Shake (0.3f, 6, 0.2f);

		actor.PlayEffect ("Effect_leandra_s1_00", 0, 0, 0);
		actor.PlayEffect ("Effect_leandra_s1_01", 0, 0, 0);
		actor.PlayEffect ("Effect_common_s10", 0, 0, 0);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit",true, 1.0f,0.6f,0.6f);
		DamageDesc _dd = CreateAutoDamageDesc ();
		_dd.heavyLevel = 21;
		_dd.knockback = 1.0f;
		_dd.isDown = true;
		Damage (_dd);

		yield return StartCoroutine(WaitSec(0.3f));
		SSpeed = 1f;

		
		yield return StartCoroutine(WaitSec(0.466f));

		actor.SetDefaultHeavyLevel ();

		EndCo (_coIndex);

		actor.SetIdle ();
	}

	public override IEnumerator coSkill3 (eSkillCallType argCallType)
	{
		int	_coIndex = StartCo ();

		actor.SetOverheavylevel (20);

		ChangeCamera (skill1Cam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

		MoveFront (0);

		RunAni ("Skill3");
		SSpeed = 1f;
		if( actor.bloc == eBlocType.Me ) actor.PlayEffect ("Effect_leandra_cut01", 0, 0, 0);
		FadeIn (0.2f, new UnityEngine.Color(0.3f,0,0.2f), 0.8f);

		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_state",true, 1.0f,0.6f,0.6f);
		yield return StartCoroutine(WaitSec(0.4f));

		// Speed runs at 1 for the first 0.4, then at 0.7 until 0.4 after the hit, which lands 0.7
		// in, when the camera returns.
		SSpeed = 0.7f;

		yield return StartCoroutine(WaitSec(0.3f));

		csDefaultCamera.instance.ReturnCamera ();

		actor.Shake (0.4f, 6, 0.2f);

		actor.PlayEffect ("Effect_leandra_s3_00", 0, 0, 0);
		actor.PlayEffect ("Effect_leandra_s3_01", 0, 0, 0);

		DamageDesc _dd = CreateAutoDamageDesc ();
		Damage (_dd);
		
		yield return StartCoroutine(WaitSec(0.4f));
		
		SSpeed = 1f;
		
		yield return StartCoroutine(WaitSec(0.56f));

		actor.SetDefaultHeavyLevel ();
		
		EndCo (_coIndex);
		
		actor.SetIdle ();
	}
}
