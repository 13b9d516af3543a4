/*
 * Scripts one combat character: registers its effects, bullets and sounds, sets up animation
 * cross-fades and skill cameras, then runs timed coroutines for a three-hit basic attack and four
 * skills. Each coroutine takes an index from StartCo and hands it back to EndCo before the actor
 * goes idle or the special-skill check runs. Each coroutine also raises the actor's heavy level at
 * the start and restores the default near the end. The basic attack fires three registered bullets
 * at fixed delays, while the skills deal damage through descriptors from CreateAutoDamageDesc.
 * coActiveSkill1 and coActiveSkill2 take the actor's entry out of the group's attack order, then
 * start coSkill1 or coSkill2.
 */
using System.Collections;
using UnityEngine;

public class SCRx0204 : csScrActor
{
  /// <summary>
  /// Camera that both coSkill1 and coSkill2 switch to; Init builds it with an offset that depends
  /// on the actor's side.
  /// </summary>
  private csCameraActor skillCam;
  private csCameraActor skill1Cam;
  private csCameraActor skill2Cam;

  public SCRx0204()
  {
  }

  public override void InitRes()
  {
    // The shared basic resources are registered first, then the character-specific ones.
    InitResBasic();

    RegEffect("Effect_joshua_s1_00", "Effect_joshua_s1_00", true);
    RegEffect("Effect_common_s01", "Effect_common_s01", true);
    RegEffect("Effect_common_s03_02", "Effect_common_s03_02", true);

    // Six keys point at the same asset, so coSkill1 can play each copy under its own key at its
    // own distance.
    RegEffect("Joshua_00", "Effect_Joshua_skill1_00", true);
    RegEffect("Joshua_01", "Effect_Joshua_skill1_00", true);
    RegEffect("Joshua_02", "Effect_Joshua_skill1_00", true);
    RegEffect("Joshua_03", "Effect_Joshua_skill1_00", true);
    RegEffect("Joshua_04", "Effect_Joshua_skill1_00", true);
    RegEffect("Joshua_05", "Effect_Joshua_skill1_00", true);

    RegEffect("Joshua_skill1_00", "Effect_Joshua_skill1_02", true);
    RegEffect("Joshua_skill1_01", "Effect_Joshua_skill1_02", true);
    RegEffect("Joshua_skill1_02", "Effect_Joshua_skill1_02", true);
    RegEffect("Joshua_skill1_03", "Effect_Joshua_skill1_02", true);
    RegEffect("Joshua_skill1_04", "Effect_Joshua_skill1_02", true);
    RegEffect("Joshua_skill1_05", "Effect_Joshua_skill1_02", true);

    RegEffect("Effect_joshua_s1_01", "Effect_joshua_s1_01", true);
    RegEffect("Effect_joshua_s1_02", "Effect_joshua_s1_02", true);

    // Three keys share one bullet asset and script, one for each hit that coAttack fires.
    RegBullet("bulletx01021", "bulletx0102", "SCRBulletx0102");
    RegBullet("bulletx01022", "bulletx0102", "SCRBulletx0102");
    RegBullet("bulletx01023", "bulletx0102", "SCRBulletx0102");
    RegBullet("bulletx0102s1", "bulletx0102s1", "SCRBulletx0102s1");

    RegSound("char_normal_hit_sound_light_1");
    RegSound("char_normal_hit_sound_light_2");
    RegSound("char_normal_skill_attack_hit");
    RegSound("char_normal_skill_control_state");
  }

