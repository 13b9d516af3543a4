using System;
using LitJson;

/// <summary>
/// 진행 중인 이벤트 하나: 서버의 이벤트 행(Step, BeginTime)에서 채운다.
/// eventBeginTime 은 초, step 은 진행 비트.
/// </summary>
[Serializable]
public class EventData
{
	public int step = 0;
	public long eventBeginTime = 0;

	public void ValidJson(JsonData argJson)
	{
		step = JsonUtil.GetInt32(argJson, "Step", step);
		eventBeginTime = JsonUtil.GetInt64(argJson, "BeginTime", eventBeginTime);
	}
}
