using System.Linq;
using Xunit;

// 영웅 정보 창의 강화 창들 (초월, 진화) 과 튜토리얼의 영웅 강화 챕터: 로그인한 뒤 로비의 버튼으로, 루프백의 게임 서버에.
public class HeroUpgradeTests
{
    const string Raymon = "click Lobby/Menu/HerosBtn\nclick Lobby/HerosInven/HerosList/Slot001\n";

    static GameData Data { get { return csSystemData.instance.gameData; } }

    static int Count(string argShown, string argLine)
    {
        return argShown.Split('\n').Count(l => l == argLine);
    }

    // 재료 없이 누른 시작은 보내지 않는다. 같은 영웅을 재료로 초월: 재료는 없어지고 결과 창과 상태 줄.
    [Fact]
    public void ATransUsesUpTheMaterialAndShowsItsResult()
    {
        string shown = LobbyProtocolTests.Lobby(Raymon + "click Lobby/HeroInfo/TransBtn\nclick Lobby/HeroInfo/Trans/StartBtn\n"
            + "click Lobby/HeroInfo/Trans/HerosList/Slot000\nclick Lobby/HeroInfo/Trans/StartBtn\n");
        Assert.Equal(1, Count(shown, "Success HeroEnhance"));
        Assert.Contains("label Lobby/LottoView/Upgrade2/Name: Raymon", shown);
        Assert.Contains("label Lobby/HeroInfo/Status: +0 trans 1 awaken 0", shown);
        Assert.Equal(1, Data.heros["101"].trans);
        Assert.False(Data.heros.ContainsKey("104"));
    }

    // 자기 자신을 재료로 (강화 창에서 고르고 초월 창에서 시작): 서버가 거절한다 (Success 0). 결과 창 없이 재료만 지운다.
    [Fact]
    public void ARefusedEnhanceShowsNoResult()
    {
        string shown = LobbyProtocolTests.Lobby(Raymon + "click Lobby/HeroInfo/UpgradeBtn\nclick Lobby/HeroInfo/Upgrade/HerosList/Slot001\n"
            + "click Lobby/HeroInfo/TransBtn\nclick Lobby/HeroInfo/Trans/StartBtn\n");
        Assert.Contains("Success HeroEnhance", shown);
        Assert.DoesNotContain("Lobby/LottoView/Upgrade2", shown);
        Assert.Equal(0, Data.heros["101"].trans);
        Assert.Equal(4, Data.heros.Count);
        Assert.Equal(string.Empty, csMyHeros.instance.SelectMaterialKey);
    }

    // 레이몬을 롤을 재료로 진화: 한 등급 위의 율시즈가 되고 롤은 없어진다.
    [Fact]
    public void AnEvolutionGivesTheNewHeroAndShowsIt()
    {
        string shown = LobbyProtocolTests.Lobby(Raymon + "click Lobby/HeroInfo/SynthesisBtn\nclick Lobby/HeroInfo/Synthesis/HerosList/Slot002\n"
            + "click Lobby/HeroInfo/Synthesis/EvolutionBtn\n");
        Assert.Contains("label Lobby/LottoView/Upgrade4/Name: Yulsiz", shown);
        Assert.Contains("label Lobby/HeroInfo/Name: Yulsiz", shown);
        Assert.Equal("140005", Data.heros["101"].keyName);
        Assert.False(Data.heros.ContainsKey("103"));
    }

    // 9 챕터: 영웅 관리, 율시즈, 말 셋, 강화 창, 재료 둘, 강화하기와 강화시작 (둘째 시작은 재료가 없어 보내지 않는다), 닫는 단계.
    [Fact]
    public void TheHeroUpgradeChapterPlaysToItsEndByTapsAndClicks()
    {
        string shown = LobbyProtocolTests.Lobby("click Lobby/Menu/TutorialUpgradeBtn\nclick Lobby/Menu/HerosBtn\n"
            + "click Lobby/HerosInven/HerosList/Slot000\ntap\ntap\ntap\nclick Lobby/HeroInfo/UpgradeBtn\n"
            + "click Lobby/HeroInfo/Upgrade/HerosList/Slot001\nclick Lobby/HeroInfo/Upgrade/HerosList/Slot002\n"
            + "click Lobby/HeroInfo/Upgrade/StartBtn\nclick Lobby/HeroInfo/Upgrade/StartBtn\nshow\n");
        Assert.Contains("label Lobby/UIScenario/TextF2/Sprite/TextLabel: Start upgrading!", shown);
        Assert.Equal(1, Count(shown, "Success HeroEnhance"));
        Assert.Equal(1, Data.heros["102"].upgradeBonus);
        // 끝의 show: 말풍선과 손가락이 모두 꺼졌다.
        Assert.DoesNotContain("\n    TextF2", shown);
        Assert.DoesNotContain("\n    Finger", shown);
    }
}
