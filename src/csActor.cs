using UnityEngine;

/// <summary>
/// 전투원의 바탕 (csActor2 가 이어받는다). csCommon 의 진영과 스킬 호출 방식을 csActor.eSkillCallType 으로도 부른다.
/// </summary>
public class csActor : csCommon
{
	public Animation targetAni = null;	// 모델이 동작을 재생하는 Animation (프리팹이 잇는다)
}
