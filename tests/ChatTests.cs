/*
 * Starts the chat server on a free port and gives the client its address under the PlayerPrefs key
 * "chat". It then adds csChatSystem to a new GameObject, which makes that component Instance. Each
 * step waits with Play.RunUntil on the server room's chat list. The finally block destroys the
 * object, stops the server and deletes the key, so later tests see no chat address.
 */
extern alias chatserver;

using System;
using System.Collections.Generic;
using Nettention.Proud;
using UnityEngine;
using Xunit;

// The chat over loopback: csChatSystem against the stand-in chat server (its own MSG_TYPE and
// ERROR_TYPE copies, hence the alias).
public class ChatTests
{
    [Fact]
    public void ChatComesBackAndGuildChatWithoutGuildGivesAnErrorLine()
    {
        int port = Play.FreePort();
        chatserver::ChatServer server = chatserver::ChatServer.Start(port);
        PlayerPrefs.SetString("chat", "127.0.0.1:" + port);
        GameObject go = new GameObject("ChatSystem");
        try
        {
            csChatSystem chat = go.AddComponent<csChatSystem>();
            Assert.Same(chat, csChatSystem.Instance);
            List<ChatData> room = chat.ChatRooms[HostID.HostID_Server]._ChatData;

            // 접속 전에는 보내지 않는다
            chat.C2SChat(HostID.HostID_Server, RmiContext.ReliableSend, MSG_TYPE.eNormal, "early", false);
            // The user key 42 and the name kim come back as strUKey "42" and strUserName on each
            // echoed line.
            chat.Connect(42, "kim", "");
            Play.RunUntil(() => chat.GetNowChannel() != "");
            Assert.True(chat.IsConnect);
            Assert.Equal("1", chat.GetNowChannel());

            chat.C2SChat(HostID.HostID_Server, RmiContext.ReliableSend, MSG_TYPE.eNormal, "hello", false);
            Play.RunUntil(() => room.Count > 0);
            // Single also shows that the "early" line, sent before Connect, never came back.
            ChatData line = Assert.Single(room);
            Assert.Equal("hello", line.strChatMsg);
            Assert.Equal("kim", line.strUserName);
            Assert.Equal("42", line.strUKey);
            Assert.Equal(MSG_TYPE.eNormal, line.mChatType);
            Assert.True(chat.bChatUIUpdate);

            chat.C2SChat(HostID.HostID_Server, RmiContext.ReliableSend, MSG_TYPE.eGuildNormal, "guild", true);
            Play.RunUntil(() => room.Count > 1);
            Assert.Equal(2, room.Count);
            Assert.Equal(MSG_TYPE.eSystem, room[1].mChatType);
            Assert.Equal("eNoGuild", room[1].strChatMsg);
        }
        finally
        {
            UnityEngine.Object.Destroy(go);
            server.Stop();
            PlayerPrefs.DeleteKey("chat");
        }
    }
}
