using System;
using LitJson;

/// <summary>
/// 보유 영웅 한 명: 서버의 영웅 행(HeroNum, Enhance, Trans, Awaken ...)에서 채운다.
/// 팀 순서(TeamN_Order, Pos)는 팀 테이블이 채운다.
/// </summary>
[Serializable]
public class HeroData
{
    public string keyName = string.Empty;       // HeroNum, gameInfo.heros 의 키
    public int upgradeBonus = 0;                // 강화 (Enhance)
    public int trans = 0;                       // 초월 (Trans)
    public int upgrade = 0;                     // 각성 (Awaken)

    public int Team0_Order = 0;
    public int Team1_Order = 0;
    public int Team2_Order = 0;
    public int Team3_Order = 0;
    public int Team4_Order = 0;
    public int Team5_Order = 0;
    public int Pos = 0;

    public HeroInfo info
    {
        get { return csSystemData.instance.GetHeroInfo(keyName); }
    }

    public bool ISMainHero()
    {
        return info != null && info.main == 1;
    }

    public void ValidJson(JsonData argJson)
    {
        this.keyName = JsonUtil.GetString(argJson, "HeroNum", this.keyName);
        this.upgradeBonus = JsonUtil.GetInt32(argJson, "Enhance", this.upgradeBonus);
        this.trans = JsonUtil.GetInt32(argJson, "Trans", this.trans);
        this.upgrade = JsonUtil.GetInt32(argJson, "Awaken", this.upgrade);
    }
}
