/*
 * Holds the player's game state and the response shapes that fill it: PVP profile, world boss and
 * PVP rankers, and stage and PVP results, each with an InitData reset. GameData.ValidJsonMinerVer
 * folds one server response into long-lived dictionaries keyed by each table's key column,
 * updating existing entries in place through GetOrAdd. Hero rows are applied before the Team table
 * is read, because SetTeam only places heroes already present in heros. The six teamOrder lists
 * are rebuilt only when a response carries a Team table; otherwise they keep their previous
 * contents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using UnityEngine;
using LitJson;

[Serializable]
public class PVPData
{
    public int PVPScore = 0;
    public int PVPWin = 0;
    public int PVPLose = 0;
    public int PVPStreak = 0;

    public HeroData leader = null;
    public HeroData[] team = null;
    public string nickName = "none";
    public int level = 1;
    public int teamMax = 50;
    public int PVPRank = 999;

    public int BackLevel = 0;
    public int MiddleLevel = 0;
    public int FrontLevel = 0;
    public string SelectLineSkillIndex = string.Empty;

    public PVPData()
    {
    }

    /// <summary>
    /// Resets the scalar fields to the same values as the field initialisers; leader and team are
    /// left as they are.
    /// </summary>
    public void InitData()
    {
        this.nickName = "none";
        this.level = 1;
        this.teamMax = 50;
        this.PVPScore = 0;
        this.PVPRank = 999;
        this.PVPWin = 0;
        this.PVPLose = 0;
        this.PVPStreak = 0;

        this.FrontLevel = 0;
        this.MiddleLevel = 0;
        this.BackLevel = 0;
        this.SelectLineSkillIndex = string.Empty;
    }

    /// <summary>
    /// Every value is read from the "pvp" object, and a missing field falls back to the default
    /// given in each call. Without a "pvp" key nothing changes.
    /// </summary>
    public void ValidJson(JsonData argJson)
    {
        if (argJson == null)
            return;

        if (JsonUtil.IsKey(argJson, "pvp"))
        {
            this.nickName = JsonUtil.GetString(argJson["pvp"], "nickname", "none");
            this.level = JsonUtil.GetInt32(argJson["pvp"], "level", 1);
            this.PVPScore = JsonUtil.GetInt32(argJson["pvp"], "pvpscore", 0);
            this.PVPRank = JsonUtil.GetInt32(argJson["pvp"], "pvpvrank", 999);

            this.PVPWin = JsonUtil.GetInt32(argJson["pvp"], "Win", 0);
            this.PVPLose = JsonUtil.GetInt32(argJson["pvp"], "Lose", 0);
            this.PVPStreak = JsonUtil.GetInt32(argJson["pvp"], "Streak", 0);

            // leader is replaced with a fresh HeroData only when the key is present; otherwise the
            // previous leader is kept.
            if (JsonUtil.IsKey(argJson["pvp"], "leader"))
            {
                this.leader = new HeroData();
                this.leader.ValidJson(argJson["pvp"]["leader"]);
            }

            // teamMax becomes the incoming array length, so a team of 4 gives teamMax 4 and a
            // 4-slot array, discarding the previous array.
            if (JsonUtil.IsKey(argJson["pvp"], "team"))
            {
                JsonData _team = argJson["pvp"]["team"];
                this.teamMax = _team.Count;
                this.team = new HeroData[this.teamMax];
                for (int i = 0; i < _team.Count; ++i)
                {
                    this.team[i] = new HeroData();
                    this.team[i].ValidJson(_team[i]);
                }
            }
        }
    }
}

[Serializable]
public class WorldBossReward
{
    public string Ranking;
    public string BossDP;
    public int iAddReward;

    public WorldBossReward()
    {
    }

    public void InitData()
    {
        this.Ranking = string.Empty;
        this.BossDP = string.Empty;
        this.iAddReward = 0;
    }
}

[Serializable]
public class WorldBossRanker
{
    public int index;
    public string UKey;
    public int Ranking;         // 랭킹 순위값
    public int LeaderAttr;
    public int Level;
    public int Point;
    public string sNickName;
    public string sLeaderKey;
    public int trans;
    public int awakeCount;
    public HeroData LeaderData = null;

    public WorldBossRanker()
    {
    }

    /// <summary>
    /// Resets the scalar fields; LeaderData is not touched here.
    /// </summary>
    public void InitData()
    {
        index = 0;
        UKey = string.Empty;
        Ranking = 0;
        LeaderAttr = 0;
        Level = 0;
        Point = 0;
        sNickName = string.Empty;
        sLeaderKey = string.Empty;
        trans = 0;
        awakeCount = 0;
    }
}

[Serializable]
public class PVPRanker
{
    public int index;
    public string UKey;
    public int Ranking;         // 랭킹 순위값
    public int LeaderAttr;
    public int Level;
    public int DP;
    public string sNickName;
    public string sLeaderKey;
    public int trans;
    public int awakeCount;
    public HeroData _LeaderData = null;

    public PVPRanker()
    {
    }

    /// <summary>
    /// Unlike WorldBossRanker, this also drops the cached leader hero.
    /// </summary>
    public void InitData()
    {
        index = 0;
        UKey = string.Empty;
        Ranking = 0;
        LeaderAttr = 0;
        Level = 0;
        DP = 0;
        sNickName = string.Empty;
        sLeaderKey = string.Empty;
        trans = 0;
        awakeCount = 0;
        _LeaderData = null;
    }
}

[Serializable]
public class StageClearData
{
    public string droptype = string.Empty;
    public string dropvalue = string.Empty;
    public string dropkeyname = string.Empty;
    public string dropDesc = string.Empty;

    public bool bStageClear = false;
    public int ClearTime = 0;
    public ItemInfo GetItemInfo = null;
    public HeroInfo GetHeroInfo = null;
    public int GetTicket = 0;
    public long GetCash = 0;
    public long GetGold = 0;
    public long GetGoldInStage = 0;
    public long GetExpInStage = 0;
    public long GetHeroExp = 0;
    public int ClearGrade = 1;

    public StageClearData()
    {
    }

    /// <summary>
    /// Restores the field initialiser values, including ClearGrade 1.
    /// </summary>
    public void InitData()
    {
        this.ClearTime = 0;
        this.bStageClear = false;

        droptype = string.Empty;
        dropvalue = string.Empty;
        dropkeyname = string.Empty;
        dropDesc = string.Empty;

        GetItemInfo = null;
        GetHeroInfo = null;
        GetTicket = 0;
        GetCash = 0;
        GetGold = 0;
        GetGoldInStage = 0;
        GetExpInStage = 0;

        ClearGrade = 1;
    }
}

[Serializable]
public class PvPClearData
{
    public bool bWin;
    public int iAddPoint;

    public PvPClearData()
    {
    }

    public void InitData()
    {
        bWin = false;
        iAddPoint = 0;
    }
}

/// <summary>
/// 플레이어 데이터. 서버 응답의 테이블(User, Hero, Item, Team, Stage, Mail, Mission, Invasion, Event)과 pvp 를
/// 받는다. 테이블의 줄은 키로 덮어쓰거나 더하고, 팀 테이블은 팀 순서를 새로 만든다.
/// </summary>
[Serializable]
public class GameData
{
    public string nickName = string.Empty;
    public int newMail = 0;
    public bool b15StepCheck = false;
    public bool bNewMissionGetReward = false;

    public Dictionary<string, HeroData> heros = new Dictionary<string, HeroData>();
    public Dictionary<string, ItemData> inven = new Dictionary<string, ItemData>();
    public Dictionary<string, MailData> mails = new Dictionary<string, MailData>();
    public Dictionary<string, MissionData> mission = new Dictionary<string, MissionData>();
    public Dictionary<string, InvasionData> invasion = new Dictionary<string, InvasionData>();
    public Dictionary<string, EventData> gameEvent = new Dictionary<string, EventData>();
    // 친구, 보낸 친구 요청, 받은 친구 요청: 상대 UKey -> 닉네임
    public Dictionary<string, string> myFriend = new Dictionary<string, string>();
    public Dictionary<string, string> requestFriend = new Dictionary<string, string>();
    public Dictionary<string, string> receiveFriend = new Dictionary<string, string>();
    public Dictionary<string, int> stageRank = new Dictionary<string, int>();     // 깬 스테이지: StageNum → Rank

    public List<HeroData> teamOrder0 = new List<HeroData>();
    public List<HeroData> teamOrder1 = new List<HeroData>();
    public List<HeroData> teamOrder2 = new List<HeroData>();
    public List<HeroData> teamOrder3 = new List<HeroData>();
    public List<HeroData> teamOrder4 = new List<HeroData>();
    public List<HeroData> teamOrder5 = new List<HeroData>();

    public PVPData pvpData = new PVPData();

    /// <summary>
    /// The call order matters: heroes must be merged before SetTeam runs, or team rows naming new
    /// heroes would be skipped.
    /// </summary>
    public void ValidJsonMinerVer(JsonData argJson)
    {
        // nickName keeps its current value when User has no UID.
        if (JsonUtil.IsKey(argJson, "User"))
            this.nickName = JsonUtil.GetString(argJson["User"], "UID", this.nickName);

        // 재료로 쓰여 없어진 영웅: 테이블 줄은 덮어쓰기만 하므로 응답이 그 키를 알린다.
        if (JsonUtil.IsKey(argJson, "DelHKey"))
            this.heros.Remove(JsonUtil.GetString(argJson, "DelHKey", ""));
        foreach (JsonData row in Rows(argJson, "Hero"))
            GetOrAdd(this.heros, JsonUtil.GetString(row, "HKey", "")).ValidJson(row);
        foreach (JsonData row in Rows(argJson, "Item"))
            GetOrAdd(this.inven, JsonUtil.GetString(row, "IKey", "")).ValidJson(row);
        foreach (JsonData row in Rows(argJson, "Stage"))
            this.stageRank[JsonUtil.GetString(row, "StageNum", "")] = JsonUtil.GetInt32(row, "Rank", 0);
        foreach (JsonData row in Rows(argJson, "Mail"))
        {
            // newMail counts only keys not seen before; a repeated MKey in the same response
            // counts once because the first pass already added it.
            if (!this.mails.ContainsKey(JsonUtil.GetString(row, "MKey", "")))
                this.newMail++;
            GetOrAdd(this.mails, JsonUtil.GetString(row, "MKey", "")).ValidJson(row);
        }
        foreach (JsonData row in Rows(argJson, "Mission"))
            GetOrAdd(this.mission, JsonUtil.GetString(row, "MissionNum", "")).ValidJson(row);
        foreach (JsonData row in Rows(argJson, "Invasion"))
            GetOrAdd(this.invasion, JsonUtil.GetString(row, "StageNum", "")).ValidJson(row);
        foreach (JsonData row in Rows(argJson, "Event"))
            GetOrAdd(this.gameEvent, JsonUtil.GetString(row, "EventNum", "")).ValidJson(row);

        // Without a Team table the current team lists stay untouched.
        if (JsonUtil.IsKey(argJson, "Team"))
            SetTeam(Rows(argJson, "Team"));

        // PVP data is read from the same response root, not from a table.
        this.pvpData.ValidJson(argJson);
    }

    // 팀 번호(0~5)의 순서 목록.
    public List<HeroData> TeamOrder(int argTeam)
    {
        // argTeam outside 0 to 5 throws IndexOutOfRangeException.
        return Teams()[argTeam];
    }

    List<HeroData>[] Teams()
    {
        // A new array is built on every call, but it holds the same six list objects, so changes
        // through it reach the fields.
        return new List<HeroData>[] { teamOrder0, teamOrder1, teamOrder2, teamOrder3, teamOrder4, teamOrder5 };
    }

    // 팀 테이블(Team 1~6, Order, HKey, Pos)로 teamOrder0~5 를 순서대로 다시 만든다.
    void SetTeam(List<JsonData> argRows)
    {
        // All six lists are cleared first, so a team missing from the rows ends up empty.
        List<HeroData>[] teams = Teams();
        foreach (List<HeroData> team in teams)
            team.Clear();

        // Rows are sorted together by Order ascending, so each team's list follows that order.
        // List.Sort is not stable, so rows with equal Order may come out in either order.
        argRows.Sort((a, b) => JsonUtil.GetInt32(a, "Order", 0) - JsonUtil.GetInt32(b, "Order", 0));
        foreach (JsonData row in argRows)
        {
            HeroData hero;
            // The table numbers teams from 1; Team 3 becomes index 2. A missing Team gives -1 and
            // the row is dropped.
            int team = JsonUtil.GetInt32(row, "Team", 0) - 1;
            int order = JsonUtil.GetInt32(row, "Order", 0);
            // Rows whose HKey is not in heros are skipped, which is why heroes must be merged
            // first.
            if (team < 0 || team >= teams.Length || !this.heros.TryGetValue(JsonUtil.GetString(row, "HKey", ""), out hero))
                continue;
            switch (team)
            {
            case 0: hero.Team0_Order = order; break;
            case 1: hero.Team1_Order = order; break;
            case 2: hero.Team2_Order = order; break;
            case 3: hero.Team3_Order = order; break;
            case 4: hero.Team4_Order = order; break;
            case 5: hero.Team5_Order = order; break;
            }
            // Pos is shared across teams, so a hero in several teams keeps the Pos of the last row
            // processed.
            hero.Pos = JsonUtil.GetInt32(row, "Pos", 0);
            teams[team].Add(hero);
        }
    }

    // 테이블의 줄들: "Result" 는 건너뛰고 "0" 에서 멈춘다 (csProtocol.ConvertArrayToJson 과 같은 규칙).
    static List<JsonData> Rows(JsonData argJson, string argTable)
    {
        List<JsonData> rows = new List<JsonData>();
        // A missing table, or one that is not a JSON object, yields an empty list rather than an
        // error.
        if (!JsonUtil.IsKey(argJson, argTable) || !argJson[argTable].IsObject)
            return rows;
        foreach (string key in ((IDictionary)argJson[argTable]).Keys)
        {
            // Keys after "0" are never read, in whatever order the Keys collection yields them.
            if (key == "0")
                break;
            // Non-object values such as scalars are ignored along with the "Result" entry.
            if (key != "Result" && argJson[argTable][key].IsObject)
                rows.Add(argJson[argTable][key]);
        }
        return rows;
    }

    /// <summary>
    /// Returns the stored value or creates one with new T() and stores it under argKey, so callers
    /// always get an object that lives in the table.
    /// </summary>
    static T GetOrAdd<T>(Dictionary<string, T> argTable, string argKey) where T : new()
    {
        T value;
        if (!argTable.TryGetValue(argKey, out value))
            argTable[argKey] = value = new T();
        return value;
    }
}
