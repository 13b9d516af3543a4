/*
 * Drives one combat character as Unity coroutines on top of csScrActor: InitRes registers the
 * effect and sound names its sequences play, and Init registers animation fade settings and builds
 * three cameras kept in fields. coAttack runs a three-hit combo, while coActiveSkill1 and
 * coActiveSkill2 remove the actor's attack step from its group and, for attribute values 1 to 5,
 * wait on coSkill1 or coSkill3. Each sequence brackets its work between StartCo and EndCo with the
 * index StartCo returned. Each one raises the actor's heavy level at its start and calls
 * SetDefaultHeavyLevel near its end. The skills finish with SetIdle, and coAttack finishes with
 * CheckRunSpecialSkill.
 */
using UnityEngine;
using System.Collections;

public class SCRx0107 : csScrActor
{
    /// <summary>
    /// Cameras built once in Init and handed to ChangeCamera by the skills; skillCam opens coSkill1
    /// and coSkill3, skill1Cam takes over midway through coSkill1.
    /// </summary>
    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;
    /// <summary>
    /// Registers the effect and sound names played below; some entries pass a second name and a
    /// true flag, the others only the name.
    /// </summary>
    public override void InitRes()
    {
        InitResBasic();
        RegEffect("Effect_justin_attack00");
        RegEffect("Effect_justin_attack01");
        RegEffect("Effect_Slash_00_attack01");
        RegEffect("Effect_Rocky_Skill02", "Effect_Rocky_Skill02", true);
        RegEffect("Effect_justin_cut", "Effect_justin_cut", true);
        RegEffect("Effect_justin_cut01", "Effect_justin_cut01", true);
        RegEffect("Effect_justin_s1_01", "Effect_justin_s1_01", true);
        RegEffect("Effect_common_s04", "Effect_common_s04", true);
        RegEffect("Effect_common_s13", "Effect_common_s13", true);
        RegEffect("Effect_Kelly_skill2_00", "Effect_Kelly_skill2_00", true);
        RegEffect("Effect_justin_s3_00", "Effect_justin_s3_00", true);
        RegEffect("Effect_landing01");
        RegSound("char_normal_hit_attack_club_1");
        RegSound("char_normal_hit_attack_club_2");
        RegSound("char_normal_skill_defence_protect");
    }
    public override void Init()
    {
        // Fade settings keyed by a pair of animation names, given as JSON text; the
        // Damaged00-to-Damaged00 pair adds isreset true, ispass false and a later start of 0.2.
        RegAniFade("Damaged00", "default", @"{ ""fadetime"" : 0.05, ""starttime"" : 0.1 }");
        RegAniFade("Damaged00", "Damaged00", @"{ ""fadetime"" : 0.05, ""isreset"": true, ""ispass"": false, ""starttime"" : 0.2 }");
        RegAniFade("Attack00", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
        RegAniFade("Attack01", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");
        RegAniFade("Attack02", "default", @"{ ""fadetime"" : 0.01, ""starttime"" : 0.0 }");

        attackLen = 1.5f;

        // For eBlocType.Me and for every other bloc the offset is (0, 1.3, -5.5).
        if(actor.bloc == eBlocType.Me)
        {
            skillCam = CreateCam(0, 1.3f, -5.5f);
        }else
        {
            skillCam = CreateCam(0, 1.3f, -5.5f);
        }

        // skill1Cam sits at z -7 and skill2Cam at z -10.5, each farther back than skillCam's -5.5,
        // with the same x and y for both blocs.
        if(actor.bloc == eBlocType.Me)
        {
            skill1Cam = CreateCam(0, 1.3f, -7f);
        }
        else
        {
            skill1Cam = CreateCam(0, 1.3f, -7f );
        }

        if(actor.bloc == eBlocType.Me)
        {
            skill2Cam = CreateCam(0, 1.3f, -10.5f);
        }
        else
        {
            skill2Cam = CreateCam(0, 1.3f, -10.5f );
        }
    }
    /// <summary>
    /// Three swings, each preceded by TryRunDash. Timeline after each animation starts: the first
    /// hit lands after waits of 0.16 + 0.04 = 0.2, the second after 0.2, the third after 0.23. The
    /// heavy level is restored 0.56 after the third hit, and EndCo follows 0.5 later.
    /// </summary>
    public override IEnumerator coAttack()
    {
        // The returned index must be passed back to EndCo before the coroutine finishes.
        int _coIndex = StartCo();
        int _attackStep = actor.grup.attackStep;

        // Level 15 holds for the whole combo until SetDefaultHeavyLevel after the third hit.
        actor.SetOverheavylevel(15);

        yield return StartCoroutine(TryRunDash(0.1));

        RunAni("Attack00");
        actor.PlayEffect("Effect_Slash_00_attack01", csActor2.ePlayEffectAttackType.My, 1, Vector3.zero, Vector3.zero, false, 0);
        actor.PlaySound("char_normal_hit_attack_club_1");
        yield return StartCoroutine(WaitSec(0.16));
        // The group advances its attack step only once, between the first swing's effect and its
        // damage.
        actor.grup.NextStepAttack();
        yield return StartCoroutine(WaitSec(0.04));

        actor.PlayEffect("Effect_justin_attack00");
        // Default fills the descriptor, then the same overrides are applied to all three hits:
        // knockback 0.2, back -1, front 1.5, hitStun 0.5, heavyLevel 10, blunt tag and rate 1.
        DamageDesc dd;
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.33));

        yield return StartCoroutine(TryRunDash(0.1));

        RunAni("Attack01");
        actor.PlayEffect("Effect_Slash_00_attack01", csActor2.ePlayEffectAttackType.My, 1, Vector3.zero, Vector3.zero, false, 0);
        actor.PlaySound("char_normal_hit_attack_club_2");
        yield return StartCoroutine(WaitSec(0.2));

        actor.PlayEffect("Effect_justin_attack01");
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.33));

        yield return StartCoroutine(TryRunDash(0.1));

        RunAni("Attack02");
        actor.PlayEffect("Effect_Slash_00_attack01", csActor2.ePlayEffectAttackType.My, 1, Vector3.zero, Vector3.zero, false, 0);
        actor.PlaySound("char_normal_hit_attack_club_1");
        yield return StartCoroutine(WaitSec(0.23));

        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2;
        dd.back = -1f;
        dd.front = 1.5f;
        dd.hitStun = 0.5f;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        dd.damageRate = 1;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.56));
        // Restored before the final 0.5 wait, so the actor is back at its default level while the
        // coroutine is still counted as running.
        actor.SetDefaultHeavyLevel();

		yield return StartCoroutine(WaitSec(0.5));
        EndCo(_coIndex);

        // Runs after EndCo, so the special-skill check sees this coroutine as ended.
        CheckRunSpecialSkill();
    }
    /// <summary>
    /// Removes this actor's attack step from its group by order index, then turns argIsAuto into a
    /// call type. Attributes 1 to 5 all wait on coSkill1; any other value runs no skill and ends at
    /// once.
    /// </summary>
    public override IEnumerator coActiveSkill1(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;

        switch(actor.attr)
        {
            case 1:
                yield return StartCoroutine(coSkill1( _callType ));
                break;
            case 2:
                yield return StartCoroutine(coSkill1( _callType ));
                break;
            case 3:
                yield return StartCoroutine(coSkill1( _callType ));
                break;
            case 4:
                yield return StartCoroutine(coSkill1( _callType ));
                break;
            case 5:
                yield return StartCoroutine(coSkill1( _callType ));
                break;
        }
        yield break;
    }
    /// <summary>
    /// Same flow as coActiveSkill1, but attributes 1 to 5 wait on coSkill3 instead.
    /// </summary>
    public override IEnumerator coActiveSkill2(bool argIsAuto)
    {
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        eSkillCallType _callType = argIsAuto ? eSkillCallType.Auto : eSkillCallType.Manual;

        switch(actor.attr)
        {
            case 1:
                yield return StartCoroutine(coSkill3( _callType ));
                break;
            case 2:
                yield return StartCoroutine(coSkill3( _callType ));
                break;
            case 3:
                yield return StartCoroutine(coSkill3( _callType ));
                break;
            case 4:
                yield return StartCoroutine(coSkill3( _callType ));
                break;
            case 5:
                yield return StartCoroutine(coSkill3( _callType ));
                break;
        }
        yield break;
    }

    /// <summary>
    /// The attack step is removed here as well, so it is removed whether the skill is entered
    /// directly or through coActiveSkill1. The damage lands after waits of 0.4 + 0.2 + 0.3 = 0.9
    /// from the Skill1 animation start. The camera swaps from skillCam to skill1Cam at 0.6, and the
    /// default camera returns just before the hit.
    /// </summary>
    public override IEnumerator coSkill1( eSkillCallType argCallType )
    {
        int _coIndex = StartCo();

        actor.grup.RemoveStep(actor.attackStepOrderIndex);
        actor.SetOverheavylevel(20);

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        yield return StartCoroutine(TryRunDash(0.15));

        RunAni("Skill1");

        // The cut-in effect plays only for the player's own bloc and only outside big boss stages.
        if(actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        { 
            actor.PlayEffect("Effect_justin_cut", 0, 0, 0);
        }
        FadeIn(0.3, new Color(0, 0, 0.5f), 0.9);

        // Held at 0.7 from here until it is set back to 1 just after the hit.
        SSpeed = 0.7;

        yield return StartCoroutine(WaitSec(0.4));
        SSpeed = 0.7;

        yield return StartCoroutine(WaitSec(0.2));

        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");
        actor.PlayEffect("Effect_Rocky_Skill02", csActor2.ePlayEffectAttackType.My, 1, Vector3.zero, Vector3.zero, false, 0);

        yield return StartCoroutine(WaitSec(0.3));
        csDefaultCamera.instance.ReturnCamera();

        actor.PlayEffect("Effect_justin_s1_01", 0, 0, 0);
        actor.PlayEffect("Effect_common_s04", 0, 0, 0);
        actor.PlayEffect("Effect_common_s13", 0, 0, 0);
        actor.Shake(0.4, 7f, 0.3);

        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_defence_protect", true, 1, 0.6f, 0.6f);

        // Starts from the auto descriptor and overrides hitStun 0.5, heavyLevel 21, knockback 1
        // and the blunt tag.
        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5f;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        Damage(dd);
        yield return StartCoroutine(WaitSec(0.1));
        SSpeed = 1;
        actor.PlayEffect("Effect_landing01", 0, 0, 1.2);

        yield return StartCoroutine(WaitSec(0.4));
        // EndCo comes before the heavy level reset and SetIdle, the reverse of coAttack's order.
        EndCo(_coIndex);
        actor.SetDefaultHeavyLevel();
        actor.SetIdle();
    }
    /// <summary>
    /// A camera-less skill: it moves with MoveFront(0), fades to blue and hits 0.4 after Skill2
    /// starts, using the same overrides as coSkill1, then waits 1 before restoring the heavy level.
    /// </summary>
    public override IEnumerator coSkill2( eSkillCallType argCallType )
    {
        int _coIndex = StartCo();

        actor.SetOverheavylevel(20);
        MoveFront(0);

        RunAni("Skill2");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", true, 1, 0.6f, 0.6f);
        FadeIn(0.3, new Color(0, 0, 1f), 0.7);
        yield return StartCoroutine(WaitSec(0.4));

        actor.Shake(0.4, 7f, 0.3);

        DamageDesc dd = CreateAutoDamageDesc();
        dd.hitStun = 0.5f;
        dd.heavyLevel = 21;
        dd.knockback = 1;
        dd.tag = DamageDesc.eDamageTag.BluntAttack;
        Damage(dd);
        yield return StartCoroutine(WaitSec(1));
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }
    /// <summary>
    /// Speed drops to 0.7, then to 0.6 after 0.04, and motion blur starts 0.3 in. The default
    /// camera returns at 0.4, and the unmodified auto descriptor hits at that same moment. Blur and
    /// speed reset 0.4 later, and the heavy level is restored after a further 0.6.
    /// </summary>
    public override IEnumerator coSkill3( eSkillCallType argCallType )
    {
        int _coIndex = StartCo();

        ChangeCamera(skillCam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");

        actor.SetOverheavylevel(20);
        MoveFront(0);

        RunAni("Skill3");

        // Same gate as coSkill1: the cut-in plays only for the player's bloc outside big boss
        // stages.
        if(actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_justin_cut01", 0, 0, 0);
        }
        FadeIn(0.3, new Color(0, 0, 0), 0.7);

        SSpeed = 0.7;
        yield return StartCoroutine(WaitSec(0.04));
        SSpeed = 0.6;

        RunMotionBlur(0.3);

        yield return StartCoroutine(WaitSec(0.26));

        actor.Shake(0.4, 7f, 0.3);
        actor.PlayEffect("Effect_justin_s3_00", 0, 0, 0);
        actor.PlayEffect("Effect_Kelly_skill2_00", 0, 0, 0);
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_defence_shield", true, 1, 0.6f, 0.6f);

        yield return StartCoroutine(WaitSec(0.1));
        csDefaultCamera.instance.ReturnCamera();

        DamageDesc dd = CreateAutoDamageDesc();
        Damage(dd); 

        yield return StartCoroutine(WaitSec(0.4));
        StopMotionBlur();
        SSpeed = 1f;

        yield return StartCoroutine(WaitSec(0.6));
        actor.SetDefaultHeavyLevel();

        EndCo(_coIndex);
        actor.SetIdle();
    }
}
