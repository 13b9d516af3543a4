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

	// 요일 던전의 스테이지
	public StageInfo GetWeekStageInfo(string argStageName)
	{
		StageInfo info;
		return gameInfo.stages.TryGetValue(argStageName, out info) ? info : null;
	}

	// 연구소의 지금 층: 아직 깨지 않은 첫 층 (6001 부터), 모두 깼으면 마지막 층.
	public StageInfo GetNowLaboStageInfo()
	{
		int stage = 6001;
		while (gameData.stageRank.ContainsKey(stage.ToString()) && gameInfo.stages.ContainsKey((stage + 1).ToString()))
			stage++;
		return gameInfo.stages[stage.ToString()];
	}

	// 지역화 문자열의 "\\n" 을 줄바꿈으로
	public string LineBreak(string argText)
	{
		return argText.Replace("\\n", "\n");
	}
}
