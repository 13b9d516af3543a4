/*
 * Drives a melee combat character on csScrActor: InitRes registers effect and sound keys, and Init
 * sets fade rules, the attack length and three skill cameras. The basic attack is a three-step
 * chain that dashes before each step and applies damage directly with a hand-built DamageDesc. The
 * two skills switch camera, vary SSpeed and land one hit from CreateAutoDamageDesc with raised
 * stun, heavy level and knockback. Which skill each coActiveSkill entry starts depends on attr,
 * and every move runs between StartCo and EndCo.
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

public class SCRx0708 : csScrActor
{
    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;

    public SCRx0708()
    {
    }

    public override void InitRes()
    {
        InitResBasic();

        //이펙트 리소스 
        RegEffect("Effect_jiang_cut", "Effect_jiang_cut", true);
        RegEffect("Effect_jiang_cut01", "Effect_jiang_cut01", true);
        RegEffect("Effect_jiang_s1_00", "Effect_jiang_s1_00", true);
        RegEffect("Effect_jiang_s1_01", "Effect_jiang_s1_01", true);
        RegEffect("Effect_common_s3_01", "Effect_common_s3_01", true);
        RegEffect("Effect_jiang_s2_00", "Effect_jiang_s2_00", true);
        RegEffect("Effect_jiang_s2_01", "Effect_jiang_s2_01", true);
        RegEffect("Effect_common_s11", "Effect_common_s11", true);
        RegEffect("Effect_landing01", "Effect_landing01", true);

        RegSound("char_normal_hit_attack_club_1");
        RegSound("char_normal_hit_attack_club_2");
        RegSound("char_normal_skill_attack_hit");
    }

    public override void Init()
    {
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
        RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        // Each r key carries an aniname field naming its unsuffixed clip, so Attack00r to
        // Attack02r register fade rules under their own keys for the Attack00 to Attack02 clips.
        RegAniFade("Attack00r", "default", "{ \"aniname\":\"Attack00\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack01r", "default", "{ \"aniname\":\"Attack01\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack02r", "default", "{ \"aniname\":\"Attack02\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");

        attackLen = 1500f / 1000;

        // Every camera gets the same position in both bloc branches, so bloc changes no camera
        // here. coSkill2 uses skillCam and coSkill1 uses skill1Cam.
        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(1.0f, 1.3f, -6.5f);
        }
        else
        {
            skillCam = CreateCam(1.0f , 1.3f, -6.5f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(0.0f, 1.3f, -5.5f);
        }
        else
        {
            skill1Cam = CreateCam(0.0f, 1.3f, -5.5f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam(-3.0f, 1.3f, -8.0f);
        }
        else
        {
            skill2Cam = CreateCam(-3.0f, 1.3f, -8.0f);
        }
    }

    /// <summary>
    /// Each step calls TryRunDash(0.1), starts its clip, waits and then calls Damage, so the hits
    /// land 0.2, 0.16 and 0.23 seconds into Attack00, Attack01 and Attack02. After the last hit the
    /// heavy level resets at 0.37 seconds and the chain ends 0.5 seconds later, with the waits
    /// summing to 1.9 seconds.
    /// </summary>
    public override IEnumerator coAttack()
    {
        var _coIndex = StartCo();
        var _attackStep = actor.grup.attackStep;
        actor.SetOverheavylevel(15);
        yield return StartCoroutine(TryRunDash(100 / 1000f));
        RunAni("Attack00");

        actor.PlaySound("char_normal_hit_attack_club_1");
        yield return StartCoroutine(WaitSec(Mathf.Max(0, 370 - 210) / 1000f));

        // grup moves to its next attack step before the first hit lands.
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (40 - 0)) / 1000f));

        DamageDesc dd;
        // Default is called on each new description before the fields are set, so these values
        // replace its defaults. Knockback 0.2, back -1, front 1.5, hitStun 0.5, heavy level 10 and
        // the blunt tag are the same for all three hits.
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 200 / 1000f;
        dd.back = -1;
        dd.front = 1.5f;
        dd.hitStun = 500 / 1000f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        Damage(dd);
        dd.damageRate = 1.0f;
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (200)) / 1000f));

        yield return StartCoroutine(TryRunDash(100 / 1000f));
        RunAni("Attack01");

        actor.PlaySound("char_normal_hit_attack_club_2");
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (160)) / 1000f));

        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 200 / 1000f;
        dd.back = -1;
        dd.front = 1.5f;
        dd.hitStun = 500 / 1000f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1.0f;
        Damage(dd);

        yield return StartCoroutine(WaitSec(Mathf.Max(0, (340 - 100)) / 1000f));

        yield return StartCoroutine(TryRunDash(100 / 1000f));
        RunAni("Attack02");

        actor.PlaySound("char_normal_hit_attack_club_1");
        yield return StartCoroutine(WaitSec(Mathf.Max(0, (900 - 670)) / 1000f));

        actor.Shake(200 / 1000f, 4, 0.2f);
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 200 / 1000f;
        dd.back = -1;
        dd.front = 1.5f;
        dd.hitStun = 500 / 1000f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1.0f;
        Damage(dd);
        yield return StartCoroutine(WaitSec(Mathf.Max(0, 1400 - 1030) / 1000f));

        actor.SetDefaultHeavyLevel();
        yield return StartCoroutine(WaitSec(Mathf.Max(0, 1900 - 1400) / 1000f));


        EndCo(_coIndex);
        CheckRunSpecialSkill();
    }

    /// <summary>
    /// After removing this actor's step from grup, attr 3 and 5 run coSkill1 and attr 1, 2 and 4
    /// run coSkill2; other attr values run nothing.
    /// </summary>
    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        var _callType = argIsAuto ? eSkillCallType.AUTO : eSkillCallType.ISUSER;
        switch (actor.attr)
        {
            case 1: yield return StartCoroutine(coSkill2(_callType)); break;
            case 2: yield return StartCoroutine(coSkill2(_callType)); break;
            case 3: yield return StartCoroutine(coSkill1(_callType)); break;
            case 4: yield return StartCoroutine(coSkill2(_callType)); break;
            case 5: yield return StartCoroutine(coSkill1(_callType)); break;
        }
    }

    /// <summary>
    /// Routed the other way from coActiveSkill1: attr 1 and 4 run coSkill1 and attr 2, 3 and 5 run
    /// coSkill2, so attr 2 reaches coSkill2 from either entry.
    /// </summary>
    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        var _callType = argIsAuto ? eSkillCallType.AUTO : eSkillCallType.ISUSER;
        switch (actor.attr)
        {
            case 1: yield return StartCoroutine(coSkill1(_callType)); break;
            case 2: yield return StartCoroutine(coSkill2(_callType)); break;
            case 3: yield return StartCoroutine(coSkill2(_callType)); break;
            case 4: yield return StartCoroutine(coSkill1(_callType)); break;
            case 5: yield return StartCoroutine(coSkill2(_callType)); break;
        }
    }

    /// <summary>
    /// After the dash, SSpeed is 1 for 0.2 seconds and 0.7 for 0.4 seconds, then the camera returns
    /// and Effect_landing01 plays. 0.1 seconds later the impact effects, shake and Damage follow,
    /// 0.7 seconds after Skill1 starts. SSpeed returns to 1 after 0.33 more seconds, and the skill
    /// ends 0.2 seconds after that.
    /// </summary>
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        var _coIndex = StartCo();

        actor.SetOverheavylevel(20);

        // The camera switches before the dash, so the dash already plays under skill1Cam.
        ChangeCamera(skill1Cam);
        yield return StartCoroutine(TryRunDash(200 / 1000f));
        RunAni("Skill1");
        if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_jiang_cut01", 0, 0, 0);
        }
        FadeIn(100 / 1000f, new Color(0.5f, 0, 51 / 255f), 900 / 1000f);

        SSpeed = 1;
        yield return StartCoroutine(WaitSec((Mathf.Max(0, 410 - 210)) / 1000f));

        SSpeed = 0.7f;
        yield return StartCoroutine(WaitSec((Mathf.Max(0, 820 - 420)) / 1000f));

        csDefaultCamera.instance.ReturnCamera();


        actor.PlayEffect("Effect_landing01");
        yield return StartCoroutine(WaitSec(0.1f));
        actor.PlayEffect("Effect_jiang_s1_00");
        actor.PlayEffect("Effect_jiang_s1_01");
        actor.Shake(400 / 1000f, 7, 0.35f);

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit");
        // The auto description is adjusted before Damage: hitStun 0.5, heavy level 21 and
        // knockback 1.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 500 / 1000f;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        Damage(dd);


        yield return StartCoroutine(WaitSec((Mathf.Max(0, 1280 - 950)) / 1000f));
        SSpeed = 1f;

        yield return StartCoroutine(WaitSec((Mathf.Max(0, 1800 - 1600)) / 1000f));

        //low : 11, mid : 16, high : 21
        actor.SetDefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }

    /// <summary>
    /// Plays a camera sound and dashes, then keeps SSpeed at 1 for 0.3 seconds and at 0.7 for 0.46
    /// seconds. The camera returns and the hit lands 0.76 seconds after Skill2 starts.
    /// Effect_common_s11 follows 0.1 seconds later, and SSpeed stays 0.7 until the end, 0.54
    /// seconds after that.
    /// </summary>
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        var _coIndex = StartCo();
        OverHeavyLevel(20);

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        yield return StartCoroutine(TryRunDash(200 / 1000f));

        RunAni("Skill2");
        if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_jiang_cut", 0, 0, 0);

        }
        FadeIn(100 / 1000f, new Color(0.5f, 0, 51 / 255f), 900 / 1000f);

        SSpeed = 1;
        yield return StartCoroutine(WaitSec((Mathf.Max(0, 510 - 210)) / 1000f));

        SSpeed = 0.7f;
        yield return StartCoroutine(WaitSec((Mathf.Max(0, 820 - 360)) / 1000f));



        csDefaultCamera.instance.ReturnCamera();
        actor.Shake(400 / 1000f, 7, 0.35f);
        actor.PlayEffect("Effect_jiang_s2_00");
        actor.PlayEffect("Effect_jiang_s2_01");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit");
        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 500 / 1000f;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        Damage(dd);

        yield return StartCoroutine(WaitSec(Mathf.Max(0, 890 - 790) / 1000f));


        actor.PlayEffect("Effect_common_s11");

        yield return StartCoroutine(WaitSec((Mathf.Max(0, 1390 - 850)) / 1000f));


        SSpeed = 1f;
        DefaultHeavyLevel();
        EndCo(_coIndex);
        actor.SetIdle();
    }
}
