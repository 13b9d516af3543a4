/*
 * Drives the lobby's requests end to end against a game server on a free loopback port. Lobby
 * plays typed clicks through the Title scene after ticking both terms boxes, and returns what the
 * Player printed; HeroUpgradeTests reuses it. The tests then check the printed labels and
 * csSystemData's game data. The last two tests skip typed input: LogIn reaches the lobby, and the
 * tests call csProtocol methods directly, stepping frames with Play.RunUntil until each reply
 * lands. Both clear the runtime before stopping the server.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// 로비의 요청들 (우편, 미션, 리더, 팀, 판매): 로그인한 뒤 로비의 버튼으로, 루프백의 게임 서버에.
public class LobbyProtocolTests
{
    /// <summary>
    /// Ticking both checkboxes and then OK is what starts the login, so every Lobby input begins
    /// with it.
    /// </summary>
    const string Agree = "click Title/Terms/AgreeTerms/CheckBox\nclick Title/Terms/IdentityTerms/CheckBox\nclick Title/Terms/BtnSet/OKBtn\n";
    /// <summary>
    /// Opens the hero list and selects Slot002, which the team test shows is Roll.
    /// </summary>
    const string HeroRoll = "click Lobby/Menu/HerosBtn\nclick Lobby/HerosInven/HerosList/Slot002\n";

    internal static string Lobby(string argInput)
    {
        // Each call takes its own port and server, so tests don't share server state; the finally
        // block stops the server even when the scene throws.
        int port = Play.FreePort();
        GameServer server = GameServer.Start(port);
        try
        {
            // The server pref points the client at the port just opened.
            return Play.Scene("Title", Agree + argInput, "server=http://127.0.0.1:" + port + "/");
        }
        finally
        {
            server.Stop();
        }
    }

    static GameData Data { get { return csSystemData.instance.gameData; } }

    [Fact]
    public void AReceivedMailShowsItsRewardAndLeavesTheList()
    {
        string shown = Lobby("click Lobby/Menu/MailBtn\nclick Lobby/MailBox/Slot000\nshow\n");
        // Login gives two mails. Receiving Slot000 shows a reward of 1,000 and leaves one mail,
        // key "302", whose slot now reads Cash 50.
        Assert.Contains("label Lobby/Popup/RewordGet/Count: 1,000", shown);
        Assert.Contains("label Lobby/MailBox: 1 mail", shown);
        Assert.Contains("Slot000  [csBtn, UILabel]  UILabel: \"Cash 50\"", shown);
        Assert.DoesNotContain("Slot001  [csBtn", shown);
        Assert.Equal(new[] { "302" }, Data.mails.Keys);
    }

    [Fact]
    public void AClearedMissionShowsItsReward()
    {
        string shown = Lobby("click Lobby/Menu/MissionBtn\nclick Lobby/Mission/Slot000\n");
        Assert.Contains("Success MissionClear", shown);
        // Mission 1010001 moves to step 2 after one clear; the mission test below takes it to 3
        // with a second clear.
        Assert.Contains("label Lobby/Mission/Slot000: 1010001 step 2", shown);
        Assert.Contains("label Lobby/Popup/RewordGet/Count: 500", shown);
    }

    [Fact]
    public void TheSelectedHeroBecomesLeader()
    {
        string shown = Lobby(HeroRoll + "click Lobby/HeroInfo/LeaderBtn\n");
        Assert.Contains("label Lobby/Popup/Notice/Label: The leader has been changed.", shown);
        // The selected Roll's key 110001 becomes the head of teamOrder0, which grows from two
        // heroes at login to three.
        Assert.Equal("110001", Data.teamOrder0[0].keyName);
        Assert.Equal(3, Data.teamOrder0.Count);
    }

    [Fact]
    public void TheSelectedHeroGoesIntoTheTeamAndOut()
    {
        string shown = Lobby(HeroRoll + "click Lobby/HeroInfo/TeamInBtn\nclick Lobby/HeroInfo/BackBtn\n"
            + "click Lobby/HerosInven/HerosList/Slot002\nclick Lobby/HeroInfo/TeamOutBtn\nclick Lobby/HeroInfo/BackBtn\n");
        // Every TeamSlots label in print order. teams[1] is the one printed after TeamIn and Back,
        // and the last one is after TeamOut.
        string[] teams = shown.Split('\n').Where(l => l.StartsWith("label Lobby/HerosInven/TeamSlots: ")).ToArray();
        Assert.Equal("label Lobby/HerosInven/TeamSlots: Raymon, Yulsiz, Roll", teams[1]);
        Assert.Equal("label Lobby/HerosInven/TeamSlots: Raymon, Yulsiz", teams.Last());
    }

    [Fact]
    public void ASoldHeroLeavesTheGameData()
    {
        string shown = Lobby(HeroRoll + "click Lobby/HeroInfo/SellBtn\n");
        Assert.Contains("label Lobby/HerosInven/SPoint: 2/5", shown);
        // Login gives four heroes, "130005", "140005", "110001", "130005". Selling Roll (110001)
        // leaves the other three in their order.
        Assert.Equal(new[] { "130005", "140005", "130005" }, Data.heros.Values.Select(h => h.keyName));
    }

    // 로그인해서 로비까지, 서버를 멈추는 것은 부른 쪽이.
    static csProtocol LogIn(int argPort)
    {
        // Clearing prefs drops keys left by earlier tests; the login reads the server address from
        // the pref set next.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetString("server", "http://127.0.0.1:" + argPort + "/");
        // Scene changes the game asks for, such as Title to Lobby after login, go through
        // Player.LoadScene.
        Runtime.sceneLoader = Player.LoadScene;
        Player.LoadScene("Title");
        csProtocol.instance.LoginAccount();
        // RunUntil gives up after about 5 s without failing, so a missed lobby shows up only in
        // later asserts; one more frame runs before the protocol is returned.
        Play.RunUntil(() => csUIMainManager.instance != null && csUIMainManager.instance.SceneType == SCENE_TYPE.SCENE_LOBBY);
        Runtime.Frame();
        return csProtocol.instance;
    }

    [Fact]
    public void AMailGoneFromTheServerRefetchesTheMailbox()
    {
        int port = Play.FreePort();
        GameServer server = GameServer.Start(port);
        try
        {
            csProtocol protocol = LogIn(port);
            // A mail the server doesn't hold; receiving it makes the client drop "999" and fetch
            // the mailbox again, giving back 301 and 302 and the same MKey as right after login.
            Data.mails["999"] = new MailData();
            protocol.MailRecv("999", 0);
            Play.RunUntil(() => !Data.mails.ContainsKey("999") && Data.mails.Count == 2);
            Assert.Equal(new[] { "301", "302" }, Data.mails.Keys.OrderBy(k => k));
            Assert.Equal("302", protocol.MKey);
        }
        finally
        {
            Runtime.Clear();
            server.Stop();
        }
    }

    static void Clear(csProtocol argProtocol, int argMission)
    {
        // The wait on bMissionResultAnswer keeps each clear from starting before the previous
        // reply is handled.
        argProtocol.MissionClear(argMission, 0);
        Play.RunUntil(() => argProtocol.bMissionResultAnswer);
    }

    // 새 미션(로비에서), 다시 받기(없는 미션), 끝난 미션("Mission": 0)의 응답 뒤에도 다음 클리어가 간다.
    [Fact]
    public void MissionClearAnswersAgainAfterEveryKindOfReply()
    {
        int port = Play.FreePort();
        GameServer server = GameServer.Start(port);
        try
        {
            csProtocol protocol = LogIn(port);
            Clear(protocol, 1010001);
            // 1010001 is a new mission here, and the lobby's NewMission label names it with its
            // Gold x500 reward.
            Assert.Equal("1010001: Gold x500", GameObject.Find("Lobby/NewMission").GetComponent<UILabel>().text);
            Clear(protocol, 999);
            // The reply for 999 triggers a fetch of the missions; this waits until two are held
            // before the next clear.
            Play.RunUntil(() => Data.mission.Count == 2);
            Clear(protocol, 1010002);
            Clear(protocol, 1010002);
            Clear(protocol, 1010001);
            // 1010001 was cleared twice, once at the start and once after the 1010002 replies, so
            // its step goes from 2 to 3.
            Assert.Equal(3, Data.mission["1010001"].MissionStep);
        }
        finally
        {
            Runtime.Clear();
            server.Stop();
        }
    }
}
