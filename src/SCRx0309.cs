/*
 * Scripts an actor whose normal attack fires bullets, as Unity coroutines built on csScrActor.
 * InitRes registers effects, three bullet keys and sounds by the names the coroutines use. Init
 * sets fade rules, the attack length and three cameras; only skillCam depends on which side the
 * actor is on. coAttack fires one bullet per step through ShotBullet and calls no Damage, while
 * coSkill1 to coSkill4 apply damage from CreateAutoDamageDesc. coActiveSkill1 and coActiveSkill2
 * remove the actor's attack step and wait on coSkill1 or coSkill2, and every one of these attack
 * coroutines brackets its work with StartCo and EndCo and restores the heavy level before ending.
 */
using UnityEngine;
using System.Collections;

public class SCRx0309 : csScrActor {
  // Camera for Skill #1
  csCameraActor skillCam;
  /// <summary>
  /// Switched to by coSkill3 only; coSkill1 and coSkill2 both use skillCam.
  /// </summary>
  csCameraActor skill1Cam;
  csCameraActor skill2Cam;

  //------------------------------------------------------------------------------
  // InitRes
  //------------------------------------------------------------------------------
  public override void InitRes() {
    // Base resources load first. The keys that follow are the names PlayEffect, ShotBullet and
    // PlaySound look up later.
    InitResBasic();
    RegEffect("Effect_pielle_s1_00", "Effect_pielle_s1_00", true);
    RegEffect("Effect_pielle_s1_01", "Effect_pielle_s1_01", true);
    RegEffect("Effect_pielle_s1_02", "Effect_pielle_s1_02", true);

    RegEffect("Effect_pielle_s2_0", "Effect_pielle_s2_0", true);
    RegEffect("Effect_pielle_s2_01", "Effect_pielle_s2_01", true);
    RegEffect("Effect_common_s3_01", "Effect_common_s3_01", true);

    RegEffect("Effect_pielle_cut", "Effect_pielle_cut", true);
    RegEffect("Effect_pielle_cut01", "Effect_pielle_cut01", true);

    // Registered by key alone. coSkill3 plays the two s3 effects and the common s01 and s03
    // effects across its two beats.
    RegEffect("Effect_pielle_s3_00");
    RegEffect("Effect_pielle_s3_01");
    RegEffect("Effect_common_s01");
    RegEffect("Effect_common_s03");

    // Played by coAttack in the same step as each of its three shots.
    RegEffect("gun_effect00");

    // One bullet key per combo step, all made from the same bulletx0309 resource and
    // SCRBulletx0006 script. coAttack fires 03091, 03092 and 03093 in that order.
    RegBullet("bulletx03091", "bulletx0309", "SCRBulletx0006");
    RegBullet("bulletx03092", "bulletx0309", "SCRBulletx0006");
    RegBullet("bulletx03093", "bulletx0309", "SCRBulletx0006");

    RegSound("char_normal_hit_attack_gun_1");
    RegSound("char_normal_hit_attack_gun_2");

    // coSkill1 and coSkill2 each play this together with the first gun sound at their hit.
    RegSound("char_normal_skill_attack_bomb");
  }

