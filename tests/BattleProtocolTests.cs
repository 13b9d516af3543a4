/*
 * Covers the battle protocol in two ways. The first runs the whole lobby through
 * LobbyProtocolTests.Lobby and searches its printed output in order. The second points the game at
 * a local HttpListener by putting its address under the PlayerPrefs key "server" before the Title
 * scene loads. A background thread records each request body as JSON and answers {"Result":0}, and
 * the test thread reads that list under the same lock.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using LitJson;
using UnityEngine;
using Xunit;

// 로비의 전투: 전투 시작 버튼에서 서버의 보상까지, 그리고 BattleStart 의 규칙 (한 번에 하나, 침공).
public class BattleProtocolTests
{
    [Fact]
    public void TheLobbysBattleShowsTheServersDropAndThePlayerKeepsIt()
    {
        // The script clicks the battle button, then the result screen's lobby button, then the
        // heroes button.
        string shown = LobbyProtocolTests.Lobby("click Lobby/Menu/BattleBtn\nclick UI/Result/LobbyBtn\nclick Lobby/Menu/HerosBtn\n");

        // 스테이지 1003 의 보상은 영웅 140005: 결과 화면에 서고, 로비의 영웅 목록은 다섯으로.
        int end = shown.IndexOf("battle end: Me wins");
        // The whole output is passed as the message, so a failure prints it.
        Assert.True(end >= 0, shown);
        // The drop's label has to come after the battle's end in the output, not just somewhere in
        // it.
        Assert.True(shown.IndexOf("label Battle/Result/Pos/hero_140005/HeadLine: 140005") > end, shown);
        Assert.Contains("label Lobby/HerosInven/HerosList/Slot004: ", shown);
        Assert.Equal(2, csSystemData.instance.gameData.heros.Values.Count(h => h.keyName == "140005"));
        Assert.Equal(2, csSystemData.instance.stageClearData.ClearGrade);
    }

    // 응답을 기다리는 동안의 BattleStart 는 아무것도 보내지 않는다; 침공 중인 스테이지는 자동 없이 유형 5, 친구 "0" 으로.
    [Fact]
    public void BattleStartSendsOneAtATimeAndAnInvasionAsType5WithoutAuto()
    {
        int port = Play.FreePort();
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        List<JsonData> sent = new List<JsonData>();
        // GetContext throws HttpListenerException once listener.Stop runs in the finally block,
        // which ends the loop. IsBackground keeps the thread from holding the process open.
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    lock (sent)
                        sent.Add(JsonMapper.ToObject(new StreamReader(context.Request.InputStream).ReadToEnd()));
                    byte[] reply = System.Text.Encoding.UTF8.GetBytes("{\"Result\":0}");
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                }
            }
            catch (HttpListenerException)
            {
            }
        }) { IsBackground = true }.Start();
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetString("server", "http://127.0.0.1:" + port + "/");
        Player.LoadScene("Title");
        try
        {
            csProtocol protocol = csProtocol.instance;
            // endTime is in seconds (milliseconds divided by 1000), set to now plus 3600, so stage
            // 1002 stays under invasion while the test runs.
            csSystemData.instance.gameData.invasion["1002"] = new InvasionData { endTime = CurrentMillis.Millis / 1000 + 3600 };
            protocol.BattleStart(1, 1002, "77", 0, true);
            // Called while the first request still waits for its reply, so if one-at-a-time holds,
            // this call sends nothing.
            protocol.BattleStart(0, 1003, "88", 0, true);
            Play.RunUntil(() => { lock (sent) return sent.Count > 0; });
            // One more frame after the first request arrives gives a second request a chance to be
            // recorded before the count is checked.
            Runtime.Frame();

            JsonData start = Assert.Single(sent);
            Assert.Equal(1002, (int)start["StageNum"]);
            Assert.Equal(5, (int)start["BattleType"]);
            Assert.Equal(0, (int)start["Auto"]);
            Assert.Equal("0", (string)start["FriendUKey"]);
            // The protocol keeps "0" as the friend key it sent, not the "77" passed in.
            Assert.Equal("0", protocol.lastFriendUKey);
        }
        finally
        {
            Runtime.Clear();
            listener.Stop();
        }
    }
}
