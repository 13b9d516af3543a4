/*
 * Tests battle play: a whole Battle scene run through Play.Scene until one side wins, and the
 * actor-manager rules that play relies on (refIndex numbering, facing-based target areas, alive
 * counts). Other tests cover the heavy-level check in OnDamage, skill coroutines run in the
 * CharMake scene, and how damage-label types combine hit flags. Fighter builds bare actors with
 * only a name, bloc and position. Dispose runs Runtime.Clear, and xUnit calls it after each test,
 * so objects made by one test don't reach the next.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;
using static csCommon;

// 전투: 씬이 끝까지 싸우는지, 그리고 전투가 기대는 규칙 (대상 찾기, refIndex, 무게 단계).
public class BattleTests : IDisposable
{
    public void Dispose()
    {
        Runtime.Clear();
    }

    [Fact]
    public void BattleSceneFightsUntilOneSideIsDown()
    {
        // The returned string is the scene's printed log, which the regexes below search.
        string output = Play.Scene("Battle", "show\n");

        Match end = Regex.Match(output, @"battle end: (Me|Enemy) wins");
        Assert.True(end.Success, output);
        // The loser is whichever side the end line did not name.
        string loser = end.Groups[1].Value == "Me" ? "Enemy" : "Me";
        // Each side has members numbered 1 and 2, and both losers must have a die line.
        Assert.Contains("die " + loser + "1", output);
        Assert.Contains("die " + loser + "2", output);
        // 진 쪽은 무대에서 사라지고 이긴 쪽만 남는다.
        Assert.DoesNotContain("  " + loser + "1  [", output);
    }

    /// <summary>
    /// Only refName, bloc and pos are set, so hp, direction and script keep their defaults unless a
    /// test sets them.
    /// </summary>
    static csActor2 Fighter(string argName, eBlocType argBloc, float argPos)
    {
        csActor2 actor = new GameObject(argName).AddComponent<csActor2>();
        actor.refName = argName;
        actor.bloc = argBloc;
        actor.pos = argPos;
        return actor;
    }

    [Fact]
    public void RefIndexesAreOddAndAreasFollowTheFacing()
    {
        csActorManager2 manager = new GameObject("Manager").AddComponent<csActorManager2>();
        csActor2 me = Fighter("Me", eBlocType.Me, 10);
        csActor2 a = Fighter("A", eBlocType.Enemy, 13);
        csActor2 b = Fighter("B", eBlocType.Enemy, 6);
        csActor2 c = Fighter("C", eBlocType.Me, 11);

        // Indexes go up by two from 1, so registrations get 1, 3, 5 and 7.
        Assert.Equal(1, manager.AddActor("Me", me));
        Assert.Equal(3, manager.AddActor("A", a));
        // A duplicate name returns -1, and b is not registered, so it can be added again under
        // "B".
        Assert.Equal(-1, manager.AddActor("A", b));
        Assert.Equal(5, manager.AddActor("B", b));
        Assert.Equal(7, manager.AddActor("C", c));
        Assert.Same(a, manager.GetActor(3));

        // 오른쪽을 보면 [9, 15], 왼쪽을 보면 [5, 11]: 적만 든다.
        List<csActor2> targets = new List<csActor2>();
        me.nowDir = "right";
        // C at 11 is also inside [9, 15] but shares Me's bloc, so only A is returned.
        manager.GetTargetsLocalArea("Me", targets, -1, 5);
        Assert.Equal(new[] { a }, targets);
        Assert.Equal("A", manager.GetClosestTargetFront("Me"));
        me.nowDir = "left";
        // The same list is reused, and it holds only b afterward, so the call refills it rather
        // than appending.
        manager.GetTargetsLocalArea("Me", targets, -1, 5);
        Assert.Equal(new[] { b }, targets);
        Assert.Equal("B", manager.GetClosestTargetFront("Me"));

        b.isDie = true;
        // Facing left, B was the only actor in front, so its death leaves "none" even though A is
        // alive behind.
        Assert.Equal("none", manager.GetClosestTargetFront("Me"));
        // A is the one living enemy; the count for All on the next line is Me, A and C.
        Assert.Equal(1, manager.GetAliveBlocActorCount(eBlocType.Enemy));
        Assert.Equal(3, manager.GetAliveBlocActorCount(eBlocType.All));
        Assert.Equal(0, manager.GetAliveActorCount(eBlocType.All));
    }

    [Fact]
    public void OnlyAHeavierHitStaggersAndTheLastOneKills()
    {
        new GameObject("System").AddComponent<csSystemData>();
        new GameObject("Stage").AddComponent<csStage>();
        csActor2 attacker = Fighter("Attacker", eBlocType.Me, 0);
        csActor2 target = Fighter("Target", eBlocType.Enemy, 1);
        target.hp = 1000;
        // The script's actor link is wired back by hand because the test builds the actor without
        // a scene.
        target.scr = target.gameObject.AddComponent<SCRx0101>();
        target.scr.actor = target;
        DamageDesc dd = new DamageDesc();
        dd.Default();
        dd.hitStun = 0.5;
        dd.knockback = 1;

        // 공격 중 (11) 에는 기본 타격 (10) 에 버틴다.
        target.SetOverheavylevel(11);
        // The hit still removes 100 hp at level 11; only the stagger is skipped, so stunTime stays
        // 0.
        target.OnDamage(attacker, dd);
        Assert.Equal(900, target.hp);
        Assert.Equal(0, target.stunTime);

        // 평소 단계에서는 경직되고 밀려난다.
        target.SetDefaultHeavyLevel();
        target.OnDamage(attacker, dd);
        Assert.Equal(800, target.hp);
        // stunTime takes dd.hitStun exactly, and the actor can't act while it runs.
        Assert.Equal(0.5, target.stunTime);
        Assert.False(target.CanAct());

        // With 800 hp left, a tenfold rate makes this third hit lethal.
        dd.damageRate = 10;
        target.OnDamage(attacker, dd);
        Assert.True(target.isDie);
        // Death also deactivates the actor's GameObject.
        Assert.False(target.gameObject.activeSelf);
    }

    [Fact]
    public void AHitShowsItsDamageNumber()
    {
        string output = Play.Scene("Battle", "");

        // 기본 공격 한 번 (배율 1): 공격력 그대로 80, 90 또는 100.
        Match first = Regex.Match(output, @"label UI/2D_GUI/Anchor_C/BAPanel/BL1: (\d+)");
        // The first BL1 label printed is the number from the opening hit.
        Assert.True(first.Success, output);
        Assert.Contains(first.Groups[1].Value, new[] { "80", "90", "100" });
    }

    [Fact]
    public void EveryWaveOfASkillHitsAndItsEffectsAreRegistered()
    {
        // 시연 화면의 서 있는 적 앞에 3006: 콤보의 총 이펙트가 등록된 이름으로 나오고, 스킬 2 는 세 물결 (0.4 + 0.3 + 0.3 배) 로 친다.
        Player.LoadScene("CharMake");
        new GameObject("Stage").AddComponent<csStage>();
        csActor2 vera = new GameObject("Vera").AddComponent<csActor2>();
        vera.scrId = "3006";
        // The test never assigns vera.scr, so one frame runs before it is read.
        Runtime.Frame();
        csActor2 target = GameObject.Find("CharMake/Hero0201").GetComponent<csActor2>();
        string log = Play.Printed(() =>
        {
            vera.scr.StartCoroutine(vera.scr.coAttack());
            // Frames run until the runtime is no longer busy, which means the attack coroutine has
            // finished.
            Play.RunUntil(() => !Runtime.Busy);
        });
        Assert.Contains("effect gun_effect00\n", log);

        int before = target.hp;
        vera.scr.StartCoroutine(vera.scr.coSkill2(eSkillCallType.Auto));
        Play.RunUntil(() => !Runtime.Busy);
        // The three waves sum to 0.4 + 0.3 + 0.3 = 1.0, so the target loses exactly vera.atk.
        Assert.Equal(before - vera.atk, target.hp);
    }

    [Fact]
    public void AnActiveSkillEndsWithTheActorIdle()
    {
        // 0305 의 스킬 1 (속성 4), 0306 의 스킬 2 (속성 2): 스킬이 끝나면 대기 동작으로 남는다.
        Player.LoadScene("CharMake");
        new GameObject("Stage").AddComponent<csStage>();
        csActor2 rossa = new GameObject("Rossa").AddComponent<csActor2>();
        rossa.scrId = "0305";
        rossa.attr = 4;
        csActor2 jeje = new GameObject("Jeje").AddComponent<csActor2>();
        jeje.scrId = "0306";
        jeje.attr = 2;
        Runtime.Frame();
        rossa.scr.StartCoroutine(rossa.scr.coActiveSkill1(true));
        // Both skills run at the same time in the same frames, and each must still end on Idle00.
        jeje.scr.StartCoroutine(jeje.scr.coActiveSkill2(true));
        Play.RunUntil(() => !Runtime.Busy);
        Assert.Equal("Idle00", rossa.nowAni);
        Assert.Equal("Idle00", jeje.nowAni);
    }

    [Fact]
    public void DamageLabelTypesFoldTheHitFlags()
    {
        Assert.Equal(eDamageLabelType.NormalDamage, csDamageLabel.MakeDamageLabelType(false, false, false));
        Assert.Equal(eDamageLabelType.BlockCriticalPenetrateDamage, csDamageLabel.MakeDamageLabelType(true, true, true));
        // Setting the middle flag to false drops Block from the name, so the middle argument is
        // the block flag.
        Assert.Equal(eDamageLabelType.CriticalPenetrateDamage, csDamageLabel.MakeDamageLabelType(true, false, true));

        Assert.True(csDamageLabel.IsCritical(eDamageLabelType.CriticalPenetrateDamage));
        Assert.True(csDamageLabel.IsPenetrate(eDamageLabelType.CriticalPenetrateDamage));
        // 막기와 치명이 겹치면 어느 쪽으로도 세지 않는다.
        Assert.False(csDamageLabel.IsCritical(eDamageLabelType.BlockCriticalDamage));
        Assert.False(csDamageLabel.IsBlock(eDamageLabelType.BlockCriticalDamage));
        // Revenge counts as damage and Heal does not.
        Assert.True(csDamageLabel.IsDamage(eDamageLabelType.Revenge));
        Assert.False(csDamageLabel.IsDamage(eDamageLabelType.Heal));
    }
}