  public override void Init()
  {
    // Fade settings are JSON strings keyed by animation and target. A switch into default blends
    // in 0.05 s, and re-entering Damaged00 uses the isreset/ispass settings with a start time of
    // 0.2.
    RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
    RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
    RegAniFade("Attack", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
    RegAniFade("Attack", "Attack", "{ \"fadetime\" : 0.01, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.0 }");

    attackLen = 1.5;

    // The Me side gets a centred camera at (0, 1.3, -6), while the other side is shifted to x -1.3
    // and brought in to z -5. The two cameras below use the same offsets for both sides.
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

    // Heavy level 11 holds for the whole combo and is restored by SetDefaultHeavyLevel before
    // EndCo.
    this.actor.SetOverheavylevel(11);

    this.MoveFront();
    yield return StartCoroutine(this.TryRunDash(0));

    RunAni("Attack00");
    this.actor.PlaySound("char_normal_hit_sound_light_1");
    yield return StartCoroutine(this.WaitSec(0.16d));

    // The group advances to its next attack step 0.16 s after the first swing starts, which is
    // before that swing's bullet leaves at 0.20 s.
    this.actor.grup.NextStepAttack();

    yield return StartCoroutine(this.WaitSec(0.04d));
    ShotBullet("bulletx01021");

    // Combo timing after the dash: bullets at 0.20, 0.83 and 1.36 s, second and third swings at
    // 0.53 and 1.06 s, and the coroutine ends at 1.86 s.
    yield return StartCoroutine(this.WaitSec(0.33d));

    RunAni("Attack01");
    this.actor.PlaySound("char_normal_hit_sound_light_2");
    yield return StartCoroutine(this.WaitSec(0.3d));
    ShotBullet("bulletx01022");

    yield return StartCoroutine(this.WaitSec(0.23d));

    RunAni("Attack02");
    this.actor.PlaySound("char_normal_hit_sound_light_1");
    yield return StartCoroutine(this.WaitSec(0.30d));
    ShotBullet("bulletx01023");

    yield return StartCoroutine(this.WaitSec(0.50d));

    this.actor.SetDefaultHeavyLevel();

    EndCo(_coIndex);

    // This runs only after EndCo has closed the attack coroutine.
    CheckRunSpecialSkill();

    yield break;
  }

  public override IEnumerator coActiveSkill1(bool argIsAuto)
  {
    // The actor's entry leaves the group's attack step order before the skill plays, so a skill
    // takes the place of its queued basic attack.
    actor.grup.RemoveStep(this.actor.attackStepOrderIndex);
    eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Button;

    // Actor attr values 1 to 5 all start coSkill1. Any other value starts nothing, yet the step
    // has already been removed.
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

    ChangeCamera(skillCam);
    csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
    this.actor.SetOverheavylevel(20);

    this.MoveFront();
    RunAni("Skill1");
    // The screen fade starts together with the skill animation and the opening effects.
    FadeIn(0.1, new Color(0.5f, 0f, 0.5f), 0.6);
    this.SSpeed = 1;
    PlayEffectNonMirror("Effect_joshua_s1_00");
    this.actor.PlayEffect("Effect_common_s01", 0, 0f, -1.33f);
    this.actor.PlayEffect("Effect_common_s03_02");
    csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);

    yield return StartCoroutine(this.WaitSec(0.3d));
    // The actor runs at 0.7 speed from 0.3 s until the fourth effect pair, and normal speed
    // returns at 1.0 s.
    this.SSpeed = 0.7f;

    yield return StartCoroutine(this.WaitSec(0.4d));
    csDefaultCamera.instance.ReturnCamera();

    this.actor.Shake(0.4f, 8, 0.25f);
    // Damage lands 0.7 s in, with heavyLevel 21, one above the 20 set on the actor, plus knockback
    // 0.2 and hitStun 0.5.
    var dd = CreateAutoDamageDesc();
    dd.knockback = 0.2;
    dd.hitStun = 0.5;
    dd.heavyLevel = 21;
    Damage(dd);

    // Six effect pairs march forward 1.5 units apart, from z 3 to z 10.5 in the actor's frame, one
    // pair every 0.05 s.
    this.actor.PlayEffect("Joshua_skill1_00", csActor2.ePlayEffectAttackType.MyWorld, 1, Vector3.zero, new Vector3(0f, 0f, 3f));
    this.actor.PlayEffect("Joshua_00", csActor2.ePlayEffectAttackType.MyWorld, 1, Vector3.zero, new Vector3(0f, 0f, 3f));
    yield return StartCoroutine(this.WaitSec(0.05d));
    this.actor.PlayEffect("Joshua_skill1_01", csActor2.ePlayEffectAttackType.MyWorld, 1, Vector3.zero, new Vector3(0f, 0f, 4.5f));
    this.actor.PlayEffect("Joshua_01", csActor2.ePlayEffectAttackType.MyWorld, 1, Vector3.zero, new Vector3(0f, 0f, 4.5f));
    yield return StartCoroutine(this.WaitSec(0.05d));
    this.actor.PlayEffect("Joshua_skill1_02", csActor2.ePlayEffectAttackType.MyWorld, 1, Vector3.zero, new Vector3(0f, 0f, 6f));
    this.actor.PlayEffect("Joshua_02", csActor2.ePlayEffectAttackType.MyWorld, 1, Vector3.zero, new Vector3(0f, 0f, 6f));
    yield return StartCoroutine(this.WaitSec(0.05d));
    this.actor.PlayEffect("Joshua_skill1_03", csActor2.ePlayEffectAttackType.MyWorld, 1, Vector3.zero, new Vector3(0f, 0f, 7.5f));
    this.actor.PlayEffect("Joshua_03", csActor2.ePlayEffectAttackType.MyWorld, 1, Vector3.zero, new Vector3(0f, 0f, 7.5f));
    yield return StartCoroutine(this.WaitSec(0.05d));
    this.actor.PlayEffect("Joshua_skill1_04", csActor2.ePlayEffectAttackType.MyWorld, 1, Vector3.zero, new Vector3(0f, 0f, 9f));
    this.actor.PlayEffect("Joshua_04", csActor2.ePlayEffectAttackType.MyWorld, 1, Vector3.zero, new Vector3(0f, 0f, 9f));
    yield return StartCoroutine(this.WaitSec(0.05d));
    this.SSpeed = 1;
    this.actor.PlayEffect("Joshua_skill1_05", csActor2.ePlayEffectAttackType.MyWorld, 1, Vector3.zero, new Vector3(0f, 0f, 10.5f));
    this.actor.PlayEffect("Joshua_05", csActor2.ePlayEffectAttackType.MyWorld, 1, Vector3.zero, new Vector3(0f, 0f, 10.5f));
    yield return StartCoroutine(this.WaitSec(0.71d));

    this.actor.SetDefaultHeavyLevel();

    EndCo(_coIndex);

    // SetIdle comes after EndCo, and the final yield lets one more frame pass.
    this.actor.SetIdle();
    yield return null;
  }

