using System;
using LitJson;

/// <summary>
/// 서버 JSON 읽기 도우미: 숫자와 문자열을 같이 읽고, 키가 없거나 null 이거나 객체가 아니면 기본값.
/// </summary>
public static class JsonUtil
{
    public static bool IsKey(JsonData argJson, string argKey)
    {
        return argJson != null && argJson.IsObject && argJson.ContainsKey(argKey);
    }

    public static string GetString(JsonData argJson, string argKey, string argDefault)
    {
        if (!IsKey(argJson, argKey) || argJson[argKey] == null)
            return argDefault;
        return argJson[argKey].ToString();
    }

    public static int GetInt32(JsonData argJson, string argKey, int argDefault)
    {
        return (int)GetInt64(argJson, argKey, argDefault);
    }

    public static long GetInt64(JsonData argJson, string argKey, long argDefault)
    {
        if (!IsKey(argJson, argKey) || argJson[argKey] == null)
            return argDefault;
        JsonData value = argJson[argKey];
        if (value.IsInt) return (int)value;
        if (value.IsLong) return (long)value;
        if (value.IsDouble) return (long)(double)value;
        double d;
        if (value.IsString && double.TryParse((string)value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d))
            return (long)d;
        return argDefault;
    }
}