  //------------------------------------------------------------------------------
  // Init
  //------------------------------------------------------------------------------
  public override void Init() {
    // Set Fade Option
    RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
    RegAniFade("Damaged00", "Damaged00", 
      "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

    // The combo clips fade in 0.01 s, faster than the 0.05 used for Damaged00.
    RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
    RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
    RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
    attackLen = 1.5f;

    // 스킬1 ---------------------------------------------------------------------
    if (actor.bloc == eBlocType.Me) {
      // Only skillCam differs by side: 2, 1.3, -5.5 for Me and -1.3, 1.3, -5 otherwise. The first
      // value flips sign and the last moves from -5.5 to -5.
      skillCam = CreateCam(2f, 1.3f, -5.5f);    
    } else {
      skillCam = CreateCam(-1.3f, 1.3f, -5f);    
    }
    
    if (actor.bloc == eBlocType.Me) {
      // skill1Cam and skill2Cam use the same values for both sides.
      skill1Cam = CreateCam(2, 1.3f, -7f);    
    } else {
      skill1Cam = CreateCam(2, 1.3f, -7f);    
    }
    
    if (actor.bloc == eBlocType.Me) {
      skill2Cam = CreateCam(2, 1.3f, -10f);    
    } else {
      skill2Cam = CreateCam(2, 1.3f, -10f);    
    }
  }

	//------------------------------------------------------------------------------
	// 일반 공격
	//------------------------------------------------------------------------------
	public override IEnumerator coAttack () {
    // MoveFront(0) is called before StartCo. Only the second step calls it again, with 0.1.
    MoveFront(0);
    int _coIndex = StartCo();
    int _attackStep = actor.grup.attackStep;

    // Heavy level 11 for the combo, below the 20 the skills use, and reset just before EndCo.
    OverHeavyLevel(11);

    // TryRunDash with 0 is awaited before the first step only; the second and third steps start
    // without it.
    yield return StartCoroutine(TryRunDash(0f));
    RunAni("Attack00");
    actor.PlaySound("char_normal_hit_attack_gun_1");
    // The group's attack step advances after this 0.16 s wait, before the first bullet leaves at
    // 0.2 s.
    yield return StartCoroutine(WaitSec(0.16f));

    

    // Next Step
    actor.grup.NextStepAttack();

    yield return StartCoroutine(WaitSec(0.04f));
    // The muzzle effect and the bullet go out in the same step. Every shot uses the same 1.0
    // argument.
    actor.PlayEffect("gun_effect00", 0, 1, 1);
    ShotBullet("bulletx03091", 1.0f);
    yield return StartCoroutine(WaitSec(0.3f));
    
    // 2 step
    MoveFront(0.1f);
    // The second shot fires 0.1 s into Attack01.
    RunAni("Attack01");
    actor.PlaySound("char_normal_hit_attack_gun_2");
    yield return StartCoroutine(WaitSec(0.1f));

    actor.PlayEffect("gun_effect00", 0, 1, 1);
    ShotBullet("bulletx03092", 1.0f);
    yield return StartCoroutine(WaitSec(0.3f));
    
    // The third step follows directly, with its shot 0.23 s into Attack02.
    RunAni("Attack02");
    actor.PlaySound("char_normal_hit_attack_gun_1");
    yield return StartCoroutine(WaitSec(0.23f));

    actor.PlayEffect("gun_effect00", 0, 1, 1);
    ShotBullet("bulletx03093", 1.0f);
    // Dash aside, shots fire at 0.2, 0.6 and 1.13 s, and EndCo runs at 1.5 s.
    yield return StartCoroutine(WaitSec(0.37f));

    actor.SetDefaultHeavyLevel();
    EndCo(_coIndex);

    // Runs only after EndCo has closed the combo.
    CheckRunSpecialSkill();
  }

  //------------------------------------------------------------------------------
  // 스킬 1 사용
  //------------------------------------------------------------------------------
  public override IEnumerator coActiveSkill1(bool argIsAuto) {
    // Takes this actor out of the group's step order before any skill runs.
    actor.grup.RemoveStep(actor.attackStepOrderIndex);

    // Auto when argIsAuto is true, otherwise Tab.
    eSkillCallType _callType = (argIsAuto == true) ? eSkillCallType.Auto : eSkillCallType.Tab;
    // attr 1 to 5 all lead to coSkill1. Any other value ends the coroutine without a skill.
    switch (actor.attr) {
      case 1: yield return StartCoroutine(coSkill1(_callType)); break;
      case 2: yield return StartCoroutine(coSkill1(_callType)); break;
      case 3: yield return StartCoroutine(coSkill1(_callType)); break;
      case 4: yield return StartCoroutine(coSkill1(_callType)); break;
      case 5: yield return StartCoroutine(coSkill1(_callType)); break;
    }
  }

  //------------------------------------------------------------------------------
  // 스킬 2 사용
  //------------------------------------------------------------------------------
  public override IEnumerator coActiveSkill2(bool argIsAuto) {
    // Same path as coActiveSkill1, ending in coSkill2.
    actor.grup.RemoveStep(actor.attackStepOrderIndex);

    eSkillCallType _callType = (argIsAuto == true) ? eSkillCallType.Auto : eSkillCallType.Tab;
    // Again, an attr outside 1 to 5 runs no skill.
    switch (actor.attr) {
      case 1: yield return StartCoroutine(coSkill2(_callType)); break;
      case 2: yield return StartCoroutine(coSkill2(_callType)); break;
      case 3: yield return StartCoroutine(coSkill2(_callType)); break;
      case 4: yield return StartCoroutine(coSkill2(_callType)); break;
      case 5: yield return StartCoroutine(coSkill2(_callType)); break;
    }
  }

  //------------------------------------------------------------------------------
  // 스킬 공격 1
  //------------------------------------------------------------------------------
  public override IEnumerator coSkill1(eSkillCallType argCallType) {
    // Timeline: cut-in and fade at 0, camera return, hit effects and damage together at 0.7 s,
    // speed back at 0.9 s, and EndCo at 1.2 s.
    int _coIndex = StartCo();

    // Held at 20 until DefaultHeavyLevel, just before EndCo.
    OverHeavyLevel(20);

    ChangeCamera(skillCam);

    csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

    MoveFront(0);
    RunAni("Skill1");
    // The cut-in plays only for the Me side and not on big boss stages.
    if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false) {
      actor.PlayEffect("Effect_pielle_cut", 0, 0, 0);
    }

    // Dark blue fade: red 0, green 0, blue 0.5, with 0.2 and 0.9 as the other arguments.
    FadeIn(0.2f, new Color(0f, 0f, 0.5f), 0.9f);
    
    // Damage Setting
    SSpeed = 0.7f;
    yield return StartCoroutine(WaitSec(0.4f));


    // Set to 0.7 a second time after 0.4 s. It stays there through the hit until 0.2 s after it.
    SSpeed = 0.7f;
    yield return StartCoroutine(WaitSec(0.3f));
       
    // The camera returns in the same step as the hit effects and the damage, with no wait between
    // them.
    csDefaultCamera.instance.ReturnCamera();
    actor.PlayEffect("Effect_pielle_s1_00", 0, 0, 0);
    actor.PlayEffect("Effect_pielle_s1_01", 0, 0, 0);
    actor.PlayEffect("Effect_pielle_s1_02", 0, 0, 0);
    // The skill sound and the first gun sound play together at the hit.
    csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_bomb", true, 1, 0.6f, 0.6f);
    csMusicManager.instance.PlayEffectSoundEx("char_normal_hit_attack_gun_1", true, 1, 0.6f, 0.6f);
    actor.Shake(0.5f, 7, 0.2f);

    // Damage
    DamageDesc dd = CreateAutoDamageDesc();
    // Heavy level 21 and knockback 1 replace the values from CreateAutoDamageDesc.
    dd.heavyLevel = 21;
    dd.knockback = 1;
    Damage(dd);

    yield return StartCoroutine(WaitSec(0.2f));

    SSpeed = 1.0f;

   
    yield return StartCoroutine(WaitSec(0.3f));

    DefaultHeavyLevel();
    EndCo(_coIndex);

    actor.SetIdle();
  }

