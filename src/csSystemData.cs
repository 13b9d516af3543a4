using UnityEngine;

/// <summary>
/// 게임 전체의 데이터: 플레이어 데이터(gameData), 정적 게임 데이터(gameInfo), 전투 결과.
/// 씬이 바뀌어도 남는다.
/// </summary>
public class csSystemData : MonoBehaviour
{
	public static csSystemData instance = null;

	public GameData gameData = new GameData();
	public GameInfo gameInfo = new GameInfo();
	public StageClearData stageClearData = new StageClearData();
	public long serverOffMSS = 0;	// 서버 시각 - 기기 시각 (ms)

	void Awake()
	{
		instance = this;
		DontDestroyOnLoad(gameObject);
		gameInfo.Load();
	}

	public HeroInfo GetHeroInfo(string argKeyName)
	{
		HeroInfo info;
		return gameInfo.heros.TryGetValue(argKeyName, out info) ? info : null;
	}

	public ItemInfo GetItemInfo(string argKeyName)
	{
		ItemInfo info;
		return gameInfo.items.TryGetValue(argKeyName, out info) ? info : null;
	}
}
