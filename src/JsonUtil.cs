/*
 * Reads server JSON leniently: integers come from ints, longs, doubles or numeric strings, and
 * anything else falls back to the caller's default. LocalString caches each localization table
 * after it is first loaded.
 */
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

/// <summary>
/// 서버 JSON 읽기 도우미: 숫자와 문자열을 같이 읽고, 키가 없거나 null 이거나 객체가 아니면 기본값.
/// </summary>
public static class JsonUtil
{
    /// <summary>
    /// 지역화 문자열: Resources/Local/{table}.json 의 {key} 에서 csOption.language 의 말, 없으면 English.
    /// </summary>
    public static string LocalString(string argTable, string argKey)
    {
        JsonData table;
        // A missing resource caches an empty JsonData, so that table loads once and every key then
        // returns itself.
        if (!localTables.TryGetValue(argTable, out table))
        {
            TextAsset asset = Resources.Load<TextAsset>("Local/" + argTable);
            table = asset == null ? new JsonData() : JsonMapper.ToObject(asset.text);
            localTables[argTable] = table;
        }
        if (!IsKey(table, argKey))
            return argKey;
        // Tries the current language, then English, then the key itself; a key with only English
        // text returns the English text.
        return GetString(table[argKey], csOption.language.ToString(), GetString(table[argKey], "English", argKey));
    }

    static readonly Dictionary<string, JsonData> localTables = new Dictionary<string, JsonData>();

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
        // Values beyond int range are not clamped; the cast keeps the low 32 bits.
        return (int)GetInt64(argJson, argKey, argDefault);
    }

    public static long GetInt64(JsonData argJson, string argKey, long argDefault)
    {
        if (!IsKey(argJson, argKey) || argJson[argKey] == null)
            return argDefault;
        JsonData value = argJson[argKey];
        if (value.IsInt) return (int)value;
        if (value.IsLong) return (long)value;
        // Doubles truncate toward zero, so 2.9 gives 2 and -2.9 gives -2.
        if (value.IsDouble) return (long)(double)value;
        long n;
        double d;
        // Integer text is tried first to keep full long precision; other text such as "1.5e3" goes
        // through double and gives 1500, parsed with the invariant culture.
        if (value.IsString && long.TryParse((string)value, out n))
            return n;
        if (value.IsString && double.TryParse((string)value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d))
            return (long)d;
        return argDefault;
    }
}
