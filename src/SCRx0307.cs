/*
 * Scripts one melee actor's attacks as Unity coroutines built on csScrActor. InitRes registers the
 * effect and sound keys that the coroutines later play by name. Init sets animation fade rules,
 * the attack length and three skill cameras. coAttack runs a three-hit punch combo. coActiveSkill1
 * and coActiveSkill2 take the actor out of the group's step order and then wait on coSkill1 or
 * coSkill2. coAttack and each coSkill open with StartCo, raise the heavy level, pass the index to
 * EndCo at the end, and restore the heavy level before going idle or checking for a special skill.
 */
using UnityEngine;
using System.Collections;

public class SCRx0307 : csScrActor {
  // Camera for Skill #1
  csCameraActor skillCam;
  /// <summary>
  /// Switched to by coSkill2, not by coSkill1.
  /// </summary>
  csCameraActor skill1Cam;
  csCameraActor skill2Cam;

  //------------------------------------------------------------------------------
  // InitRes
  //------------------------------------------------------------------------------
  public override void InitRes() {
    // Base resources load first. Each key registered after this is the first argument that
    // PlayEffect, actor.PlayEffect and actor.PlaySound use later.
    InitResBasic();
    // Cut-in effects, played only when actor.bloc is Me and the stage is not a big boss stage.
    RegEffect("Effect_bella_cut", "Effect_bella_cut", true);
    RegEffect("Effect_bella_cut01", "Effect_bella_cut01", true);

    // Hit effects that coSkill1 plays in the step where its damage lands.
    RegEffect("Effect_bella_s1_00", "Effect_bella_s1_00", true);
    RegEffect("Effect_bella_s1_02", "Effect_bella_s1_02", true);
    RegEffect("Effect_common_s04", "Effect_common_s04", true);

    // Effects for coSkill2, which plays the s2_01 key twice: once with the others and again at the
    // hit.
    RegEffect("Effect_bella_s2_00", "Effect_bella_s2_00", true);
    RegEffect("Effect_bella_s2_01", "Effect_bella_s2_00", true);
    RegEffect("Effect_common_s05", "Effect_common_s05", true);

    // Sound Setting
    RegSound("char_normal_hit_attack_fist_1");
    RegSound("char_normal_hit_attack_fist_2");

    // Played by both skills through csMusicManager.PlayEffectSoundEx rather than actor.PlaySound.
    RegSound("char_normal_skill_attack_hit");
  }

