/*
 * Defines a melee combat character as a csScrActor subclass. InitRes registers effects and sounds;
 * some keys are aliases of another resource and some are ten-instance registrations. Init
 * registers fade rules, the attack range and five cameras. coAttack is a three-hit combo that
 * builds its own DamageDesc for each hit. coActiveSkill1 chooses coSkill1 or coSkill2 by
 * actor.attr, and coActiveSkill2 chooses coSkill3. Each skill switches to one or two cameras,
 * calls FadeIn, lowers SSpeed and deals one damage pass with heavyLevel 21. It then restores
 * SSpeed and the heavy level, ends its co and sets the actor idle.
 */
using UnityEngine;

public class SCRx0602 : csScrActor
{
    csCameraActor skillCam;
    csCameraActor skill1Cam;
    csCameraActor skill2Cam;
    csCameraActor skill3Cam;
    csCameraActor skill4Cam;

    // Use this for initialization
    public SCRx0602() { }

    /// <summary>
    /// Registers sixteen single effects and three multi-instance effects after InitResBasic, then
    /// three sounds.
    /// </summary>
    public override void InitRes()
    {
        //  기본 리소스 등록 (사운드/이펙트/총알)
        this.InitResBasic();

        // 공격 이펙트
        this.RegEffect("attack_tail00", "Effect_attack_tail03", true);        
        // attack_tail00, 01 and 02 are three keys for the same Effect_attack_tail03 resource.
        // coAttack plays only the attack_tail00 key, on all three hits.
        this.RegEffect("Effect_lawn_attack00", "Effect_lawn_attack00", true);
        this.RegEffect("attack_tail01", "Effect_attack_tail03", true);
        this.RegEffect("Effect_lawn_attack01", "Effect_lawn_attack01", true);
        this.RegEffect("attack_tail02", "Effect_attack_tail03", true);
        this.RegEffect("Effect_lawn_attack02", "Effect_lawn_attack02", true);

        // 사슬검 스킬 이펙트 
        this.RegEffect("Effect_lawn_cut", "Effect_lawn_cut", true);
        this.RegEffect("Effect_lawn_cut01", "Effect_lawn_cut01", true);
        this.RegEffect("Effect_lawn_s3_03", "Effect_lawn_s3_03", true);
        this.RegEffect("Effect_lawn_s3_04", "Effect_lawn_s3_04", true);
        // 먼지
        this.RegEffect("Effect_lawn_s3_00", "Effect_lawn_s3_00", true);
        // spear1
        this.RegEffect("Effect_lawn_s3_01", "Effect_lawn_s3_01", true);
        this.RegEffect("Effect_lawn_s3_02", "Effect_lawn_s3_02", true);
        // spear
        this.RegEffect("Effect_lawn_s3_05", "Effect_lawn_s3_05", true);
        // spear2
        this.RegEffect("Effect_lawn_s3_10", "Effect_lawn_s3_10", true); 
        // spear hit
        this.RegEffectMulty("Effect_common_s3_01", "Effect_common_s3_01", 10, true);        
        this.RegEffectMulty("Effect_common_s15", "Effect_common_s15", 10, true);


        this.RegEffect("Effect_lawn_s2_00", "Effect_lawn_s2_00", true);
        // Effect_lawn_s2_01, Effect_common_s3_01 and Effect_common_s15 are registered ten at a
        // time. They are the three effects coSkill1 plays through PlayEffectAutoTargets.
        this.RegEffectMulty("Effect_lawn_s2_01", "Effect_lawn_s2_01", 10, true);

        // char_normal_skill_attack_hit is also the looping sound that coSkill1 and coSkill2 play
        // through csMusicManager.
        this.RegSound("char_normal_hit_attack_sword_1");
        this.RegSound("char_normal_hit_attack_sword_2");
        this.RegSound("char_normal_skill_attack_hit");
    }

