/*
 * Scripts a third actor's combat, where every hit comes from a direct Damage call rather than a
 * bullet. InitRes registers effects and sounds. Init registers animation fade settings as JSON
 * strings, sets attackLen and builds three cameras. coAttack is a three-swing combo that runs a
 * short dash before each swing and builds a fresh DamageDesc for each hit. coActiveSkill1 runs
 * coSkill2 and coActiveSkill2 runs coSkill1, each after removing the queued attack step, and every
 * coroutine pairs StartCo with EndCo around a raised heavy level.
 */
using UnityEngine;
using System.Collections;

public class SCRx0406 : csScrActor
{
    /// <summary>
    /// Camera that coSkill1 switches to, built from (0, 1.3, -5.5).
    /// </summary>
    private csCameraActor skillCam;
    /// <summary>
    /// Camera that coSkill2 switches to, built from (0, 1.5, -7).
    /// </summary>
    private csCameraActor skill1Cam;
    private csCameraActor skill2Cam;

    public SCRx0406() { }

    /// <summary>
    /// The keys registered here are the ones passed later to PlayEffect and PlaySound. Fist sounds
    /// 1 and 2 alternate across the three swings.
    /// </summary>
    public override void InitRes()
    {
        InitResBasic();

        RegEffect("Effect_siwon_cut", "Effect_siwon_cut", true);
        RegEffect("Effect_siwon_s1_00", "Effect_siwon_s1_00", true);
        RegEffect("Effect_siwon_s1_01", "Effect_siwon_s1_01", true);
        RegEffect("Effect_common_s01", "Effect_common_s01", true);
        RegEffect("Effect_common_s04", "Effect_common_s04", true);
        RegEffect("Effect_siwon_s1_02", "Effect_siwon_s1_02", true);
        RegEffect("Effect_common_s17", "Effect_common_s17", true);
        RegSound("char_normal_hit_attack_fist_1");
        RegSound("char_normal_hit_attack_fist_2");
        RegSound("char_normal_skill_attack_hit");
    }

