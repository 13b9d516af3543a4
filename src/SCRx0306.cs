/*
 * Drives a melee character on csScrActor. Its combo builds a DamageDesc by hand for each of three
 * swings instead of firing bullets. Its skills dash or step forward, cut the camera in, fade, then
 * deal one Damage call. coActiveSkill1 picks between coSkill11 and coSkill1, and coActiveSkill2
 * between coSkill2 and coSkill3, from actor.attr. Every routine that calls StartCo passes that
 * index to EndCo before SetIdle or CheckRunSpecialSkill, and resets the heavy level it overrode.
 */
using System.Collections;
using System.Collections.Generic;

public class SCRx0306 : csScrActor
{
	/// <summary>
	/// skillCam frames coSkill1 and coSkill11, and skill1Cam frames coSkill2 and coSkill3.
	/// </summary>
	private csCameraActor	skillCam;
	private csCameraActor	skill1Cam;
	private csCameraActor	skill2Cam;

	public SCRx0306 ()
	{
	}

	public override void InitRes()
	{
		InitResBasic ();

		RegEffect ("Effect_jeje_cut", "Effect_jeje_cut", true);
		RegEffect ("Effect_jeje_cut01", "Effect_jeje_cut01", true);
		RegEffect ("Effect_jeje_cut03", "Effect_jeje_cut03", true);

		// Keys s1_1 to s1_4 all point at the s1_00 asset, so coSkill1 can play it four times at
		// different offsets while coSkill11 plays it once under its own key.
		RegEffect ("Effect_jeje_s1_00", "Effect_jeje_s1_00", true);
		RegEffect ("Effect_jeje_s1_1", "Effect_jeje_s1_00", true);
		RegEffect ("Effect_jeje_s1_2", "Effect_jeje_s1_00", true);
		RegEffect ("Effect_jeje_s1_3", "Effect_jeje_s1_00", true);
		RegEffect ("Effect_jeje_s1_4", "Effect_jeje_s1_00", true);
		RegEffect ("Effect_jeje_s2_00", "Effect_jeje_s2_00", true);
		RegEffect ("Effect_jeje_s3_00", "Effect_jeje_s3_00", true);


		RegEffect ("Effect_common_s10", "Effect_common_s10", true);

		RegSound	("char_normal_hit_attack_sword_1");
		RegSound	("char_normal_hit_attack_sword_2");
		RegSound	("char_normal_skill_attack_hit");
	}

