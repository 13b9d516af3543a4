/*
 * Loads four JSON tables from Resources/Data into dictionaries keyed by each table's top-level
 * names. Each call replaces every dictionary, dropping earlier contents.
 */
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

/// <summary>
/// 정적 게임 데이터: Resources/Data 의 테이블 (영웅, 아이템, 상점, 스테이지).
/// </summary>
[Serializable]
public class GameInfo
{
	public Dictionary<string, HeroInfo> heros = new Dictionary<string, HeroInfo>();
	public Dictionary<string, ItemInfo> items = new Dictionary<string, ItemInfo>();
	public Dictionary<string, ShopInfo> shopInfo = new Dictionary<string, ShopInfo>();
	public Dictionary<string, StageInfo> stages = new Dictionary<string, StageInfo>();

	public void Load()
	{
		heros = JsonMapper.ToObject<Dictionary<string, HeroInfo>>(Resources.Load<TextAsset>("Data/hero").text);
		// keyName is copied from the dictionary key after parsing, overwriting any value the row
		// held; shop and stage rows get no such step.
		foreach (KeyValuePair<string, HeroInfo> hero in heros)
			hero.Value.keyName = hero.Key;
		items = JsonMapper.ToObject<Dictionary<string, ItemInfo>>(Resources.Load<TextAsset>("Data/item").text);
		foreach (KeyValuePair<string, ItemInfo> item in items)
			item.Value.keyName = item.Key;
		shopInfo = JsonMapper.ToObject<Dictionary<string, ShopInfo>>(Resources.Load<TextAsset>("Data/shop").text);
		stages = JsonMapper.ToObject<Dictionary<string, StageInfo>>(Resources.Load<TextAsset>("Data/stage").text);
	}
}
