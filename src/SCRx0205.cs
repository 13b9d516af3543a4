/*
 * Scripts a melee character: registers effects and sounds, sets animation fades and skill cameras,
 * then runs timed coroutines for a three-hit attack and two skills. Each basic hit builds its own
 * DamageDesc tagged BluntAttack, and a TryRunDash before each swing closes the distance again.
 * Both skills show a cut-in effect only on the Me side, dim the screen with a red fade and slow
 * the actor to 0.7 speed before damage lands. As in the other actor scripts, every coroutine
 * brackets its work with StartCo/EndCo and raises then restores the heavy level.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SCRx0205 : csScrActor
{
  private csCameraActor skillCam;
  private csCameraActor skill1Cam;
  private csCameraActor skill2Cam;

  public SCRx0205()
  {
  }

  public override void InitRes()
  {
    InitResBasic();

    RegEffect("Effect_ellie_s1_00", "Effect_ellie_s1_00", true);
    RegEffect("Effect_ellie_s2_00", "Effect_ellie_s2_00", true);
    RegEffect("Effect_ellie_s2_01", "Effect_ellie_s2_01", true);
    RegEffect("Effect_ellie_cut", "Effect_ellie_cut", true);
    RegEffect("Effect_ellie_cut01", "Effect_ellie_cut01", true);
    // This landing effect, played by coSkill2, is registered with the single-argument form, unlike
    // the others.
    RegEffect("Effect_landing00");
    RegEffect("Effect_common_s01", "Effect_common_s01", true);
    RegEffect("Effect_common_s12", "Effect_common_s12", true);

    RegSound("char_normal_hit_attack_club_1");
    RegSound("char_normal_hit_attack_club_2");
    RegSound("char_normal_skill_attack_hit");
  }

  public override void Init()
  {
    RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
    RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
    // Each of the three attack animations blends back to default in 0.05 s.
    RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
    RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");
    RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.0 }");

    attackLen = 1.3;
    if (this.actor.bloc == eBlocType.Me) skillCam = CreateCam(0.0f, 1.3f, -6.0f);
    else skillCam = CreateCam(-1.3f, 1.3f, -5.0f);

    if (this.actor.bloc == eBlocType.Me) skill1Cam = CreateCam(0.0f, 1.5f, -8.0f);
    else skill1Cam = CreateCam(0.0f, 1.5f, -8.0f);

    if (this.actor.bloc == eBlocType.Me) skill2Cam = CreateCam(0.0f, 2.0f, -10.0f);
    else skill2Cam = CreateCam(0.0f, 2.0f, -10.0f);
  }

  public override IEnumerator coAttack()
  {
    int _coIndex = StartCo();

    int _attackStep = this.actor.grup.attackStep;

    // Heavy level 15 holds through the combo; it is set back to default 0.4 s after the third hit
    // and again 0.5 s later.
    OverHeavyLevel(15);

    yield return StartCoroutine(this.TryRunDash(0.2));

    RunAni("Attack00");
    this.actor.PlaySound("char_normal_hit_attack_club_1");
    yield return StartCoroutine(this.WaitSec(0.13d));
    // A fresh descriptor is reset by Default before the overrides, so no value carries over from
    // another hit.
    var dd = new DamageDesc();
    dd.Default();
    dd.knockback = 0.2;
    dd.hitStun = 0.5;
    dd.heavyLevel = 10;
    dd.tag = DamageDesc.eDamageTag.BluntAttack;
    dd.damageRate = 1;
    this.Damage(dd);

    yield return StartCoroutine(this.WaitSec(0.03d));
    // Advancing the group step 0.03 s after the first hit lets the next step begin while this
    // combo continues.
    this.actor.grup.NextStepAttack();

    yield return StartCoroutine(this.WaitSec(0.24d));
    // Timeline after each dash: hit 1 at 0.13 s, hit 2 at 0.16 s into the second swing, and hit 3
    // at 0.20 s into the third.
    yield return StartCoroutine(this.TryRunDash(0.2));

    RunAni("Attack01");
    this.actor.PlaySound("char_normal_hit_attack_club_2");
    yield return StartCoroutine(this.WaitSec(0.16d));
    dd = new DamageDesc();
    dd.Default();
    dd.knockback = 0.2;
    dd.hitStun = 0.5;
    dd.heavyLevel = 10;
    dd.tag = DamageDesc.eDamageTag.BluntAttack;
    dd.damageRate = 1;
    this.Damage(dd);

    yield return StartCoroutine(this.WaitSec(0.24d));
    yield return StartCoroutine(this.TryRunDash(0.2));

    RunAni("Attack02");
    this.actor.PlaySound("char_normal_hit_attack_club_1");
    yield return StartCoroutine(this.WaitSec(0.20d));
    dd = new DamageDesc();
    dd.Default();
    dd.knockback = 0.2;
    dd.hitStun = 0.5;
    dd.heavyLevel = 10;
    dd.tag = DamageDesc.eDamageTag.BluntAttack;
    dd.damageRate = 1;
    this.Damage(dd);

    yield return StartCoroutine(this.WaitSec(0.40d));

    this.actor.SetDefaultHeavyLevel();
    yield return StartCoroutine(this.WaitSec(0.5d));
    this.actor.SetDefaultHeavyLevel();

    EndCo(_coIndex);

    // The special-skill check runs only after EndCo.
    CheckRunSpecialSkill();

    yield break;
  }

  public override IEnumerator coActiveSkill1(bool argIsAuto)
  {
    // Same flow as the other actor scripts: the queued step is removed, then any attr value from 1
    // to 5 starts the skill.
    actor.grup.RemoveStep(this.actor.attackStepOrderIndex);
    eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Button;

    switch (actor.attr)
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

  public override IEnumerator coActiveSkill2(bool argIsAuto)
  {
    actor.grup.RemoveStep(this.actor.attackStepOrderIndex);
    eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Button;

    switch (actor.attr)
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

  public override IEnumerator coSkill1(eSkillCallType argCallType)
  {
    int _coIndex = StartCo();
    // Because coSkill1 also removes the attack step itself, the step is gone even when coSkill1
    // starts without coActiveSkill1.
    actor.grup.RemoveStep(this.actor.attackStepOrderIndex);

    OverHeavyLevel(20);
    ChangeCamera(skillCam);
    csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
    yield return StartCoroutine(this.TryRunDash(0.2));

    RunAni("Skill1");
    // The cut-in effect plays only for the Me side.
    if (actor.bloc == eBlocType.Me)
    {
      this.actor.PlayEffect("Effect_ellie_cut", 0, 0f, 0f);
    }
    FadeIn(0.4, new Color(0.5f, 0f, 0f), 0.9);
    this.SSpeed = 0.7f;
    yield return StartCoroutine(this.WaitSec(0.3d));

    this.SSpeed = 0.7f;
    // Motion blur covers the slowed windup and the hit, and StopMotionBlur ends it 0.5 s after the
    // damage.
    RunMotionBlur(0.5);
    yield return StartCoroutine(this.WaitSec(0.4d));

    csDefaultCamera.instance.ReturnCamera();

    this.actor.PlayEffect("Effect_ellie_s1_00");
    this.actor.PlayEffect("Effect_common_s01");
    this.actor.PlayEffect("Effect_common_s12");
    this.actor.Shake(0.5f, 7, 0.15f);
    csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
    // The hit lands 0.7 s after the dash, with knockback 0.7, hitStun 0.2 and heavyLevel 21.
    var dd = CreateAutoDamageDesc();
    dd.knockback = 0.7;
    dd.hitStun = 0.2;
    dd.heavyLevel = 21;
    Damage(dd);

    yield return StartCoroutine(this.WaitSec(0.2));
    this.SSpeed = 0.7f;
    yield return StartCoroutine(this.WaitSec(0.3));
    this.SSpeed = 1f;
    StopMotionBlur();
    EndCo(_coIndex);

    // Here the heavy level returns to default after EndCo rather than before it.
    DefaultHeavyLevel();
    this.actor.SetIdle();
  }

  public override IEnumerator coSkill2(eSkillCallType argCallType)
  {
    int _coIndex = StartCo();

    this.actor.SetOverheavylevel(20);

    this.MoveFront();
    ChangeCamera(skillCam);
    csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
    RunAni("Skill2");
    if (actor.bloc == eBlocType.Me)
    {
      this.actor.PlayEffect("Effect_ellie_cut01", 0, 0f, 0f);
    }
    FadeIn(0.4, new Color(0.5f, 0f, 0f), 0.9);
    this.SSpeed = 0.7f;

    yield return StartCoroutine(this.WaitSec(0.2d));
    this.SSpeed = 0.7f;

    yield return StartCoroutine(this.WaitSec(0.3d));

    // Effects play at 0.5 s and 0.66 s; speed and camera are restored and damage lands at 0.73 s;
    // the landing effect and hit sound follow at 0.93 s, and the skill ends at 1.40 s.
    this.actor.PlayEffect("Effect_ellie_s2_01");
    yield return StartCoroutine(this.WaitSec(0.16d));
    this.actor.PlayEffect("Effect_ellie_s2_00");

    yield return StartCoroutine(this.WaitSec(0.07d));
    this.SSpeed = 1f;
    csDefaultCamera.instance.ReturnCamera();
    this.actor.Shake(0.4f, 7, 0.25f);

    var dd = CreateAutoDamageDesc();
    Damage(dd);
    yield return StartCoroutine(this.WaitSec(0.2d));
    this.actor.PlayEffect("Effect_landing00");
    csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
    yield return StartCoroutine(this.WaitSec(0.47d));
    this.SSpeed = 1f;

    this.actor.SetDefaultHeavyLevel();
    EndCo(_coIndex);
    this.actor.SetIdle();
  }
}