  //------------------------------------------------------------------------------
  // 스킬 공격 2
  //------------------------------------------------------------------------------
  public override IEnumerator coSkill2(eSkillCallType argCallType) {
    // Timeline: hit at 0.4 s, a trailing effect at 0.46 s, speed back to 1 at 0.66 s, and motion
    // blur stopped with EndCo at 1.36 s.
    int _coIndex = StartCo();

    actor.SetOverheavylevel(20);
    // Uses skillCam, the same camera as coSkill1.
    ChangeCamera(skillCam);

    csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

    MoveFront(0);
    RunAni("Skill2");
    if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false) {
      actor.PlayEffect("Effect_pielle_cut01", 0, 0, 0);
    }
    
    // Green tint: red 0, green 0.3, blue 0.
    FadeIn(0.2f, new Color(0f, 0.3f, 0f), 0.7f);
    
    // Damage Setting
    SSpeed = 0.7f;
    yield return StartCoroutine(WaitSec(0.4f));

    // Motion blur starts with the hit and is stopped by StopMotionBlur just before the heavy level
    // is reset.
    RunMotionBlur(0.2f);
    SSpeed = 0.7f;
    actor.PlayEffect("Effect_pielle_s2_0", 0, 0, 0);
    actor.PlayEffect("Effect_pielle_s2_01", 0, 0, 0);
    csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_bomb", true, 1, 0.6f, 0.6f);
    csMusicManager.instance.PlayEffectSoundEx("char_normal_hit_attack_gun_1", true, 1, 0.6f, 0.6f);
    actor.Shake(0.5f, 7, 0.2f);

