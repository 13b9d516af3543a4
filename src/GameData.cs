using System;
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
    /// <summary>
    /// Default cap until ValidJson replaces it with the received team count, e.g. a 5-hero team
    /// gives 5.
    /// </summary>
    public int teamMax = 50;
    /// <summary>
    /// Default rank, also used by ValidJson when the rank key is absent.
    /// </summary>
    public int PVPRank = 999;

    public int BackLevel = 0;
    public int MiddleLevel = 0;
    public int FrontLevel = 0;
    public string SelectLineSkillIndex = string.Empty;

    public PVPData()
    {
    }

    /// <summary>
    /// Resets profile, score and line fields to their defaults; leader and team are not touched
    /// here.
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
    /// Fills fields from the "pvp" object of the server JSON. A null argument or a missing "pvp"
    /// key leaves every field as it was; absent keys inside "pvp" fall back to the same defaults
    /// InitData uses.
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

            // The leader is replaced only when the key is present; otherwise a leader from an
            // earlier call stays.
            if (JsonUtil.IsKey(argJson["pvp"], "leader"))
            {
                this.leader = new HeroData();
                this.leader.ValidJson(argJson["pvp"]["leader"]);
            }

            // teamMax is set to the received team size rather than staying at 50, so an empty
            // array gives teamMax 0 and a zero-length team. Without the key, team and teamMax keep
            // their previous values.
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
    /// <summary>
    /// Starts at 1 rather than 0, both here and after InitData.
    /// </summary>
    public int ClearGrade = 1;

    public StageClearData()
    {
    }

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