    /// <summary>
    /// Every camera block reads actor.bloc, so actor must already be set when Init runs.
    /// </summary>
    public override void Init()
    {
        // ---------------------------------------------------------------
        // Regist Ani Fade

        //  데미지 애니
        this.RegAniFade("Damaged00", "default", "{ \"fadetime\" : 0.05, \"starttime\" : 0.1 }");
        this.RegAniFade("Damaged00", "Damaged00", "{ \"fadetime\" : 0.05, \"isreset\": true, \"ispass\": false, \"starttime\" : 0.2 }");

        //  공격 애니
        this.RegAniFade("Attack00", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        this.RegAniFade("Attack01", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        this.RegAniFade("Attack02", "default", "{ \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        // The keys ending in r carry an aniname field naming the base animation, so each one pairs
        // with Attack00, Attack01 or Attack02 under a separate key.
        this.RegAniFade("Attack00r", "default", "{ \"aniname\":\"Attack00\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        this.RegAniFade("Attack01r", "default", "{ \"aniname\":\"Attack01\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");
        this.RegAniFade("Attack02r", "default", "{ \"aniname\":\"Attack02\", \"fadetime\" : 0.01, \"starttime\" : 0.0 }");

        //  공격 거리
        this.attackLen = 1.5;


        // ---------------------------------------------------------------
        //  카메라
        if (actor.bloc == eBlocType.Me)
        {            
            // In every camera block here both branches pass identical offsets, so actor.bloc
            // changes no camera. Editing only one branch would make the sides differ.
            skillCam = this.CreateCam(0f, 1.3f, -8f);
        }
        else
        {            
            skillCam = this.CreateCam(0f, 1.3f, -8f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill1Cam = this.CreateCam(0f, 1.3f, -6f);
        }
        else
        {
            skill1Cam = this.CreateCam(0f, 1.3f, -6f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            // skill2Cam opens both coSkill1 and coSkill3. skill3Cam and skill4Cam are only reached
            // as their second, Follow switch, and skill1Cam is used by coSkill2.
            skill2Cam = this.CreateCam(-2f, 1.6f, -12f);
        }
        else
        {
            skill2Cam = this.CreateCam(-2f, 1.6f, -12f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill3Cam = this.CreateCam(0f, 1.8f, -15f);
        }
        else
        {
            skill3Cam = this.CreateCam(0f, 1.8f, -15f);
        }

        if (actor.bloc == eBlocType.Me)
        {
            skill4Cam = this.CreateCam(6f, 2.0f, -12f);
        }
        else
        {
            skill4Cam = this.CreateCam(6f, 2.0f, -12f);
        }
    }

    /// <summary>
    /// Each hit starts with TryRunDash(0.1), and all three hits use the same damage values. Timing
    /// within each hit, from its animation start: effect and sound at 0.1 s, damage at 0.16, 0.13
    /// and 0.20 s. The first two hits last 0.40 s each before the next dash. After the third
    /// animation starts, the heavy level resets at 0.60 and again at 1.10. The combo holds heavy
    /// level 15 while each hit carries heavyLevel 10.
    /// </summary>
    public override System.Collections.IEnumerator coAttack()
    {
        //  co 시작 (co 중첩 막음)
        int _coIndex = this.StartCo();

        //  스탭
        int _attackStep = actor.grup.attackStep;

        //  무거움 레벨 15
        this.OverHeavyLevel(15);

        //  대쉬
        yield return this.StartCoroutine(this.TryRunDash(0.1));

        //	모션 재생
        this.RunAni("Attack00");

        yield return this.StartCoroutine(this.WaitSec(0.1));

        
        // The trail is played through the longer PlayEffect overload with My and zero vectors,
        // before the per-hit effect and sound.
        actor.PlayEffect("attack_tail00", csActor2.ePlayEffectAttackType.My, 1d, new Vector3(), new Vector3(), false, 0);
        //	이펙트 재생
        actor.PlayEffect("Effect_lawn_attack00");
        actor.PlaySound("char_normal_hit_attack_sword_1");

        //  대기
        yield return this.StartCoroutine(this.WaitSec(0.06));

        //  데미지
        DamageDesc dd = new DamageDesc();
        // Default() runs before the overrides. Every hit sets knockback 0.2, back -1, front 1.5,
        // hitStun 0.5, heavyLevel 10, the LightAttack tag and damageRate 1.
        dd.Default();
        dd.knockback = 0.2d;
        dd.back = -1d;
        dd.front = 1.5d;
        dd.hitStun = 0.5d;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.LightAttack;
        dd.damageRate = 1d;
        // Damage is applied before NextStepAttack, so the group step advances only after the first
        // hit's damage. The later hits do not advance it.
        this.Damage(dd);

        //	next step attack 입력
        actor.grup.NextStepAttack();

        yield return this.StartCoroutine(this.WaitSec(0.24));

        // Each later hit repeats the 0.1 dash before its animation.
        yield return this.StartCoroutine(this.TryRunDash(0.1));

        //	모션 재생
        this.RunAni("Attack01");

        yield return this.StartCoroutine(this.WaitSec(0.1));

        actor.PlayEffect("attack_tail00", csActor2.ePlayEffectAttackType.My, 1d, new Vector3(), new Vector3(), false, 0);
        //	이펙트 재생
        actor.PlayEffect("Effect_lawn_attack01");
        actor.PlaySound("char_normal_hit_attack_sword_2");

        //  대기
        yield return this.StartCoroutine(this.WaitSec(0.03));

        //  데미지
        dd = new DamageDesc();
        // A new DamageDesc is created for every hit, so no object is shared between the three
        // Damage calls.
        dd.Default();
        dd.knockback = 0.2d;
        dd.back = -1d;
        dd.front = 1.5d;
        dd.hitStun = 0.5d;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.LightAttack;
        dd.damageRate = 1d;
        this.Damage(dd);

        yield return this.StartCoroutine(this.WaitSec(0.27));

        yield return this.StartCoroutine(this.TryRunDash(0.1));

        //	모션 재생
        this.RunAni("Attack02");
        
        //	대기
        yield return this.StartCoroutine(this.WaitSec(0.1));

        actor.PlayEffect("attack_tail00", csActor2.ePlayEffectAttackType.My, 1d, new Vector3(), new Vector3(), false, 0);
        //	이펙트 재생
        actor.PlayEffect("Effect_lawn_attack02");
        actor.PlaySound("char_normal_hit_attack_sword_1");

        //  대기
        yield return this.StartCoroutine(this.WaitSec(0.1));

        //  데미지
        dd = new DamageDesc();
        dd.Default();
        dd.knockback = 0.2d;
        dd.back = -1d;
        dd.front = 1.5d;
        dd.hitStun = 0.5d;
        dd.heavyLevel = 10;
        dd.tag = DamageDesc.eDamageTag.LightAttack;
        dd.damageRate = 1d;
        this.Damage(dd);

        yield return this.StartCoroutine(this.WaitSec(0.4));

        this.actor.SetDefaultHeavyLevel();

        //  대기
        yield return this.StartCoroutine(this.WaitSec(0.5));
        // The default heavy level is set both before and after this 0.5 s wait, and the second
        // call comes just before EndCo.
        this.actor.SetDefaultHeavyLevel();
        //  co 끝
        this.EndCo(_coIndex);

        //  필살기 체크
        this.CheckRunSpecialSkill();
    }

    /// <summary>
    /// 예각
    /// </summary>
    public override System.Collections.IEnumerator coActiveSkill1(bool argIsAuto)
    {
        // Note,
        // 딜레이방식이 변경되어 필살기 스텝 처리
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        // Note,
        // 각성 스킬 처리

        csActor2.eSkillCallType _callType = argIsAuto == true ? csActor.eSkillCallType.Auto : csActor.eSkillCallType.Active;

        // attr 1 and 5 run coSkill1, and attr 2, 3 and 4 run coSkill2. Any other value runs no
        // skill after the step removal.
        if (actor.attr == 1)
        {
            yield return StartCoroutine(coSkill1(_callType));
        }
        else if (actor.attr == 2)
        {
            yield return StartCoroutine(coSkill2(_callType));
        }
        else if (actor.attr == 3)
        {
            yield return StartCoroutine(coSkill2(_callType));
        }
        else if (actor.attr == 4)
        {
            yield return StartCoroutine(coSkill2(_callType));
        }
        else if (actor.attr == 5)
        {
            yield return StartCoroutine(coSkill1(_callType));
        }

        yield break;
    }


    // 내질
    public override System.Collections.IEnumerator coActiveSkill2(bool argIsAuto)
    {
        // Note,
        // 딜레이방식이 변경되어 필살기 스텝 처리
        actor.grup.RemoveStep(actor.attackStepOrderIndex);

        // Note,
        // 각성 스킬 처리

        csActor2.eSkillCallType _callType = argIsAuto == true ? csActor.eSkillCallType.Auto : csActor.eSkillCallType.Active;

        // coSkill3 is chosen for each attr value from 1 to 5.
        if (actor.attr == 1)
        {
            yield return StartCoroutine(coSkill3(_callType));
        }
        else if (actor.attr == 2)
        {
            yield return StartCoroutine(coSkill3(_callType));
        }
        else if (actor.attr == 3)
        {
            yield return StartCoroutine(coSkill3(_callType));
        }
        else if (actor.attr == 4)
        {
            yield return StartCoroutine(coSkill3(_callType));
        }
        else if (actor.attr == 5)
        {
            yield return StartCoroutine(coSkill3(_callType));
        }
        
        yield break;
    }

    /// <summary>
    /// The camera changes to skill2Cam before the dash, so TryRunDash(0.2) plays under the skill
    /// camera. Timeline after the dash: SSpeed 0.7, then motion blur and SSpeed 0.6 at 0.3 s, and
    /// the Follow switch to skill3Cam at 0.5. At 0.7 come SSpeed 0.5, the shake, the auto-target
    /// effects and damage. SSpeed rises to 0.7 at 0.93, and the blur stops, the camera returns and
    /// SSpeed is 1 at 1.33.
    /// </summary>
    public override System.Collections.IEnumerator coSkill1(eSkillCallType argCallType)
    {
        //  co 시작 (co 중첩 막음)
        int _coIndex = this.StartCo();

        //  무거움 레벨을 20으로 설정
        this.actor.SetOverheavylevel(20);

        //카메라 설정
        ChangeCamera(skill2Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");

        //  대쉬
        yield return this.StartCoroutine(this.TryRunDash(0.2));

        //실행될 모션-> 애니설정
        this.RunAni("Skill1");

        // The cut effect plays only for the Me side outside big-boss stages; coSkill2 and coSkill3
        // use the same condition.
        if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_lawn_cut", 0d, 0d, 0d);
        }

        //  화면 어둡게
        this.FadeIn(0.3d, new Color(0f, 0f, 0f), 0.7d);
        // The two FadeIn calls are issued in the same frame. The first ends its numbers at 0.7 and
        // the second begins at 0.7, moving from black to dark blue.
        this.FadeIn(0.7d, new Color(0f, 0f, 0.5f), 1.1d);

        SSpeed = 0.7d;

        
        // Effect
        actor.PlayEffect("Effect_lawn_s2_00");

        yield return this.StartCoroutine(this.WaitSec(0.3));
        this.RunMotionBlur(0.4); SSpeed = 0.6d;

        yield return this.StartCoroutine(this.WaitSec(0.2));

        ChangeCamera(skill3Cam, eCameraInterpolation.Follow);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_2");

        // The wait and the SSpeed change share one line, so SSpeed drops to 0.5 only after the 0.2
        // s wait.
        yield return this.StartCoroutine(this.WaitSec(0.2)); SSpeed = 0.5d;


        this.actor.Shake(0.5, 8d, 0.25);

        // Effect 
        this.actor.PlayEffectAutoTargets("Effect_lawn_s2_01");
        this.actor.PlayEffectAutoTargets("Effect_common_s3_01");
        this.actor.PlayEffectAutoTargets("Effect_common_s15");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", loop: true, afterRealTime: 1f);

        // Damage
        DamageDesc dd = this.CreateAutoDamageDesc();
        // The automatic description is changed to hitStun 0.5, heavyLevel 21 (above the 20 set at
        // the start), knockback 1.0 and the LightAttack tag. coSkill2 and coSkill3 use the same
        // four values.
        dd.hitStun = 0.5d;
        dd.heavyLevel = 21;
        dd.knockback = 1.0;
        dd.tag = DamageDesc.eDamageTag.LightAttack;
        this.Damage(dd);
        
        yield return this.StartCoroutine(this.WaitSec(0.23));

        SSpeed = 0.7d;
        yield return this.StartCoroutine(this.WaitSec(0.4));

        this.StopMotionBlur();
        //  집중선 종료
        csDefaultCamera.instance.ReturnCamera();

        SSpeed = 1d;
        //  co 끝
        this.EndCo(_coIndex);

        // Here the heavy level is reset after EndCo, whereas coAttack resets it before EndCo.
        this.actor.SetDefaultHeavyLevel();

        //  바디를 무방비 상태로 만들어 줌
        this.actor.SetIdle();
    }

    /// <summary>
    /// Uses one camera and no dash. Once Skill2 starts and SSpeed is 0.7, it waits 0.56 s and
    /// starts motion blur. It returns the camera, then shakes, plays two effects and deals damage
    /// at 0.56. The blur stops and SSpeed returns to 1 at 1.26.
    /// </summary>
    public override System.Collections.IEnumerator coSkill2(eSkillCallType argCallType)
    {
        //  co 시작 (co 중첩 막음)
        int _coIndex = this.StartCo();

        //  무거움 레벨을 20으로 설정
        this.actor.SetOverheavylevel(20);

        //  앞으로 이동
        this.MoveFront(0d);

        // 카메라 설정
        ChangeCamera(skill1Cam);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_3");

        //실행될 모션-> 애니설정
        this.RunAni("Skill2");

        if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_lawn_cut", 0d, 0d, 0d);
        }

        //  화면 어둡게 만들
        this.FadeIn(0.3d, new Color(0f, 0f, 0f), 0.7d);
        
        SSpeed = 0.7d;
        yield return this.StartCoroutine(this.WaitSec(0.56));

        this.RunMotionBlur(0.5);
        
        // The camera is returned before the damage and before the blur stops, and SSpeed stays at
        // 0.7 through the hit.
        csDefaultCamera.instance.ReturnCamera();
        //  카메라 복귀
        SSpeed = 0.7d;

        //  이펙트
        this.actor.Shake(0.4, 8d, 0.25);
        actor.PlayEffect("Effect_lawn_s3_03");
        actor.PlayEffect("Effect_lawn_s3_04");
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_hit", loop: true, afterRealTime: 1f);

        //  데미지
        DamageDesc dd = this.CreateAutoDamageDesc();
        
        dd.hitStun = 0.5d;
        dd.heavyLevel = 21;
        dd.knockback = 1.0;
        dd.tag = DamageDesc.eDamageTag.LightAttack;
        this.Damage(dd);

        yield return this.StartCoroutine(this.WaitSec(0.7));


        //  카메라 복귀
        this.StopMotionBlur();
        SSpeed = 1d;

        this.actor.SetDefaultHeavyLevel();

        //  co 끝
        this.EndCo(_coIndex);

        //  바디를 무방비 상태로 만들어 줌
        this.actor.SetIdle();
    }

    /// <summary>
    /// Timeline from Skill3: the dust effect, a shake and SSpeed 0.7 start at once. At 0.63 s
    /// SSpeed drops to 0.6 and the camera switches to skill4Cam with Follow. At 0.83 come the
    /// strongest shake here (20), four spear effects, the looping cut sound and damage. The camera
    /// returns with SSpeed 1 at 1.33, and the heavy level resets, the co ends and SetIdle runs at
    /// 2.33.
    /// </summary>
    public override System.Collections.IEnumerator coSkill3(eSkillCallType argCallType)
    {
        //  co 시작 (co 중첩 막음)
        int _coIndex = this.StartCo();

        //  무거움 레벨을 20으로 설정
        this.actor.SetOverheavylevel(20);

        //  앞으로 이동
        this.MoveFront(0d);
        ChangeCamera(skill2Cam);

        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_4");

        //실행될 모션-> 애니설정
        this.RunAni("Skill3");

        if (actor.bloc == eBlocType.Me && csBattleManager.IsBigBossStage() == false)
        {
            actor.PlayEffect("Effect_lawn_cut01", 0d, 0d, 0d);
        }

        //  화면 어둡게
        this.FadeIn(0.3d, new Color(0f, 0f, 0f), 0.8d);
        // The second FadeIn picks up at 0.8, where the first one ends, and uses a red tint instead
        // of the blue used by coSkill1.
        this.FadeIn(0.8d, new Color(0.5f, 0f, 0f), 1.1d);

        SSpeed = 0.7;

        // Effect
        actor.PlayEffect("Effect_lawn_s3_00");
        this.actor.Shake(0.4, 5d, 0.15);


        yield return this.StartCoroutine(this.WaitSec(0.63));
        SSpeed = 0.6d;

        //camera
        ChangeCamera(skill4Cam, eCameraInterpolation.Follow);
        csMusicManager.instance.PlayEffectSound("ui_sound_camera_effect_1");
        yield return this.StartCoroutine(this.WaitSec(0.2));

        // Light
        this.actor.Shake(0.5, 20d, 0.3);

        //  이펙트
        
        actor.PlayEffect("Effect_lawn_s3_01");       // spear1
        actor.PlayEffect("Effect_lawn_s3_02");       // spear1
        actor.PlayEffect("Effect_lawn_s3_10");       // spear2
        // Only this spear effect passes three numbers (0, 0, 7.4); the other spear effects use the
        // one-argument call.
        actor.PlayEffect("Effect_lawn_s3_05", 0d, 0d, 7.4);       // spear        
        // char_normal_skill_attack_cut goes through csMusicManager and is not one of the sounds
        // registered in InitRes.
        csMusicManager.instance.PlayEffectSoundEx("char_normal_skill_attack_cut", loop: true, afterRealTime: 1f);

        // Damage
        DamageDesc dd = this.CreateAutoDamageDesc();                
        dd.hitStun = 0.5d;
        dd.heavyLevel = 21;
        dd.knockback = 1.0;
        dd.tag = DamageDesc.eDamageTag.LightAttack;
        this.Damage(dd);

        //  카메라 복귀
        yield return this.StartCoroutine(this.WaitSec(0.5));
        csDefaultCamera.instance.ReturnCamera();
        SSpeed = 1d;


        // This extra 1.0 s wait after the camera returns keeps the heavy level at 20 and the co
        // open until 2.33 s.
        yield return this.StartCoroutine(this.WaitSec(1.0));

        this.actor.SetDefaultHeavyLevel();

        //  co 끝
        this.EndCo(_coIndex);

        //  바디를 무방비 상태로 만들어 줌
        this.actor.SetIdle();
    }
}
