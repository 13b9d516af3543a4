/*
 * Two tests of the lobby chat window. The first plays from the Title scene with a script of clicks
 * and one typed line, with a game server and a chat server on free ports. The second loads Title
 * and then Lobby directly, puts three lines into the server room's store, and clicks through the
 * screen with SendMessage("OnClick").
 */
extern alias chatserver;

using System.Collections.Generic;
using Nettention.Proud;
using UnityEngine;
using Xunit;

// The chat window in the lobby: a typed line through the Player from the title, against the
// stand-in servers; and the screen's rules on lines put straight into the chat store.
public class ChatUITests
{
    /// <summary>
    /// Clicks both terms checkboxes and then OK on the Title screen, one script line each.
    /// </summary>
    const string Agree = "click Title/Terms/AgreeTerms/CheckBox\nclick Title/Terms/IdentityTerms/CheckBox\nclick Title/Terms/BtnSet/OKBtn\n";
    const string Slots = "Lobby/Chat/Label/ChatList/Scroll View/UIGrid/";

    [Fact]
    public void ATypedLineShowsInTheChatWindow()
    {
        int gamePort = Play.FreePort();
        GameServer game = GameServer.Start(gamePort);
        int chatPort = Play.FreePort();
        chatserver::ChatServer chat = chatserver::ChatServer.Start(chatPort);
        try
        {
            string shown = Play.Scene("Title", Agree + "click Lobby/Button_Chat\ntype Lobby/Chat/TextEnter/Label_Enter hello\nshow\n",
                "server=http://127.0.0.1:" + gamePort + "/", "chat=127.0.0.1:" + chatPort);
            // The first slot shows the sender's name and the typed text, wrapped in colour tags.
            Assert.Contains("label " + Slots + "ChatSlot000/Label_Text: [00EE43]tester[-][E9AA00] : [-][FFFFFF]hello[-]", shown);
        }
        finally
        {
            game.Stop();
            chat.Stop();
        }
    }

    [Fact]
    public void GuildTabShowsGuildLinesAndNoPopupForYourself()
    {
        // Lets any scene change the game asks for during these clicks actually load.
        Runtime.sceneLoader = Player.LoadScene;
        Player.LoadScene("Title");
        Player.LoadScene("Lobby");
        try
        {
            // UKey "7" matches the third line's strUKey, which makes that line the player's own.
            csProtocol.instance.UKey = "7";
            csSystemData.instance.gameData.nickName = "tester";
            csMyGuild.instance.sGuildName = "guild";
            List<ChatData> room = csChatSystem.Instance.ChatRooms[HostID.HostID_Server]._ChatData;
            room.Add(new ChatData { chatCount = 1, strUKey = "42", strUserName = "kim", strChatMsg = "hi" });
            room.Add(new ChatData { chatCount = 2, strUKey = "42", strUserName = "kim", strChatMsg = "hi guild", mChatType = MSG_TYPE.eGuildNormal });
            room.Add(new ChatData { chatCount = 3, strUKey = "7", strUserName = "tester", strChatMsg = "me" });

            Click("Lobby/Button_Chat");
            Click("Lobby/Chat/Chatting_Content/Button_Guild_02");
            Assert.Equal("[FFEA01]kim[-][E9AA00] : [-][61FF01]hi guild[-]", GameObject.Find(Slots + "ChatSlot000/Label_Text").GetComponent<UILabel>().text);
            // The guild tab has only one guild line, so the second slot is hidden.
            Assert.False(GameObject.Find(Slots + "ChatSlot001").activeSelf);

            Click("Lobby/Chat/Chatting_Content/Button_Normal_02");
            GameObject popup = GameObject.Find("Lobby/Chat/Label/PopUp");
            // Slot 002 holds the player's own line, so its button opens no popup.
            Click(Slots + "ChatSlot002/Pop");
            Assert.False(popup.activeSelf);
            Click(Slots + "ChatSlot000/Pop");
            Assert.True(popup.activeSelf);
            Click("Lobby/Chat/Label/PopUp/Block/Common_Img_Btn_01");
            // The popup's block button leaves kim's key "42" as the only entry of benUserList.
            Assert.Equal(new[] { "42" }, csChatSystem.Instance.benUserList);
        }
        finally
        {
            Runtime.Clear();
        }
    }

    static void Click(string argPath)
    {
        GameObject.Find(argPath).SendMessage("OnClick");
    }
}
