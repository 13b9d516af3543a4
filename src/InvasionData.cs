using System;
using LitJson;

/// <summary>
/// 침공 중인 스테이지 하나: 서버의 침공 행(StageNum, Type, Time)에서 채운다. endTime 은 초.
/// </summary>
[Serializable]
public class InvasionData
{
	public int type = 0;
	public long endTime = 0;

	public void ValidJson(JsonData argJson)
	{
		type = JsonUtil.GetInt32(argJson, "Type", type);
		endTime = JsonUtil.GetInt64(argJson, "Time", endTime);
	}
}
