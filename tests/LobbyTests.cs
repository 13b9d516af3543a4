/*
 * Tests the lobby's promotion popup and day-dungeon portraits by loading the Title scene and then
 * the Lobby scene, with no server. Marks and Slots turn the on/off state of named child objects
 * into short strings, so each assert compares one line. OpenLobby clears PlayerPrefs first, and
 * Dispose clears the runtime, so each test starts with nothing stored.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// 로비의 프로모션 팝업과 요일 던전 초상화: 타이틀의 System 과 로비 씬을 서버 없이 읽는다.
public class LobbyTests : IDisposable
{
    static Transform OpenLobby()
    {
        PlayerPrefs.DeleteAll();
        // Scene loads requested by game code go through Player.LoadScene as well.
        Runtime.sceneLoader = Player.LoadScene;
        // Title loads first because it supplies the System object that the lobby reads.
        Player.LoadScene("Title");
        Player.LoadScene("Lobby");
        Runtime.Frame();
        return GameObject.Find("Lobby").transform;
    }

    public void Dispose()
    {
        Runtime.Clear();
    }

    // 날마다 C (Clear), M (Miss), - (아직 오지 않은 날).
    static string Marks(Transform argPromotion)
    {
        List<string> marks = new List<string>();
        for (int day = 1; day <= 7; day++)
        {
            Transform d = argPromotion.Find("Day_0" + day);
            // Clear is checked before Miss, and a day with neither shown reads as "-".
            marks.Add(d.Find("Clear").gameObject.activeSelf ? "C" : d.Find("Miss").gameObject.activeSelf ? "M" : "-");
        }
        return string.Join(" ", marks);
    }

    [Fact]
    public void BoughtPromotionMarksEachDaySoFarByItsStepBit()
    {
        Transform promotion = OpenLobby().Find("Promotion01");
        GameObject open = GameObject.Find("Lobby/Menu/Promotion01Btn");

        open.SendMessage("OnClick");
        Assert.True(promotion.Find("Button_Buy").gameObject.activeSelf);
        Assert.Equal("9900 KRW", promotion.Find("Button_Buy/Label").GetComponent<UILabel>().text);
        // With no event stored, the buy button is shown and no day is marked.
        Assert.Equal("- - - - - - -", Marks(promotion));

        // 산 지 사흘째 (시작일이 1일째), 1·3·7일째 비트: 7일째는 아직 오지 않았다.
        long now = CurrentMillis.Millis / 1000;
        // Day n is bit n-1: 1|4|64 = 69 sets days 1, 3 and 7, and a start two days ago makes today
        // day 3.
        csSystemData.instance.gameData.gameEvent["11001101"] = new EventData { step = 1 | 4 | 64, eventBeginTime = now - 2 * 86400 };
        open.SendMessage("OnClick");
        // Once the event exists, the buy button is hidden.
        Assert.False(promotion.Find("Button_Buy").gameObject.activeSelf);
        Assert.Equal("C M C - - - -", Marks(promotion));

        // 열흘째: 일곱 날 모두 표시된다.
        csSystemData.instance.gameData.gameEvent["11001101"] = new EventData { step = 127 - 2, eventBeginTime = now - 9 * 86400 };
        // 127 - 2 = 125 sets every bit except day 2, and day 10 is past day 7, so all seven days
        // are marked.
        open.SendMessage("OnClick");
        Assert.Equal("C M C C C C C", Marks(promotion));
    }

    // 칸마다 영웅 키 (보스는 *), 빈 칸은 -.
    static string Slots(Transform argEnemy)
    {
        List<string> slots = new List<string>();
        for (int i = 0; i < 5; i++)
        {
            Transform slot = argEnemy.Find("Enemy0" + i);
            // An active Cha_Off marks an empty slot, and only then is the slot read as "-".
            if (slot.Find("Cha_Off").gameObject.activeSelf)
                slots.Add("-");
            else
                slots.Add(slot.GetComponent<csBtn>().strParameter + (slot.Find("Cha_On/Hero_Icon_Crown").gameObject.activeSelf ? "*" : ""));
        }
        return string.Join(" ", slots);
    }

    [Fact]
    public void PortraitsPutBossesFirstInAtMostFiveSlots()
    {
        Transform lobby = OpenLobby();
        ((csLobbyMain)csUIMainManager.instance.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_DAY_DUNGEONSELECT);
        Transform enemy = lobby.Find("DayDungeonSelect/Enemy");

        // 보스 둘, 몬스터 넷: 다섯째 몬스터까지만.
        enemy.GetComponent<csDayDungeon_Enemy>().SetDayEnemyInfo("5003", "Week");
        // The two bosses, marked by crowns, come first, and then monsters fill the slots until all
        // five are used.
        Assert.Equal("130005* 140005* 110001 110001 140005", Slots(enemy));
        Assert.Equal("30", enemy.Find("Enemy04/Cha_On/Label_Lv").GetComponent<UILabel>().text);
        Transform stars = enemy.Find("Enemy01/Cha_On/Star");
        Assert.True(stars.Find("04").gameObject.activeSelf);
        // Star 04 is on and star 05 is off, so Enemy01 shows four stars.
        Assert.False(stars.Find("05").gameObject.activeSelf);

        // 적이 적은 스테이지: 남는 칸은 빈 칸이 된다.
        enemy.GetComponent<csDayDungeon_Enemy>().SetDayEnemyInfo("5001", "Week");
        // Stage 5001 fills three slots, and the last two show Cha_Off.
        Assert.Equal("130005* 140005 110001 - -", Slots(enemy));
        // A slot that goes empty keeps no stars from the earlier stage.
        Assert.False(enemy.Find("Enemy04/Cha_On/Star/01").gameObject.activeSelf);
    }
}