  //------------------------------------------------------------------------------
  // Init
  //------------------------------------------------------------------------------
  public override void Init() {
    // Set Fade Option
    RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
    // Damaged00 is paired with itself here and given its own JSON options: isreset true, ispass
    // false and a start time of 0.2 instead of the 0.1 used for the default pairing.
    RegAniFade("Damaged00", "Damaged00", 
      "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

    // The three combo clips each get a 0.05 fade and a zero start time against default, one rule
    // per RunAni call in coAttack.
    RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
    RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
    RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
    attackLen = 1.3f;

    // 스킬1 ---------------------------------------------------------------------
    if (actor.bloc == eBlocType.Me) {
      // Both branches pass the same three values, so skillCam is the same on either side; the
      // checks below follow the same pattern.
      skillCam = CreateCam(0, 1.7f, -5.5f);    
    } else {
      skillCam = CreateCam(0, 1.7f, -5.5f);    
    }


    // Farther out than skillCam, at 1.5 and -8.0, and again the same for both sides.
    if (actor.bloc == eBlocType.Me) {
      skill1Cam = CreateCam(0, 1.5f, -8.0f);    
    } else {
      skill1Cam = CreateCam(0, 1.5f, -8.0f);    
    }

    // The widest of the three, at 2, 2 and -10.5.
    if (actor.bloc == eBlocType.Me) {
      skill2Cam = CreateCam(2, 2f, -10.5f);    
    } else {
      skill2Cam = CreateCam(2, 2f, -10.5f);    
    }
  }

  //------------------------------------------------------------------------------
  // 일반 공격
  //------------------------------------------------------------------------------
  public override IEnumerator coAttack() {
    // The index goes to EndCo after the third hit. CheckRunSpecialSkill only runs once EndCo has
    // been called.
    int _coIndex = StartCo();
    int _attackStep = actor.grup.attackStep;

    // The heavy level stays at 15 for the whole combo, while each hit carries heavyLevel 10. The
    // SetDefaultHeavyLevel calls at the end put it back.
    OverHeavyLevel(15);

    // Each step waits for TryRunDash with 0.1 to finish before starting its animation, so every
    // hit below is delayed by however long that nested coroutine takes.
    yield return StartCoroutine(TryRunDash(0.1f));

    RunAni("Attack00");
    actor.PlaySound("char_normal_hit_attack_fist_1");
    // The first hit lands 0.1 s after Attack00 starts, not counting the dash.
    yield return StartCoroutine(WaitSec(0.1f));

    // Damage
    DamageDesc dd = new DamageDesc();
    // Default() sets the base values, and only the fields below are overridden. All three hits use
    // the same numbers: knockback 0.2, back -1, front 1.5, stun 0.5, heavy level 10, blunt tag and
    // rate 1.
    dd.Default();
    dd.knockback = 0.2d;
    dd.back = -1.0d; dd.front = 1.5d;
    dd.hitStun = 0.5d;
    dd.heavyLevel = 10;
    dd.tag = DamageDesc.eDamageTag.BluntAttack;
    dd.damageRate = 1.0d;
    Damage(dd);

    // Next Step
    yield return StartCoroutine(WaitSec(0.06f));
    // The group's attack step advances here, 0.06 s after the first hit, and not at the end of the
    // combo.
    actor.grup.NextStepAttack();
    // Together with the 0.06 above, 0.3 s pass between the first hit and the second dash.
    yield return StartCoroutine(WaitSec(0.24f));

    // 2 step
    yield return StartCoroutine(TryRunDash(0.1f));

    RunAni("Attack01");
    actor.PlaySound("char_normal_hit_attack_fist_2");
    // The second hit lands 0.16 s into Attack01.
    yield return StartCoroutine(WaitSec(0.16f));


    // Damage
    dd = new DamageDesc();
    dd.Default();
    dd.knockback = 0.2d;
    dd.back = -1.0d;
    dd.front = 1.5d;
    dd.hitStun = 0.5d;
    dd.heavyLevel = 10;
    dd.tag = DamageDesc.eDamageTag.BluntAttack;
    dd.damageRate = 1.0d;
    Damage(dd);



    // Next Step
    yield return StartCoroutine(WaitSec(0.24f));

    // 3 step

    yield return StartCoroutine(TryRunDash(0.1f));

    RunAni("Attack02");
    actor.PlaySound("char_normal_hit_attack_fist_1");
    // The third hit comes 0.6 s into Attack02, the longest wind-up of the three.
    yield return StartCoroutine(WaitSec(0.6f));


    // Damage
    dd = new DamageDesc();
    dd.Default();
    dd.knockback = 0.2d;
    dd.back = -1.0d;
    dd.front = 1.5d;
    dd.hitStun = 0.5d;
    dd.heavyLevel = 10;
    dd.tag = DamageDesc.eDamageTag.BluntAttack;
    dd.damageRate = 1.0d;
    Damage(dd);



    // Recovery lasts 0.7 s, then 0.5 s, resetting the heavy level after each wait. Without the
    // dashes, the waits total 2.6 s: 0.4 + 0.4 for the first two steps, 0.6 and 1.2 for the last.
    yield return StartCoroutine(WaitSec(0.7f));
    actor.SetDefaultHeavyLevel();
    yield return StartCoroutine(WaitSec(0.5f));
    actor.SetDefaultHeavyLevel();
    // The index from StartCo is closed before CheckRunSpecialSkill decides what runs next.
    EndCo(_coIndex);

    CheckRunSpecialSkill();
  }

  //------------------------------------------------------------------------------
  // 스킬 1 사용
  //------------------------------------------------------------------------------
  public override IEnumerator coActiveSkill1(bool argIsAuto) {
    // Takes this actor out of the group's attack step order, using its stored index, before any
    // skill runs.
    actor.grup.RemoveStep(actor.attackStepOrderIndex);

    // argIsAuto true gives Auto, false gives Tab. The value is handed to the skill coroutine.
    eSkillCallType _callType = (argIsAuto == true) ? eSkillCallType.Auto : eSkillCallType.Tab;
    // Every attr from 1 to 5 runs the same coSkill1. Any other value matches no case, so the
    // coroutine ends with no skill after the step has already been removed.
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
    // Same path as coActiveSkill1, but it waits on coSkill2.
    actor.grup.RemoveStep(actor.attackStepOrderIndex);

    eSkillCallType _callType = (argIsAuto == true) ? eSkillCallType.Auto : eSkillCallType.Tab;
    // An attr outside 1 to 5 again runs nothing.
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
    // Timeline, dash aside: the hit lands at 0.33 s, the camera returns at 0.63 s and EndCo runs
    // at 1.13 s.
    int _coIndex = StartCo();
    OverHeavyLevel(20);

    // skillCam from Init stays active until ReturnCamera, 0.3 s after the hit.
    ChangeCamera(skillCam);
    csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

    yield return StartCoroutine(TryRunDash(0.1d));
    RunAni("Skill1");

    // The cut-in plays only for the Me side and never on big boss stages.
    if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false) {
      actor.PlayEffect("Effect_bella_cut", 0 , 0, 0);
    }
    // Fade colour is red 0.6, green 0 and blue 0.3, with 0.1 and 0.5 as the other arguments.
    FadeIn(0.1f, new Color(0.6f, 0, 0.3f), 0.5f);

    // Damage Setting
    SSpeed = 1.0f;
    yield return StartCoroutine(WaitSec(0.3f));

    PlayEffect("Effect_bella_s1_02");
    PlayEffect("Effect_common_s04");
    csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1, 0.6f, 0.6f);
    yield return StartCoroutine(WaitSec(0.03f));
    // SSpeed drops to 0.6 right after the hit sound and returns to 1.0 once the camera is back,
    // about 0.3 s later.
    SSpeed = 0.6f;


