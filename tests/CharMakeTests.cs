using System;
using UnityEngine;
using Xunit;

// 캐릭터 만들기 화면의 스킬 시연: 버튼이 그 영웅의 시연 코루틴을 재생한다.
public class CharMakeTests : IDisposable
{
    public void Dispose()
    {
        Runtime.Clear();
    }

    [Fact]
    public void ASkillDemoPlaysSkill1WithoutDamageAndEndsIdle()
    {
        Player.LoadScene("CharMake");
        Runtime.Frame();
        csActor2 jack = GameObject.Find("CharMake/Hero0108").GetComponent<csActor2>();
        csActor2 jessica = GameObject.Find("CharMake/Hero0201").GetComponent<csActor2>();

        // 0108 의 시연은 둘로 나뉜다: coDemoSkill1_0 이 멈춘 동작을 coDemoSkill1_1 이 맞는 데까지 잇는다.
        string log = Play.Printed(() =>
        {
            GameObject.Find("CharMake/Hero0108/DemoSkill1Btn").SendMessage("OnClick");
            Play.RunUntil(() => !Runtime.Busy);
        });
        Assert.Contains("animation Hero0108: Skill1\n", log);
        Assert.Contains("effect Effect_jack_s1_10\n", log);
        Assert.Contains("sound char_normal_skill_attack_hit\n", log);
        // 마주 선 적에게도 피해는 없고, 끝나면 쉬는 동작에 보통 속도.
        Assert.Equal(jessica.maxHp, jessica.hp);
        Assert.Equal("idle", jack.nowStatus);
        Assert.True(jack.targetAni.IsPlaying("Idle00"));
        Assert.Equal(1, csAniSpeedControlKey.sspeed);
    }
}