    // The camera returns before Damage in the same step, so the hit lands on the default view.
    csDefaultCamera.instance.ReturnCamera();
    
    // Damage
    DamageDesc dd = CreateAutoDamageDesc();
    dd.heavyLevel = 21;
    dd.knockback = 1;
    Damage(dd);

    yield return StartCoroutine(WaitSec(0.06f));
    // An extra common effect plays 0.06 s after the hit.
    actor.PlayEffect("Effect_common_s3_01", 0, 0, 0);

    // Set to 0.7 again, so the slowdown covers 0.66 s from the start of Skill2 before returning to
    // 1.
    SSpeed = 0.7f;
    yield return StartCoroutine(WaitSec(0.2f));
       
    SSpeed = 1;
    yield return StartCoroutine(WaitSec(0.7f));

    StopMotionBlur();
    actor.SetDefaultHeavyLevel();
    EndCo(_coIndex);

    actor.SetIdle();
  }

  //------------------------------------------------------------------------------
  // 스킬 공격 3
  //------------------------------------------------------------------------------
  public override IEnumerator coSkill3(eSkillCallType argCallType) {
    // Timeline: slowed at 0.4 s, first shake and effects at 0.7 s, then camera return, second
    // effects and damage at 0.8 s, and EndCo at 1.23 s.
    int _coIndex = StartCo();

    actor.SetOverheavylevel(20);
    // The only skill here that switches to skill1Cam.
    ChangeCamera(skill1Cam);
    csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

    MoveFront(0);
    RunAni("Skill3");

    // Black fade with 0.3 and 0.9 as the other arguments.
    FadeIn(0.3f, new Color(0f, 0f, 0f), 0.9f);
    
    // Damage Setting
    SSpeed = 1f;
    yield return StartCoroutine(WaitSec(0.4f));

    SSpeed = 0.7f;
    yield return StartCoroutine(WaitSec(0.3f));
       
    actor.Shake(0.5f, 7, 0.25f);
    actor.PlayEffect("Effect_pielle_s3_00", 0, 0, 0);
    // The common effects get -1.5 and later -4 as their last argument, where the other calls use
    // 0.
    actor.PlayEffect("Effect_common_s01", 0, 0, -1.5f);

    yield return StartCoroutine(WaitSec(0.1f));

    csDefaultCamera.instance.ReturnCamera();
    
    actor.PlayEffect("Effect_pielle_s3_01", 0, 0, 0);
    actor.PlayEffect("Effect_common_s03", 0 , 0, -4);


    // Damage
    DamageDesc dd = CreateAutoDamageDesc();
    // Heavy level 21 and knockback 1, as in coSkill1 and coSkill2.
    dd.heavyLevel = 21;
    dd.knockback = 1;
    Damage(dd);

    yield return StartCoroutine(WaitSec(0.43f));
    // SSpeed stays at 0.7 from 0.4 s until here, through the damage.
    SSpeed = 1;
    actor.SetDefaultHeavyLevel();
    EndCo(_coIndex);

    actor.SetIdle();
  }

  //------------------------------------------------------------------------------
  // 스킬 공격 4
  //------------------------------------------------------------------------------
  public override IEnumerator coSkill4(eSkillCallType argCallType) {
    // No camera, fade, effect or sound: damage lands 0.46 s into Skill4, and EndCo runs at 1.6 s.
    int _coIndex = StartCo();

    actor.SetOverheavylevel(20);

    MoveFront(0);
    RunAni("Skill4");

    // Damage
    yield return StartCoroutine(WaitSec(0.46f));
    DamageDesc dd = CreateAutoDamageDesc();
    Damage(dd);
    
    yield return StartCoroutine(WaitSec(1.14f));
    
    actor.SetDefaultHeavyLevel();
    EndCo(_coIndex);

    actor.SetIdle();
  }
}