    PlayEffect("Effect_bella_s1_00");
    actor.Shake(0.5f, 8, 0.3f);


    // Damage
    DamageDesc dd = CreateAutoDamageDesc();
    dd.knockback = 0.7f;
    dd.hitStun = 0.5f;
    dd.heavyLevel = 21;

    Damage(dd);

    yield return StartCoroutine(WaitSec(0.3f));
    csDefaultCamera.instance.ReturnCamera();

    SSpeed = 1.0f;

    yield return StartCoroutine(WaitSec(0.5f));

    EndCo(_coIndex);

    // Here the heavy level is reset after EndCo, whereas coAttack resets it before.
    DefaultHeavyLevel();
    actor.SetIdle();
  }

  //------------------------------------------------------------------------------
  // 스킬 공격 2
  //------------------------------------------------------------------------------
  public override IEnumerator coSkill2(eSkillCallType argCallType) {
    // Timeline, dash aside: effects start at 0.13 s, the hit lands at 0.16 s, and the camera,
    // speed and heavy level are restored at 0.63 s.
    int _coIndex = StartCo();

    // Raised through actor.SetOverheavylevel rather than OverHeavyLevel, and put back by
    // actor.SetDefaultHeavyLevel before EndCo.
    actor.SetOverheavylevel(20);
    MoveFront(0);

    // Uses skill1Cam, the camera placed at -8.0.
    ChangeCamera(skill1Cam);
    csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

    yield return StartCoroutine(TryRunDash(0.1d));
    RunAni("Skill2");
    if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false) {
      actor.PlayEffect("Effect_bella_cut01", 0, 0, 0);
    }

    FadeIn(0.1f, new Color(0.6f, 0, 0.3f), 0.5f);

    // Damage Setting
    SSpeed = 1.0f;
    yield return StartCoroutine(WaitSec(0.13f));

    PlayEffect("Effect_bella_s2_00");
    PlayEffect("Effect_bella_s2_01");
    PlayEffect("Effect_common_s05");
    
    csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1, 0.6f, 0.6f);
    yield return StartCoroutine(WaitSec(0.03f));

    // Slowed to 0.7 for the rest of the skill, a milder drop than the 0.6 used in coSkill1.
    SSpeed = 0.7f;
    // Second play of this key, in the same step as the damage.
    PlayEffect("Effect_bella_s2_01");
    actor.Shake(0.5f, 7, 0.3f);


    // Damage
    DamageDesc dd = CreateAutoDamageDesc();
    // No fields are overridden, so the damage is exactly what CreateAutoDamageDesc returns.
    Damage(dd);

    yield return StartCoroutine(WaitSec(0.47f));

    csDefaultCamera.instance.ReturnCamera();

    SSpeed = 1.0f;
    actor.SetDefaultHeavyLevel();
    EndCo(_coIndex);

    actor.SetIdle();
  }

  //------------------------------------------------------------------------------
  // 스킬 공격 3
  //------------------------------------------------------------------------------
  public override IEnumerator coSkill3(eSkillCallType argCallType) {
    // No camera, effect or sound: the hit lands 0.7 s into Skill3, followed by 0.6 s of recovery,
    // 1.3 s in all.
    int _coIndex = StartCo();

    actor.SetOverheavylevel(20);
    MoveFront(0);


    RunAni("Skill3");

    // Damage
    yield return StartCoroutine(WaitSec(0.7f));
    DamageDesc dd = CreateAutoDamageDesc();
    Damage(dd);

    yield return StartCoroutine(WaitSec(0.6f));

    actor.SetDefaultHeavyLevel();
    EndCo(_coIndex);

    actor.SetIdle();
  }

  //------------------------------------------------------------------------------
  // 스킬 공격 4
  //------------------------------------------------------------------------------
  public override IEnumerator coSkill4(eSkillCallType argCallType) {
    // Same shape as coSkill3, but the hit comes early at 0.2 s and recovery lasts 1.2 s, 1.4 s in
    // all.
    int _coIndex = StartCo();

    actor.SetOverheavylevel(20);
    MoveFront(0);

    RunAni("Skill4");


    // Damage
    yield return StartCoroutine(WaitSec(0.2f));
    DamageDesc dd = CreateAutoDamageDesc();
    Damage(dd);

    yield return StartCoroutine(WaitSec(1.2f));

    actor.SetDefaultHeavyLevel();
    EndCo(_coIndex);

    actor.SetIdle();
  }
}
