/*
 * Scripts an actor whose normal attack fires three bullets and whose skills deal damage from
 * CreateAutoDamageDesc, as Unity coroutines on csScrActor. InitRes registers effects, three bullet
 * keys and sounds. Two of the effects go through RegEffectMulty with a count of 10, and the skills
 * play them through PlayEffectAutoTargets. Init sets fade rules, the attack length and three
 * cameras that are the same for either side. coActiveSkill1 and coActiveSkill2 remove the actor's
 * attack step and wait on coSkill1 or coSkill2, while coAttack and each coSkill wrap their work in
 * StartCo and EndCo and restore the heavy level before going idle or checking for a special skill.
 */
using UnityEngine;
using System.Collections;

public class SCRx0401 : csScrActor {
  // Camera for Skill #1
  csCameraActor skillCam;
  /// <summary>
  /// Switched to by coSkill2; coSkill1 uses skillCam.
  /// </summary>
  csCameraActor skill1Cam;
  csCameraActor skill2Cam;

  //------------------------------------------------------------------------------
  // InitRes
  //------------------------------------------------------------------------------
  public override void InitRes() {
    // Base resources load first. The keys that follow are looked up by PlayEffect,
    // PlayEffectAutoTargets, ShotBullet and PlaySound.
    InitResBasic();
    RegEffect("Effect_chohee_cut", "Effect_chohee_cut", true);

    RegEffect("Effect_chohee_s1_00", "Effect_chohee_s1_00", true);
    RegEffect("Effect_common_s04", "Effect_common_s04", true);
    // Registered with a count of 10. coSkill1 plays it through PlayEffectAutoTargets in the step
    // where the damage lands.
    RegEffectMulty("Effect_carrol_s1_01", "Effect_carrol_s1_01", 10, true); 

    RegEffect("Effect_Eunji_Skill", "Effect_Eunji_Skill", true);
    RegEffect("Effect_chohee_s2_01", "Effect_chohee_s2_01", true);
    // Same pattern for the per-target effect that coSkill2 plays right after its Damage call.
    RegEffectMulty("Effect_chohee_s2_02", "Effect_chohee_s2_02", 10, true); 

    // One bullet key per combo step, all made from the bulletx0007 resource and SCRBulletx0007
    // script.
    RegBullet("bulletx04011", "bulletx0007", "SCRBulletx0007");
    RegBullet("bulletx04012", "bulletx0007", "SCRBulletx0007");
    RegBullet("bulletx04013", "bulletx0007", "SCRBulletx0007");

    RegSound("char_normal_hit_sound_samisen_1");
    RegSound("char_normal_hit_sound_samisen_2");

    // coSkill1 plays the state sound and coSkill2 plays the debuff sound.
    RegSound("char_normal_skill_control_state");
    RegSound("char_normal_skill_control_debuff");
  }

  //------------------------------------------------------------------------------
  // Init
  //------------------------------------------------------------------------------
  public override void Init() {
    // Set Fade Option
    RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
    RegAniFade("Damaged00", "Damaged00", 
      "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

    RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
    // Attack paired with itself takes isreset true and ispass false, with a 0.01 fade.
    RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");
    attackLen = 1.5f;

    // 스킬1 ---------------------------------------------------------------------
    if (actor.bloc == eBlocType.Me) {
      skillCam = CreateCam(0, 1.3f, -5.5f);    
    } else {
      skillCam = CreateCam(0, 1.3f, -5.5f);    
    }


    if (actor.bloc == eBlocType.Me) {
      skill1Cam = CreateCam(0, 2f, -7f);    
    } else {
      skill1Cam = CreateCam(0, 2f, -7f);    
    }

    if (actor.bloc == eBlocType.Me) {
      skill2Cam = CreateCam(0, 1.3f, -10f);    
    } else {
      skill2Cam = CreateCam(0, 1.3f, -10f);    
    }
  }

	//------------------------------------------------------------------------------
	// 일반 공격
	//------------------------------------------------------------------------------
	public override IEnumerator coAttack () {
    // Timeline, dash aside: shots at 0.3, 0.96 and 1.72 s, and EndCo at 2.12 s.
    int _coIndex = StartCo();
    int _attackStep = actor.grup.attackStep;

    // Heavy level 11 for the combo, reset just before EndCo.
    OverHeavyLevel(11);
    MoveFront(0);

    // TryRunDash with 0 is awaited once, before the first step only.
    yield return StartCoroutine(TryRunDash(0.0f));
    RunAni("Attack00");

    actor.PlaySound("char_normal_hit_sound_samisen_1");
    // The group's attack step advances after this 0.16 s wait, before the first shot at 0.3 s.
    yield return StartCoroutine(WaitSec(0.16f));
    // Next Step
    actor.grup.NextStepAttack();
    
    
    yield return StartCoroutine(WaitSec(0.14f));
    // Each shot fires a fixed time after its animation starts: 0.3 s, 0.3 s and 0.4 s. Each next
    // animation follows 0.36 s after the previous shot.
    ShotBullet("bulletx04011", 1.0f);
    
    // 2 step
    yield return StartCoroutine(WaitSec(0.36f));
    RunAni("Attack01");
    actor.PlaySound("char_normal_hit_sound_samisen_2");
    yield return StartCoroutine(WaitSec(0.3f));

    ShotBullet("bulletx04012", 1.0f);

    // 3 step

    yield return StartCoroutine(WaitSec(0.36f));
    RunAni("Attack02");
    actor.PlaySound("char_normal_hit_sound_samisen_1");
    yield return StartCoroutine(WaitSec(0.4f));

    ShotBullet("bulletx04013", 1.0f);

    yield return StartCoroutine(WaitSec(0.4f));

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

    eSkillCallType _callType = (argIsAuto == true) ? eSkillCallType.Auto : eSkillCallType.Tab;
    // attr 1 to 5 all run coSkill1. Other values end the coroutine without a skill.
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
    // An attr outside 1 to 5 runs no skill here either.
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
    // Timeline: camera returns with the state effects at 0.6 s, shake, per-target effects and
    // damage at 1.0 s, and EndCo at 1.46 s.
    int _coIndex = StartCo();

    OverHeavyLevel(20);

    MoveFront(0);
    ChangeCamera(skillCam);
    csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

    RunAni("Skill1");
    // The cut-in plays only for the Me side and never on big boss stages.
    if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false){
      actor.PlayEffect("Effect_chohee_cut", 0 , 0, 0);
    }
    
    // Blue fade: red 0, green 0, blue 0.4.
    FadeIn(0.1f, new Color(0f, 0f, 0.4f), 0.6f);
    
    // Damage Setting
    SSpeed = 0.7f; 
    yield return StartCoroutine(WaitSec(0.6f));

    csDefaultCamera.instance.ReturnCamera();

    SSpeed = 0.7f; 
    actor.PlayEffect("Effect_chohee_s1_00");
    actor.PlayEffect("Effect_common_s04");
    csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_state", true, 1, 0.6f, 0.6f);

    yield return StartCoroutine(WaitSec(0.4f));
    actor.Shake(0.4f, 7, 0.15f);
    // Plays the count-10 effect from InitRes through PlayEffectAutoTargets, in the same step as
    // the damage.
    actor.PlayEffectAutoTargets("Effect_carrol_s1_01");
    
    // Damage
    DamageDesc dd = CreateAutoDamageDesc();
    // LightAttack tag, stun 0.5, heavy level 21 and knockback 1 replace the CreateAutoDamageDesc
    // values.
    dd.tag = DamageDesc.eDamageTag.LightAttack;
    dd.hitStun = 0.5f;
    dd.heavyLevel = 21;
    dd.knockback = 1;
    
    Damage(dd);

    yield return StartCoroutine(WaitSec(0.46f));

    SSpeed = 1.0f;
    // The heavy level is reset before EndCo here.
    DefaultHeavyLevel();
    EndCo(_coIndex);
    actor.SetIdle();
    // One more frame is yielded after SetIdle before the coroutine finishes.
    yield return null;
  }

