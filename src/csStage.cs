using UnityEngine;

/// <summary>
/// 전투 무대: 왼쪽과 오른쪽 끝. 전투원은 이 안에서만 움직이고 밀린다.
/// </summary>
public class csStage : MonoBehaviour
{
	public static csStage instance = null;

	public double leftMax = -8;
	public double rightMax = 8;

	// 깨면 얻는 것: 프리팹이 정한다 (세션 없이 전투 씬만 돌 때, BattleClear 의 서버 응답 대신).
	public string droptype = string.Empty;
	public string dropkeyname = string.Empty;
	public string dropvalue = string.Empty;
	public string dropDesc = string.Empty;

	void Awake()
	{
		instance = this;
	}

	// 깬 스테이지의 보상을 결과 화면이 읽는 stageClearData 에 (아이템, 영웅이면 그 테이블 줄도)
	public void SetStageClearData()
	{
		StageClearData data = csSystemData.instance.stageClearData;
		data.InitData();
		data.bStageClear = true;
		data.droptype = droptype;
		data.dropkeyname = dropkeyname;
		data.dropvalue = dropvalue;
		data.dropDesc = dropDesc;
		data.GetItemInfo = csSystemData.instance.GetItemInfo(dropkeyname);
		data.GetHeroInfo = csSystemData.instance.GetHeroInfo(dropkeyname);
	}
}
