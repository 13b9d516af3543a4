using UnityEngine;

/// <summary>
/// 전투 객체들의 공통 바탕: 진영과 스킬 호출 방식. csActor, csScrActor 가 이어받아
/// 스크립트들이 짧은 이름(eBlocType)과 한정된 이름(csCommon.eBlocType, csActor.eSkillCallType)을 같이 쓴다.
/// </summary>
public class csCommon : MonoBehaviour
{
	// All 은 진영을 가리지 않는 조회에 쓴다.
	public enum eBlocType
	{
		Me,
		Enemy,
		All,
	}

	// 스킬 호출 방식: 손으로 누름 0, 자동 1 ((eSkillCallType)(argIsAuto?1:0)).
	// 스크립트마다 다르게 적은 이름을 같은 값으로 둔다.
	public enum eSkillCallType
	{
		Manual = 0,
		MANUAL = 0,
		ACTIVE = 0,
		ISUSER = 0,
		Accessory = 0,
		Active = 0,
		Button = 0,
		Cli = 0,
		Default = 0,
		Hand = 0,
		PlyAction = 0,
		Tab = 0,
		User = 0,
		Normal = 0,
		Command = 0,
		Manual_Call = 0,
		By_User = 0,
		InManual = 0,
		Real_Manual = 0,
		passive = 0,
		normal = 0,
		eNone = 0,

		Auto = 1,
		AUTO = 1,
		AutoCall = 1,
		ByAuto = 1,
		AutoCast = 1,
		Auto_Call = 1,
		By_Ctrl = 1,
		InAuto = 1,
		Real_Auto = 1,
		auto = 1,
		automatic = 1,
		eAuto = 1,
	}
}