    public override void Init()
    {
        // Each RegAniFade takes two animation names and a JSON object with options such as
        // fadetime and starttime. Damaged00 is registered twice: once against default, and once
        // against itself with isreset true and ispass false.
        RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");
        RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        // The names ending in r point back at the plain attack clips through the aniname key, and
        // keep the same 0.01 fadetime and 0.0 starttime.
        RegAniFade("Attack00r", "default", "{ \"aniname\":\"Attack00\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack01r", "default", "{ \"aniname\":\"Attack01\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        RegAniFade("Attack02r", "default", "{ \"aniname\":\"Attack02\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        attackLen = 1.50;

        if (actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(+0.0f, 1.3f, -5.5f);
        }
        else
        {
            skillCam = CreateCam(+0.0f, 1.3f, -5.5f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(+0.00f, 1.5f, -7f);
        }
        else
        {
            skill1Cam = CreateCam(+0.00f, 1.5f, -7f);
        }


        if (actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam(+2f, 1.5f, -10.0f);
        }
        else
        {
            skill2Cam = CreateCam(+2f, 1.5f, -10.0f);
        }
    }

    // No.6 캔
    public override IEnumerator coAttack()
    {
        // 공격처리를 위한 코루틴 고유번호를 받습니다..
        int _coIndex = StartCo();

        // 코루틴 공격 스탭
        int _attackStep = actor.grup.attackStep;

        // Level 11 is held through the combo, while each hit carries heavyLevel 10.
        OverHeavyLevel(11);
        // Each swing starts only after its own TryRunDash(0.1) coroutine finishes, so dash time
        // adds to the timings below.
        yield return StartCoroutine(TryRunDash(0.1));
        RunAni("Attack00");
        PlaySound("char_normal_hit_attack_fist_1");
        // Counting only WaitSec time, the hits land 0.16 s after Attack00, 0.15 s after Attack01
        // and 0.2 s after Attack02. There are 0.25 s between each hit and the next dash, and the
        // coroutine ends 0.9 s after the last hit.
        yield return StartCoroutine(WaitSec(0.16));

        // A new DamageDesc is built for each hit, reset with Default() and filled with the same
        // values. Changing one swing means editing only its own block.
        var dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1.0f;
        dd.front = 1.5;
        dd.hitStun = 0.5;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.SlashAttack;
        dd.damageRate = 1.00;
        Damage(dd);

        // 한동작 줌 연결합니다 .
        actor.grup.NextStepAttack();

        yield return StartCoroutine(WaitSec(0.25));
        yield return StartCoroutine(TryRunDash(0.1));
        RunAni("Attack01");
        PlaySound("char_normal_hit_attack_fist_2");
        yield return StartCoroutine(WaitSec(0.15));

        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1.0f;
        dd.front = 1.5f;
        dd.hitStun = 0.5;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.SlashAttack;
        dd.damageRate = 1;
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.25));
        yield return StartCoroutine(TryRunDash(0.1));
        RunAni("Attack02");
        PlaySound("char_normal_hit_attack_fist_1");
        yield return StartCoroutine(WaitSec(0.2));

        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1.0f;
        dd.front = 1.5f;
        dd.hitStun = 0.5;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.SlashAttack;
        dd.damageRate = 1.0;
        Damage(dd);

        actor.SetDefaultHeavyLevel();
        yield return StartCoroutine(WaitSec(0.4));

        yield return StartCoroutine(WaitSec(0.5));
        actor.SetDefaultHeavyLevel();

        // EndCo comes only after both recovery waits, 0.4 s and 0.5 s, have passed.
        EndCo(_coIndex);
        CheckRunSpecialSkill();
    }

    /// <summary>
    /// Drops the queued attack step, then maps argIsAuto to call type 1 or 0. Each attr from 1 to 5
    /// runs coSkill2, and any other attr runs nothing.
    /// </summary>
    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = (eSkillCallType)((argIsAuto) ? 1 : 0);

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

    /// <summary>
    /// Same routing as coActiveSkill1, but every attr from 1 to 5 runs coSkill1.
    /// </summary>
    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = (eSkillCallType)((argIsAuto) ? 1 : 0);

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
    //강검시
    public override IEnumerator coSkill1(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();
        OverHeavyLevel(20);

        // The camera switches before the dash, so the dash is already framed by skillCam.
        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        yield return StartCoroutine(TryRunDash(0.1));
        RunAni("Skill1");
        if (actor.bloc == eBlocType.Me && !csBattleManager.IsBigBossStage())
        {
            actor.PlayEffect("Effect_siwon_cut", 0f, 0f, 0f);
        }
        // This actor's skill fades use the color (0.5, 0, 0.5).
        FadeIn(0.1, new Color(0.5f, 0.00f, 0.50f), 0.6);
        SSpeed = 0.7;
        actor.PlayEffect("Effect_siwon_s1_02");
        // After 0.6 s, the camera returns and the hit effect, hit sound, shake and slash hit all
        // fire together. SSpeed stays 0.7 until the 0.6 s recovery ends.
        yield return StartCoroutine(WaitSec(0.6));

        csDefaultCamera.instance.ReturnCamera();
        actor.PlayEffect("Effect_common_s17");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
        SSpeed = 0.7;

        actor.Shake(0.4, 7.0, 0.3);

        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5;
        dd.heavyLevel = 21;
        dd.knockback = 1.0;
        dd.tag = DamageDesc.eDamageTag.SlashAttack;

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.6));
        SSpeed = 1;
        // Here EndCo runs before DefaultHeavyLevel, while the other coroutines reset the level
        // first.
        EndCo(_coIndex);
        DefaultHeavyLevel();
        actor.SetIdle();
    }

    //강무시
    public override IEnumerator coSkill2(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);

        // The dash runs before the camera change here, the reverse of coSkill1.
        yield return StartCoroutine(TryRunDash(0.1));
        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        RunAni("Skill2");

        FadeIn(0.1, new Color(0.5f, 0.00f, 0.50f), 0.7);

        SSpeed = 0.7;

        // The opening effects and the hit sound fire with the animation. The damage itself waits
        // 0.6 s.
        actor.PlayEffect("Effect_common_s01");
        actor.PlayEffect("Effect_common_s04");
        actor.PlayEffect("Effect_siwon_s1_00");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1f, 0.6f, 0.6f);
        yield return StartCoroutine(WaitSec(0.6));

        // Timeline after the dash: the camera returns and the hit lands at 0.6 s, SSpeed resets at
        // 0.8, and the heavy level resets at 1.3, just before EndCo.
        csDefaultCamera.instance.ReturnCamera();
        SSpeed = 0.7;

        actor.Shake(0.4, 7.0, 0.3);

        actor.PlayEffect("Effect_siwon_s1_01");

        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5;
        dd.heavyLevel = 21;
        dd.knockback = 1.0;
        dd.tag = DamageDesc.eDamageTag.SlashAttack;

        Damage(dd);

        yield return StartCoroutine(WaitSec(0.2));

        SSpeed = 1;

        yield return StartCoroutine(WaitSec(0.5));
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }

    //내재기 강무화시
    public override IEnumerator coSkill3(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);

        yield return StartCoroutine(TryRunDash(0.1));
        RunAni("Skill3");
        // Damage runs right after RunAni with no wait, so the hit lands as Skill3 starts. The
        // level resets at 0.6 s and the skill ends at 1.3.
        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.6));
        actor.SetDefaultHeavyLevel();

        yield return StartCoroutine(WaitSec(0.7));

        EndCo(_coIndex);
        actor.SetIdle();
    }

    //강기시
    public override IEnumerator coSkill4(eSkillCallType argCallType)
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);

        yield return StartCoroutine(TryRunDash(0.1));
        RunAni("Skill4");
        // Same shape as coSkill3 but with Skill4: the hit lands immediately, the level resets at
        // 0.6 s, and the skill ends at 1.3.
        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd);

        yield return StartCoroutine(WaitSec(0.6));
        actor.SetDefaultHeavyLevel();

        yield return StartCoroutine(WaitSec(0.7));

        EndCo(_coIndex);
        actor.SetIdle();
    }
}