  //------------------------------------------------------------------------------
  // 스킬 공격 2
  //------------------------------------------------------------------------------
  public override IEnumerator coSkill2(eSkillCallType argCallType) {
    // Timeline: fade, effects and debuff sound at 0, camera return and damage at 0.6 s, and EndCo
    // at 1.74 s.
    int _coIndex = StartCo();

    actor.SetOverheavylevel(20);
    MoveFront(0);
    // skill1Cam sits at 2 for its second value, higher than the 1.3 used by the other two cameras.
    ChangeCamera(skill1Cam);
    csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
    RunAni("Skill2");

    // Full blue fade: red 0, green 0, blue 1, with 0.4 as the last argument.
    FadeIn(0.1f, new Color(0f, 0f, 1f), 0.4f);

    // Damage Setting
    SSpeed = 0.7f;
    actor.PlayEffect("Effect_Eunji_Skill");
    actor.PlayEffect("Effect_chohee_s2_01");
    csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_debuff", true, 1, 0.6f, 0.6f);

    yield return StartCoroutine(WaitSec(0.6f));

    csDefaultCamera.instance.ReturnCamera();
    SSpeed = 0.7f;

    actor.Shake(0.4f, 7, 0.15f);


    // Damage
    DamageDesc dd = CreateAutoDamageDesc();
    Damage(dd);
    // The per-target effect follows Damage in the same step.
    actor.PlayEffectAutoTargets("Effect_chohee_s2_02");
    
    // SSpeed stays at 0.7 through this 1.14 s wait and returns to 1.0 after it.
    yield return StartCoroutine(WaitSec(1.14f));
    
    SSpeed = 1.0f;
    actor.SetDefaultHeavyLevel();
    EndCo(_coIndex);

    actor.SetIdle();
  }

  //------------------------------------------------------------------------------
  // 스킬 공격 3
  //------------------------------------------------------------------------------
  public override IEnumerator coSkill3 (eSkillCallType argCallType) {
		// Skill3 with no camera, fade or effects: damage at 0.8 s and EndCo at 2.0 s.
		int _coIndex = StartCo();
    actor.SetOverheavylevel(20);
    MoveFront(0);

    RunAni("Skill3");

    // Damage
    yield return StartCoroutine(WaitSec(0.8f));
    DamageDesc dd = CreateAutoDamageDesc();
    Damage(dd);
    
    yield return StartCoroutine(WaitSec(1.2f));
    actor.SetDefaultHeavyLevel();
    EndCo(_coIndex);

    actor.SetIdle();
	}

  //------------------------------------------------------------------------------
  // 스킬 공격 4
  //------------------------------------------------------------------------------
  public override IEnumerator coSkill4 (eSkillCallType argCallType) {
    // Damage lands 1.0 s into Skill4 and EndCo runs at 2.0 s, again with no camera, fade or
    // effects.
    int _coIndex = StartCo();
    actor.SetOverheavylevel(20);
    MoveFront(0);

    RunAni("Skill4");

    // Damage
    yield return StartCoroutine(WaitSec(1.0f));
    DamageDesc dd = CreateAutoDamageDesc();
    Damage(dd);
    
    yield return StartCoroutine(WaitSec(1.0f));
    actor.SetDefaultHeavyLevel();
    EndCo(_coIndex);
    
    actor.SetIdle();
  }
}