	public override void Init()
	{
		RegAniFade ("Damaged00", "default",		"{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
		RegAniFade ("Damaged00", "Damaged00",	"{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");	

		// Unlike Damaged00, each attack clip gets only a fade toward default and no self-restart
		// rule.
		RegAniFade ("Attack00", 	 "default",		"{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
		RegAniFade ("Attack01", 	 "default",		"{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
		RegAniFade ("Attack02", 	 "default",		"{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");

		attackLen = 1.3;

		// Both branches use identical offsets, so every bloc gets the same three cameras.
		if( actor.bloc == eBlocType.Me ) skillCam = CreateCam ( 0,1.7f,-5.5f );
		else 							 skillCam = CreateCam ( 0,1.7f,-5.5f );

		if( actor.bloc == eBlocType.Me ) skill1Cam = CreateCam ( 0,1.5f,-7 );
		else 							 skill1Cam = CreateCam ( 0,1.5f,-7 );

		if( actor.bloc == eBlocType.Me ) skill2Cam = CreateCam ( 2,2,-10.5f );
		else							 skill2Cam = CreateCam ( 2,2,-10.5f );
	}

	/// <summary>
	/// Each swing dashes 0.1 first, then strikes: 0.2 into Attack00, 0.2 into Attack01 and 0.6 into
	/// Attack02, with 0.26 between a strike and the next dash.
	/// </summary>
	public override IEnumerator coAttack ()
	{
		int	_coIndex = StartCo ();
		
		int	_attackStep = actor.grup.attackStep;

		OverHeavyLevel (15);

		yield return StartCoroutine (TryRunDash (0.1f));

		RunAni ("Attack00");	
		PlaySound("char_normal_hit_attack_sword_2");	
		yield return StartCoroutine(WaitSec(0.16f));

		// The group's attack step advances 0.16 into the first swing, 0.04 before its strike.
		actor.grup.NextStepAttack();

		yield return StartCoroutine(WaitSec(0.04f));
		// A fresh descriptor per strike starts from Default and sets the same slash values each
		// time: knockback 0.2, back -1, front 1.5, hitStun 0.5, heavyLevel 10 and damageRate 1.0.
		DamageDesc _dd = new DamageDesc ();
		_dd.Default ();
		_dd.knockback = 0.2f;
		_dd.back = -1;
		_dd.front = 1.5f;
		_dd.hitStun = 0.5f;
		_dd.heavyLevel = 10;
		_dd.tag = DamageDesc.eDamageTag.SlashAttack;
		
		
		_dd.damageRate = 1.0f;
		Damage (_dd);

		yield return StartCoroutine(WaitSec(0.26f));

		yield return StartCoroutine (TryRunDash (0.1f));

		RunAni ("Attack01");

		PlaySound("char_normal_hit_attack_sword_1");
		yield return StartCoroutine(WaitSec(0.2f));
		_dd = new DamageDesc ();
		_dd.Default ();
		_dd.knockback = 0.2f;
		_dd.back = -1;
		_dd.front = 1.5f;
		_dd.hitStun = 0.5f;
		_dd.heavyLevel = 10;
		_dd.tag = DamageDesc.eDamageTag.SlashAttack;
		
		
		_dd.damageRate = 1.0f;
		Damage (_dd);

		yield return StartCoroutine(WaitSec(0.26f));

		yield return StartCoroutine (TryRunDash (0.1f));

		RunAni ("Attack02");

		PlaySound("char_normal_hit_attack_sword_2");
		yield return StartCoroutine(WaitSec(0.6f));
		// Only the third strike shakes the actor.
		actor.Shake (0.3f, 5, 0.2f);
		_dd = new DamageDesc ();
		_dd.Default ();
		_dd.knockback = 0.2f;
		_dd.back = -1;
		_dd.front = 1.5f;
		_dd.hitStun = 0.5f;
		_dd.heavyLevel = 10;
		_dd.tag = DamageDesc.eDamageTag.SlashAttack;
		
		_dd.damageRate = 1.0f;
		Damage (_dd);

		yield return StartCoroutine(WaitSec(0.66f));

		actor.SetDefaultHeavyLevel ();

		yield return StartCoroutine(WaitSec(0.66f));

		actor.SetDefaultHeavyLevel ();

		EndCo (_coIndex);
		
		CheckRunSpecialSkill ();
	}

	public override IEnumerator coActiveSkill1 (bool argIsAuto)
	{
		actor.grup.RemoveStep(actor.attackStepOrderIndex);

		eSkillCallType _callType = argIsAuto ? eSkillCallType.AUTO : eSkillCallType.ACTIVE;

		// Attrs 1 and 2 run coSkill11 and attrs 3 to 5 run coSkill1; other values run no skill.
		switch(actor.attr)
		{
		case 1: 
			yield return StartCoroutine(coSkill11(_callType));
			break;
			
		case 2: 
			yield return StartCoroutine(coSkill11(_callType));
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
		
		// Attr 1 sets Skill2, attr 2 to 5 Skill1, before the chosen skill runs: the skill then plays
		// its own animation and ends idle.
		switch(actor.attr)
		{
		case 1: 
			RunAni("Skill2");
			break;
			
		case 2: 
			RunAni("Skill1");
			break;
			
		case 3: 
			RunAni("Skill1");
			break;
			
		case 4: 
			RunAni("Skill1");
			break;
			
		case 5: 
			RunAni("Skill1");
			break;
		}

		// Attrs 1, 3 and 5 run coSkill2, and attrs 2 and 4 run coSkill3, whatever animation the
		// first switch chose.
		switch(actor.attr)
		{
		case 1: 
			yield return StartCoroutine(coSkill2(_callType));
			break;
			
		case 2: 
			yield return StartCoroutine(coSkill3(_callType));
			break;
			
		case 3: 
			yield return StartCoroutine(coSkill2(_callType));
			break;
			
		case 4: 
			yield return StartCoroutine(coSkill3(_callType));
			break;
			
		case 5: 
			yield return StartCoroutine(coSkill2(_callType));
			break;
		}
	}

//광역기
	public override IEnumerator coSkill1 (eSkillCallType argCallType)
	{
		// After the 0.1 dash, speed is 0.8 until 0.9, when the camera returns and speed drops to
		// 0.7. Effects then step forward at z 0.5, 2, 4 and 5.5 at 0.9, 1.0, 1.1 and 1.2, Damage
		// lands at 1.0, and speed returns to 1 at 1.2.
		int	_coIndex = StartCo ();

		OverHeavyLevel (20);

		ChangeCamera (skillCam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

		yield return StartCoroutine (TryRunDash (0.1f));

		SSpeed = 0.8f;
		RunAni ("Skill1");
		if( actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false ) actor.PlayEffect ("Effect_jeje_cut", 0,0,0);
		FadeIn (0.7f, new UnityEngine.Color(0,0,0), 1.2f);
		
		yield return StartCoroutine(WaitSec(0.9f));

		csDefaultCamera.instance.ReturnCamera ();

		FadeIn (0.6f, new UnityEngine.Color(0,0,0), 1f);
		SSpeed = 0.7f;

		// Motion blur runs from the camera return until StopMotionBlur, 0.53 after speed is
		// restored.
		RunMotionBlur (0.5f);
		actor.Shake (0.5f, 7, 0.3f);
		actor.PlayEffect ("Effect_jeje_s1_1", 0,0,0.5f);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit",true, 1.0f,0.6f,0.6f);

		yield return StartCoroutine (WaitSec (0.1f));
		DamageDesc _dd = CreateAutoDamageDesc ();
		_dd.heavyLevel = 21;
		_dd.knockback = 1.0f;
		_dd.isDown = true;
		Damage (_dd);


		actor.PlayEffect ("Effect_jeje_s1_2", 0,0,2);

		yield return StartCoroutine (WaitSec (0.1f));
		actor.PlayEffect ("Effect_jeje_s1_3", 0,0,4);

		yield return StartCoroutine (WaitSec (0.1f));
		actor.PlayEffect ("Effect_jeje_s1_4", 0,0,5.5f);

		SSpeed = 1f;

		yield return StartCoroutine(WaitSec(0.53f));

		StopMotionBlur ();

		// Here EndCo comes before the heavy-level reset, the reverse of the order in coSkill2 and
		// coSkill3.
		EndCo (_coIndex);

		DefaultHeavyLevel ();
		actor.SetIdle ();
	}

	/// <summary>
	/// Not an override; in this class only coActiveSkill1 reaches it, for attrs 1 and 2. It has the
	/// same opening as coSkill1 but with a 0.2 dash, plays one effect at z 1, deals damage the
	/// moment the camera returns, and uses no motion blur.
	/// </summary>
	public IEnumerator coSkill11 (eSkillCallType argCallType)
	{
		int	_coIndex = StartCo ();
		
		OverHeavyLevel (20);
		
		ChangeCamera (skillCam);
		
		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");		
		
		yield return StartCoroutine (TryRunDash (0.2f));
		
		RunAni ("Skill1");
		if( actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false ) actor.PlayEffect ("Effect_jeje_cut", 0,0,0);
		FadeIn (0.7f, new UnityEngine.Color(0,0,0), 1.2f);
		
		SSpeed = 0.8f;
		yield return StartCoroutine(WaitSec(0.9f));
		
		csDefaultCamera.instance.ReturnCamera ();

		FadeIn (0.6f, new UnityEngine.Color(0,0,0), 1f);

		actor.PlayEffect ("Effect_jeje_s1_00", 0,0,1);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit",true, 1.0f,0.6f,0.6f);
		actor.Shake (0.5f, 7, 0.3f);
		
		DamageDesc _dd = CreateAutoDamageDesc ();
		_dd.heavyLevel = 21;
		_dd.knockback = 1.0f;
		_dd.isDown = true;
		Damage (_dd);



		yield return StartCoroutine(WaitSec(0.83f));
		
		EndCo (_coIndex);
		
		DefaultHeavyLevel ();
		actor.SetIdle ();
	}

//	강공격
	public override IEnumerator coSkill2 (eSkillCallType argCallType)
	{
		int	_coIndex = StartCo ();
		
		actor.SetOverheavylevel (20);
		
		ChangeCamera (skill1Cam);

		csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

		// Steps forward with MoveFront instead of dashing, unlike coSkill1 and coSkill3.
		MoveFront (0);
		
		RunAni ("Skill2");
		
		// The two cut-in effects play only for the Me bloc, and only off big-boss stages.
		if( actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false )
		{
			actor.PlayEffect ("Effect_jeje_cut01", 0,0,0);
			actor.PlayEffect ("Effect_jeje_cut03", 0,0,0);	
		}
		
		SSpeed = 0.7f;		

		FadeIn (0.6f, new UnityEngine.Color(0,0,1), 0.9f);
		// The hit lands 0.7 in, at the camera return, and motion blur lasts 0.56 after it.
		yield return StartCoroutine(WaitSec(0.7f));
		
		csDefaultCamera.instance.ReturnCamera ();

		actor.Shake (0.3f, 7, 0.2f);
		RunMotionBlur (0.3f);
		actor.PlayEffect ("Effect_jeje_s2_00", 0,0,0);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_cut",true, 1.0f,0.6f,0.6f);
		DamageDesc _dd = CreateAutoDamageDesc ();
		_dd.heavyLevel = 21;
		_dd.knockback = 1.0f;
		_dd.isDown = true;
		Damage (_dd);

		yield return StartCoroutine(WaitSec(0.56f));

		StopMotionBlur ();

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
		
		// Dashes 0.2 before the animation; the hit then lands 0.6 in.
		yield return StartCoroutine (TryRunDash (0.2f));
		
		RunAni ("Skill3");
		if( actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false )
		{
			actor.PlayEffect ("Effect_jeje_cut01", 0,0,0);
			actor.PlayEffect ("Effect_jeje_cut03", 0,0,0);
		}
		
		SSpeed = 0.7f;
		FadeIn (0.6f, new UnityEngine.Color(0.5f,0,1), 0.9f);
		yield return StartCoroutine(WaitSec(0.6f));
		
		csDefaultCamera.instance.ReturnCamera ();

		actor.PlayEffect ("Effect_jeje_s3_00", 0,0,0.5f);
		actor.PlayEffect ("Effect_common_s10", 0,0,0.5f);
		csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_cut",true, 1.0f,0.6f,0.6f);
		SSpeed = 0.7f;
		
		actor.Shake (0.3f, 7.5f, 0.3f);
		
		DamageDesc _dd = CreateAutoDamageDesc ();
		// Knockback is 1.5 here, against 1.0 in this class's other skills.
		_dd.knockback = 1.5f;
		_dd.heavyLevel = 21;
		_dd.isDown = true;
		Damage (_dd);
		
		yield return StartCoroutine(WaitSec(0.66f));
		// Speed, held at 0.7 since the animation began, returns to 1 only after the 0.66 wait.
		SSpeed = 1f;
		actor.SetDefaultHeavyLevel ();
		
		EndCo (_coIndex);
		
		actor.SetIdle ();
	}
}
