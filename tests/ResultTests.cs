/*
 * Checks the battle result screen. One test plays the Battle scene and checks that the stage's
 * drop is printed after the win. The others load Battle, force stageClearData to a clear with a
 * given drop type, and call csResultManager.Valid. They check the icon and label for each counted
 * drop type, and that the hero base shows only for a hero drop. Dispose clears the runtime after
 * each test.
 */
using System;
using UnityEngine;
using Xunit;

// 전투 결과 화면: 이긴 전투가 스테이지의 보상을 보이는지, 그리고 보상 종류마다의 규칙.
public class ResultTests : IDisposable
{
    public void Dispose()
    {
        Runtime.Clear();
    }

    [Fact]
    public void AWonBattleShowsTheStageDrop()
    {
        string output = Play.Scene("Battle", "show\n", "language=English");

        // 스테이지의 보상은 아이템 210001 (Bat, 2 성): 이름과 별 두 개.
        int end = output.IndexOf("battle end: Me wins");
        Assert.True(end >= 0, output);
        // The item's label must be printed after the win line, on the result screen.
        Assert.True(output.IndexOf("label UI/Result/GetItem/ItemName: Bat") > end, output);
        Assert.Contains(" BigItemStar1\n", output);
        Assert.DoesNotContain(" BigItemStar2\n", output);
    }

    /// <summary>
    /// The drop value 3 and description Box build the label: "Box 3 pieces", or "Box 3" for
    /// jejekey.
    /// </summary>
    static StageClearData LoadResultScreen(string argDropType)
    {
        PlayerPrefs.SetString("language", "English");
        Player.LoadScene("Battle");
        StageClearData data = csSystemData.instance.stageClearData;
        data.bStageClear = true;
        data.droptype = argDropType;
        data.dropvalue = "3";
        data.dropDesc = "Box";
        return data;
    }

    [Theory]
    [InlineData("cubepiece3", "cbp_002", "Box 3 pieces")]
    [InlineData("cap13", "DailyDungeon_Reward_013", "Box 3 pieces")]
    [InlineData("jejekey", "key00", "Box 3")]
    [InlineData("material", "Icon_Piece_Reward", "Box 3 pieces")]
    public void ACountedDropShowsItsIconAndCount(string argDropType, string argIcon, string argLabel)
    {
        LoadResultScreen(argDropType);
        csResultManager.instance.Valid();

        csUIResult ui = csResultManager.instance._UIresult;
        Assert.True(ui._GetItem.activeSelf);
        Assert.Equal(argIcon, ui._uitxItemTexture.mainTexture.name);
        Assert.Equal(argLabel, ui._uilbItemName.text);
    }

    [Fact]
    public void OnlyAHeroDropStandsOnTheHeroBase()
    {
        StageClearData data = LoadResultScreen("hero");
        data.GetHeroInfo = csSystemData.instance.GetHeroInfo("140005");
        GameObject heroBase = GameObject.Find("Battle/Result/Gacha1");
        Assert.False(heroBase.activeSelf);

        csResultManager.instance.Valid();
        // The hero base doesn't show at once after Valid; frames run until it does.
        Play.RunUntil(() => heroBase.activeSelf);
        Assert.True(heroBase.activeSelf);
        Assert.NotNull(GameObject.Find("Battle/Result/Pos/hero_140005"));

        // Switching to a counted drop and calling Valid again hides the base.
        data.droptype = "jejekey";
        csResultManager.instance.Valid();
        Assert.False(heroBase.activeSelf);
    }
}
