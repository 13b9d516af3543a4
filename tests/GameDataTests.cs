/*
 * Feeds three replies in turn to one PVPData through ValidJson and checks the fields after each.
 * The assembly attribute runs the test classes one at a time, because they share the static
 * Runtime and PlayerPrefs.
 */
using LitJson;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameDataTests
{
    [Fact]
    public void PvpReplyFillsFieldsAndMissingKeysFallBack()
    {
        PVPData pvp = new PVPData();
        pvp.ValidJson(JsonMapper.ToObject(
            "{\"pvp\":{\"nickname\":\"kim\",\"level\":\"12\",\"pvpscore\":1500,\"pvpvrank\":3,\"Win\":7,\"Lose\":2,\"Streak\":4," +
            "\"leader\":{\"HKey\":\"55\",\"HeroNum\":\"130005\"},\"team\":[{\"HeroNum\":\"140005\"},{\"HeroNum\":\"130005\"}]}}"));
        Assert.Equal("kim", pvp.nickName);
        // The level arrives as the string "12" and is read as the number 12.
        Assert.Equal(12, pvp.level);
        Assert.Equal(1500, pvp.PVPScore);
        Assert.Equal(3, pvp.PVPRank);
        Assert.Equal(7, pvp.PVPWin);
        Assert.Equal(4, pvp.PVPStreak);
        Assert.Equal("130005", pvp.leader.keyName);
        // teamMax counts the two entries in team.
        Assert.Equal(2, pvp.teamMax);
        Assert.Equal("140005", pvp.team[0].keyName);

        // 키가 빠지면 InitData 의 기본값, 리더와 팀은 그대로.
        pvp.ValidJson(JsonMapper.ToObject("{\"pvp\":{\"nickname\":\"lee\"}}"));
        Assert.Equal("lee", pvp.nickName);
        // 999 is the rank that InitData gives when "pvpvrank" is missing.
        Assert.Equal(999, pvp.PVPRank);
        Assert.Equal(1, pvp.level);
        Assert.Equal("130005", pvp.leader.keyName);
        Assert.Equal(2, pvp.teamMax);

        // "pvp" 가 없는 응답은 아무것도 바꾸지 않는다.
        pvp.ValidJson(JsonMapper.ToObject("{\"Result\":1}"));
        Assert.Equal("lee", pvp.nickName);
    }
}
