using System;
using LitJson;

/// <summary>
/// 미션 하나: 서버의 미션 행의 Step에서 채운다.
/// </summary>
[Serializable]
public class MissionData
{
	public int MissionStep = 0;

	public void ValidJson(JsonData argJson)
	{
		MissionStep = JsonUtil.GetInt32(argJson, "Step", MissionStep);
	}
}
