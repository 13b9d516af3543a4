/*
 * Runs one melee character's combat as timed coroutines: InitRes registers effects and sounds,
 * Init registers animation fades and builds cameras placed by bloc, and the coroutines play a
 * three-hit basic combo and the skills. Each sequence sets an over-heavy level, dashes or moves
 * front, starts a clip, waits, applies DamageDesc hits with camera shakes and then restores the
 * default heavy level. The active skill chooses between two single-strike coroutines by whether
 * heroData.trans is positive, and those strikes wrap the hit in motion blur instead of changing
 * cameras. Skill coroutines run between StartCo and EndCo and end by setting the actor idle.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SCRx5102 : csScrActor
{
    /// <summary>
    /// Camera for all of coSkill3 and for the second half of coSkill4.
    /// </summary>
    private csCameraActor skillCam;
    private csCameraActor skill1Cam;
    private csCameraActor skill2Cam;

    public override void InitRes()
    {
        InitResBasic();
        RegEffect("Effect_Blunt_000");
        RegEffect("Effect_hankyul_cut00", "Effect_hankyul_cut00", true);
        RegEffect("Effect_hankyul_001", "Effect_hankyul_001", true);
        RegEffect("Effect_hankyul_001_00", "Effect_hankyul_001_00", true);
        RegEffect("Effect_hankyul_001_01", "Effect_hankyul_001_01", true);
        RegEffect("Effect_hankyul_001_02", "Effect_hankyul_001_02", true);
        RegEffect("Effect_Hankyul_skill1_00", "Effect_Hankyul_skill1_00", true);
        RegEffect("Effect_Hankyul_skill1_01", "Effect_Hankyul_skill1_01", true);
        RegEffect("Effect_hankyul_s1_00", "Effect_hankyul_s1_00", true);
        RegEffect("Effect_hankyul_s3_00", "Effect_hankyul_s3_00", true);
        RegEffect("Effect_hankyul_s3_01", "Effect_hankyul_s3_01", true);
        RegEffect("Effect_hankyul_s3_02", "Effect_hankyul_s3_02", true);
        RegEffect("Effect_hankyul_s3_03", "Effect_hankyul_s3_01", true);
        RegSound("char_normal_hit_attack_fist_1");
        RegSound("char_normal_hit_attack_fist_2");
    }

    public override void Init()
    {
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
        RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        this.attackLen = 1.5f;
        // For the Me bloc, skillCam is created at (0, 1.3, -6) and skill1Cam at (1.5, 1.5, -8);
        // for any other bloc, cameras use (-1.3, 1.3, -5).
        if (this.actor.bloc == eBlocType.Me)
            this.skillCam = this.CreateCam(0.0f, 1.3f, -6.0f);
        else
            this.skillCam = this.CreateCam(-1.3f, 1.3f, -5.0f);
        if (this.actor.bloc == eBlocType.Me)
            this.skill1Cam = this.CreateCam(1.5f, 1.5f, -8f);
        else
            this.skill1Cam = this.CreateCam(-1.3f, 1.3f, -5.0f);
        if (this.actor.bloc == eBlocType.Me)
            this.skill2Cam = this.CreateCam(-4.0f, 1.3f, -8f);
        else
            this.skill1Cam = this.CreateCam(-1.3f, 1.3f, -5.0f);
    }

    /// <summary>
    /// Three-hit combo: the Attack00 hit lands 0.2 s in (0.16 + 0.04), the Attack01 hit 0.23 s
    /// after its dash, and the Attack02 hit 0.66 s after its dash, each with a shake just before
    /// it. The first two hits use knockback 0.2 and hitStun 0.5, and the finisher raises these to
    /// 0.5 and 1.0. Every hit has damageRate 1 and heavyLevel 10. Fixed waits total 2.08 s plus
    /// dash time.
    /// </summary>
    private IEnumerator coAttackSub()
    {
        int _coIndex = StartCo();
        int _attackStep = this.actor.grup.attackStep;
        actor.SetOverheavylevel(11);
        actor.SetOverheavylevel(11);
        yield return StartCoroutine(TryRunDash(0.1));
        RunAni("Attack00");
        yield return StartCoroutine(WaitSec(0.16));
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(0.04));
        actor.Shake(0.2, 2.0, 0.1);
        DamageDesc dd;
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1.0f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1f;
        Damage(dd);
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(0.26));
        yield return StartCoroutine(TryRunDash(0.1));
        RunAni("Attack01");
        yield return StartCoroutine(WaitSec(0.23));
        actor.Shake(0.2, 2.0, 0.1);
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1.0f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1f;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.23));
        yield return StartCoroutine(TryRunDash(0.1));
        RunAni("Attack02");
        yield return StartCoroutine(WaitSec(0.66));
        actor.Shake(0.3, 2.5, 0.1);
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.5f;
        dd.back = -1.0f;
        dd.front = 1.5f;
        dd.hitStun = 1.0f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1f;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.34));
        // The heavy level returns to default 0.34 s after the finisher, and the coroutine then
        // waits 0.16 s more.
        actor.SetDefaultHeavyLevel();
        yield return StartCoroutine(WaitSec(0.16));
    }

    /// <summary>
    /// After the attack step is removed, a positive heroData.trans sends attr 1 to 5 to coSkill16,
    /// and zero or below sends them to coSkill26. An attr outside 1 to 5 runs nothing in either
    /// branch.
    /// </summary>
    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;
        if (actor.heroData.trans > 0)
        {
            switch (actor.attr)
            {
                case 1:
                    yield return StartCoroutine(coSkill16(_callType));
                    break;
                case 2:
                    yield return StartCoroutine(coSkill16(_callType));
                    break;
                case 3:
                    yield return StartCoroutine(coSkill16(_callType));
                    break;
                case 4:
                    yield return StartCoroutine(coSkill16(_callType));
                    break;
                case 5:
                    yield return StartCoroutine(coSkill16(_callType));
                    break;
            }
        }
        else
        {
            switch (actor.attr) {
                case 1:
                    yield return StartCoroutine(coSkill26(_callType));
                    break;
                case 2:
                    yield return StartCoroutine(coSkill26(_callType));
                    break;
                case 3:
                    yield return StartCoroutine(coSkill26(_callType));
                    break;
                case 4:
                    yield return StartCoroutine(coSkill26(_callType));
                    break;
                case 5:
                    yield return StartCoroutine(coSkill26(_callType));
                    break;
            }       
        }
    }
    /// <summary>
    /// The hit is applied as Skill1 starts, and the shake follows 0.9 s later. Cleanup comes 0.5 s
    /// after the shake, with EndCo running before the heavy level is reset.
    /// </summary>
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        OverHeavyLevel(20);
        yield return StartCoroutine(TryRunDash(0.2));
        RunAni("Skill1");
        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.75f));
        yield return StartCoroutine(WaitSec(0.15));
        actor.Shake(0.3, 4.0, 0.1);
        yield return StartCoroutine(WaitSec(0.1));
        yield return StartCoroutine(WaitSec(0.4));
        EndCo(_coIndex);
        DefaultHeavyLevel();
        actor.SetIdle();
    }

    /// <summary>
    /// A red fade comes at the start of Skill2. The hit and shake come 0.8 s later as SSpeed drops
    /// to 0.8, then 0.7 s pass before SSpeed, the heavy level and idle are restored.
    /// </summary>
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        yield return StartCoroutine(TryRunDash(0.1));
        RunAni("Skill2");
        FadeIn(0.1, new Color(1.0f, 0.0f, 0.0f), 1.1);
        SSpeed = 1.0f;
        yield return StartCoroutine(WaitSec(0.8));
        SSpeed = 0.8;
        actor.Shake(0.3, 4.0, 0.1);
        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.7));
        SSpeed = 1.0f;
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// MoveFront(0) is used instead of a dash, under skillCam. The hit lands 1.3 s in (0.5 + 0.8),
    /// and the default camera returns 0.5 s later.
    /// </summary>
    public override IEnumerator coSkill3(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront(0);
        ChangeCamera(this.skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        RunAni("Skill3");
        FadeIn(0.1, new Color(1.0f, 0.0f, 0.0f), 1.1);
        SSpeed = 1.0f;
        yield return StartCoroutine(WaitSec(0.5f));
        SSpeed = 0.8;
        yield return StartCoroutine(WaitSec(0.8));
        actor.Shake(0.3, 6.0, 0.15);
        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.5f));
        csDefaultCamera.instance.ReturnCamera();
        SSpeed = 1.0f;
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Two hits 0.4 s apart, each with heavyLevel 21, knockback 1.0 and damageRate 0.5, seen first
    /// through skill1Cam and then skillCam. The default camera returns right after the second hit,
    /// and cleanup waits 1.0 s more.
    /// </summary>
    public override IEnumerator coSkill4(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront(0.0f);
        ChangeCamera(this.skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
        RunAni("Skill4");
        FadeIn(0.1, new Color(0.0f, 0.0f, 0.7f), 1.1);
        // The cut-in effect plays only for the Me bloc and only outside a big-boss stage.
        if ((this.actor.bloc == eBlocType.Me) && (!csBattleManager.IsBigBossStage()))
        {
            this.actor.PlayEffect("Effect_hankyul_cut00", 0, 0, 0);
        }
        // SSpeed is 0.6 during the wind-up, 1.1 between the hits and 0.8 after the second hit,
        // until it is reset to 1.0.
        SSpeed = 0.6;
        yield return StartCoroutine(WaitSec(0.4));
        SSpeed = 1.1;
        DamageDesc dd = CreateAutoDamageDesc();
        dd.heavyLevel = 21;
        dd.knockback = 1.0;
        dd.damageRate = 0.5f;
        Damage(dd);
        actor.Shake(0.3, 6.0, 0.15);
        ChangeCamera(this.skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");
        yield return StartCoroutine(WaitSec(0.4));
        SSpeed = 0.8;
        actor.Shake(0.3, 6.0, 0.15);
        dd = CreateAutoDamageDesc();
        dd.heavyLevel = 21;
        dd.knockback = 1.0;
        dd.damageRate = 0.5f;
        Damage(dd);
        csDefaultCamera.instance.ReturnCamera();
        yield return StartCoroutine(WaitSec(1.0f));
        SSpeed = 1.0f;
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Runs when trans is positive. It plays the Skill3 clip and lands one hit 0.86 s in, then
    /// waits 1.14 s, so the skill lasts 2.0 s. Apart from the clip, it matches coSkill26.
    /// </summary>
    public IEnumerator coSkill16(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront(0.0f);
        RunAni("Skill3");
        yield return StartCoroutine(WaitSec(0.86));
        // The blur starts at the hit and is stopped after the 1.14 s follow-through, before EndCo.
        RunMotionBlur(0.4);
        actor.Shake(0.5, 7.0, 0.3);
        DamageDesc dd = CreateAutoDamageDesc();
        // Only heavyLevel and knockback are overridden, so damageRate keeps the value from
        // CreateAutoDamageDesc.
        dd.heavyLevel = 21;
        dd.knockback = 1.0;
        Damage(dd);
        yield return StartCoroutine(WaitSec(1.14));
        StopMotionBlur();
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Runs when trans is zero or below. It has the same 0.86 s and 1.14 s timing, blur, shake and
    /// damage as coSkill16, but plays the Skill1 clip.
    /// </summary>
    public IEnumerator coSkill26(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        actor.SetOverheavylevel(20);
        MoveFront(0.0f);
        RunAni("Skill1");
        yield return StartCoroutine(WaitSec(0.86));
        RunMotionBlur(0.4);
        actor.Shake(0.5, 7.0, 0.3);
        DamageDesc dd = CreateAutoDamageDesc();
        dd.heavyLevel = 21;
        dd.knockback = 1.0;
        Damage(dd);
        yield return StartCoroutine(WaitSec(1.14));
        StopMotionBlur();
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }
}
