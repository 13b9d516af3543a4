/*
 * Checks login and csProtocol's handling of replies over a loopback game server. Login plays the
 * full Title scene with a given UKey pref and stops the server in a finally block. Other tests
 * drive csProtocol by hand: AliveReq renewing the session, ConvertArrayToJson turning table rows
 * into named fields, and callbackFuncMiner taking a reply from an unknown URL. The tests that load
 * scenes themselves clear the runtime at the end.
 */
using System.Linq;
using LitJson;
using UnityEngine;
using Xunit;

// Login and the player's data through csProtocol, against the stand-in game server on loopback.
public class ProtocolTests
{
    const string Agree = "click Title/Terms/AgreeTerms/CheckBox\nclick Title/Terms/IdentityTerms/CheckBox\nclick Title/Terms/BtnSet/OKBtn\n";

    static string Login(string argUKey)
    {
        int port = Play.FreePort();
        GameServer server = GameServer.Start(port);
        try
        {
            // UKey "0" logs in and "555" is refused, as the two tests below show.
            return Play.Scene("Title", Agree + "show\n", "server=http://127.0.0.1:" + port + "/", "UKey=" + argUKey);
        }
        finally
        {
            server.Stop();
        }
    }

    [Fact]
    public void LoginLoadsThePlayersDataAndGoesToTheLobby()
    {
        string shown = Login("0");
        Assert.Contains("Lobby  [csUIMainManager, csLobbyMain", shown);
        Assert.Contains("label Lobby/Top/NickName: tester", shown);
        GameData data = csSystemData.instance.gameData;
        Assert.Equal(new[] { "130005", "140005", "110001", "130005" }, data.heros.Values.Select(h => h.keyName));
        Assert.Equal("Bat", data.inven["201"].info.name);
        // Heroes 101 and 102 make team 0, and 102, second in it, has Team0_Order 2.
        Assert.Equal(new[] { data.heros["101"], data.heros["102"] }, data.teamOrder0);
        Assert.Equal(2, data.heros["102"].Team0_Order);
        Assert.Equal(2, data.mails.Count);
        Assert.Equal("302", csProtocol.instance.MKey);
    }

    [Fact]
    public void RefusedLoginStaysOnTheTitle()
    {
        string shown = Login("555");
        Assert.Contains("Title  [csUIMainManager", shown);
        Assert.DoesNotContain("Lobby", shown);
        // A refused login leaves the session key at 0.
        Assert.Equal(0, csProtocol.instance.SKey);
    }

    [Fact]
    public void AliveRenewsTheSession()
    {
        int port = Play.FreePort();
        GameServer server = GameServer.Start(port);
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetString("server", "http://127.0.0.1:" + port + "/");
        Runtime.sceneLoader = Player.LoadScene;
        Player.LoadScene("Title");
        try
        {
            csProtocol protocol = csProtocol.instance;
            protocol.LoginAccount();
            // The login's nonzero session key is kept so the renewed one can be compared with it.
            Play.RunUntil(() => protocol.SKey != 0);
            long loginKey = protocol.SKey;
            protocol.AliveReq();
            Play.RunUntil(() => !protocol.bWaitAliveReq);
            Assert.NotEqual(loginKey, protocol.SKey);
            // After the renewal, LoginTime equals AliveTime and both are positive.
            Assert.True(protocol.AliveTime > 0 && protocol.LoginTime == protocol.AliveTime);
        }
        finally
        {
            Runtime.Clear();
            server.Stop();
        }
    }

    [Fact]
    public void TableRowsSkipResultAndStopAtZero()
    {
        // Row "1" is converted to named fields, so its third value 95 reads back as "Time". Result
        // is left as is, and row "2", after the "0" entry, stays an array.
        JsonData data = JsonMapper.ToObject("{\"Stage\":{\"1\":[1001,3,95],\"Result\":1,\"0\":0,\"2\":[1002,2,120]}}");
        // The conversion runs on a new csProtocol component, with no login.
        new GameObject("Protocol").AddComponent<csProtocol>().ConvertArrayToJson("Stage", data);
        Assert.Equal(95, (int)data["Stage"]["1"]["Time"]);
        Assert.Equal(1, (int)data["Stage"]["Result"]);
        Assert.True(data["Stage"]["2"].IsArray);
        Runtime.Clear();
    }

    [Fact]
    public void AnUnknownReplyStillLandsInTheGameData()
    {
        Player.LoadScene("Title");
        // The reply comes from a URL no request uses, yet its Hero row is still stored: hero "7"
        // with upgradeBonus 2, and its key 140005 resolves to Yulsiz.
        csProtocol.instance.callbackFuncMiner("http://127.0.0.1/Unknown.php", JsonMapper.ToObject(
            "{\"Result\":1,\"Hero\":{\"1\":[7,\"140005\",1,0,2,1,0,0,0,0,0,0,0,0]}}"));
        HeroData hero = csSystemData.instance.gameData.heros["7"];
        Assert.Equal(2, hero.upgradeBonus);
        Assert.Equal("Yulsiz", hero.info.name);
        Runtime.Clear();
    }
}
