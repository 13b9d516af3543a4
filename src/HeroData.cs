using System;
using LitJson;

/// <summary>
/// 보유 영웅 한 명: 서버의 영웅 행(HKey, HeroNum, Level, Enhance, Trans ...)에서 채운다.
/// </summary>
[Serializable]
public class HeroData
{
    public string uniqueKey = string.Empty;     // HKey
    public string keyName = string.Empty;       // HeroNum, gameInfo.heros 의 키
    public int level = 1;

    public void ValidJson(JsonData argJson)
    {
        this.uniqueKey = JsonUtil.GetString(argJson, "HKey", this.uniqueKey);
        this.keyName = JsonUtil.GetString(argJson, "HeroNum", this.keyName);
        this.level = JsonUtil.GetInt32(argJson, "Level", this.level);
    }
}