  public override IEnumerator coSkill2(eSkillCallType argCallType)
  {
    int _coIndex = StartCo();

    this.actor.SetOverheavylevel(20);

    this.MoveFront();
    ChangeCamera(skillCam);
    csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
    RunAni("Skill2");
    FadeIn(0.1, new Color(0.5f, 0f, 0.5f), 0.6);
    this.SSpeed = 1;
    this.actor.PlayEffect("Effect_joshua_s1_01");
    this.actor.PlayEffect("Effect_joshua_s1_02");
    csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_control_state", true, 1f, 0.6f, 0.6f);

    yield return StartCoroutine(this.WaitSec(0.6d));

    // Unlike coSkill1, a single hit with the default auto descriptor lands at 0.6 s. The camera
    // stays on skillCam through the 0.8 s slowdown and returns only afterwards.
    this.SSpeed = 0.7f;
    this.actor.Shake(0.4f, 8, 0.25f);

    var dd = CreateAutoDamageDesc();
    Damage(dd);

    yield return StartCoroutine(this.WaitSec(0.8d));

    this.SSpeed = 1;

    csDefaultCamera.instance.ReturnCamera();
    this.actor.SetDefaultHeavyLevel();
    EndCo(_coIndex);

    this.actor.SetIdle();
  }

  public override IEnumerator coSkill3(eSkillCallType argCallType)
  {
    int _coIndex = StartCo();
    this.actor.SetOverheavylevel(20);
    MoveFront();

    this.RunAni("Skill3");

    // Damage is applied at once, with no camera change; the heavy level drops at 0.6 s, and the
    // skill ends at 1.3 s.
    var dd = CreateAutoDamageDesc();
    Damage(dd);

    yield return StartCoroutine(this.WaitSec(0.6d));
    this.actor.SetDefaultHeavyLevel();
    yield return StartCoroutine(this.WaitSec(0.7d));

    EndCo(_coIndex);

    this.actor.SetIdle();
  }

  public override IEnumerator coSkill4(eSkillCallType argCallType)
  {
    int _coIndex = StartCo();
    this.actor.SetOverheavylevel(20);
    MoveFront();

    this.RunAni("Skill4");

    // Same pattern as coSkill3, but the heavy level is restored at 0.8 s and the skill ends at 1.4
    // s.
    var dd = CreateAutoDamageDesc();
    Damage(dd);

    yield return StartCoroutine(this.WaitSec(0.8d));
    this.actor.SetDefaultHeavyLevel();
    yield return StartCoroutine(this.WaitSec(0.6d));

    EndCo(_coIndex);

    this.actor.SetIdle();
  }
}
