using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using static csCommon;

/// <summary>
/// 전투 진행: 두 진영의 차례대로 기본 공격을 시키고 (자동 전투면 스킬은 콤보 끝에 스크립트가 쓴다),
/// 한쪽에 산 전투원이 없으면 끝내고 결과를 남긴다.
/// </summary>
public class csBattleManager : MonoBehaviour
{
	public static csBattleManager instance = null;
	public static bool nonCheckStageLimit = false;

	public bool isAuto = true;
	public bool isBigBoss = false;
	public bool isEnd = false;
	public eBlocType winner = eBlocType.All;

	csActorGroup grupMe = new csActorGroup();
	csActorGroup grupEnemy = new csActorGroup();

	void Awake()
	{
		instance = this;
	}

	void OnDestroy()
	{
		instance = null;
	}

	public static bool IsBigBossStage()
	{
		return instance != null && instance.isBigBoss;
	}

	// 전투 시간으로 흐른 시간 (한 프레임)
	public static double GetDeltaTime()
	{
		return Time.deltaTime;
	}

	public csActorGroup GetGroup(eBlocType argBloc)
	{
		return argBloc == eBlocType.Me ? grupMe : grupEnemy;
	}

	// 그 진영의 맨 앞줄
	public double GetPushLine(eBlocType argBloc)
	{
		return csActorManager2.instance.CalcFrontLine(argBloc, argBloc != eBlocType.Me);
	}

	// 그 진영이 밀려날 수 있는 끝
	public double GetEndLine(eBlocType argBloc)
	{
		return argBloc == eBlocType.Me ? csStage.instance.leftMax : csStage.instance.rightMax;
	}

	IEnumerator Start()
	{
		// 전투원들이 Start 에서 자리를 잡은 뒤에 시작한다.
		yield return null;
		float startTime = Time.time;
		int meCount = csActorManager2.instance.GetAliveBlocActorCount(eBlocType.Me);
		Debug.Log("battle start: " + Names(eBlocType.Me) + " vs " + Names(eBlocType.Enemy));
		while (csActorManager2.instance.GetAliveBlocActorCount(eBlocType.Me) > 0 && csActorManager2.instance.GetAliveBlocActorCount(eBlocType.Enemy) > 0)
		{
			grupMe.Run();
			grupEnemy.Run();
			yield return null;
		}
		isEnd = true;
		winner = csActorManager2.instance.GetAliveBlocActorCount(eBlocType.Me) > 0 ? eBlocType.Me : eBlocType.Enemy;
		List<csActor2> alive = new List<csActor2>();
		csActorManager2.instance.GetActorsByBloc(winner, alive);
		for (int i = 0; i < alive.Count; i++)
		{
			alive[i].scr.StopAllCoroutines();
			alive[i].scr.ClearCo();
			alive[i].SetIdle();
		}
		Debug.Log("battle end: " + winner + " wins (" + Names(winner) + ") in " + Time.time.ToString("F1") + " s");
		// 세션이 있으면 서버에 알리고 그 응답의 보상을 결과 화면에: 등급은 쓰러진 아군 하나마다 3 에서 하나씩
		// (적어도 1, 지면 0), 시간은 초. 세션이 없으면 (전투 씬만) 이길 때 스테이지의 보상을.
		if (csProtocol.instance != null && csProtocol.instance.SKey != 0)
		{
			int fallen = meCount - csActorManager2.instance.GetAliveBlocActorCount(eBlocType.Me);
			csSystemData.instance.stageClearData.InitData();
			csProtocol.instance.BattleClear(winner == eBlocType.Me ? Mathf.Max(1, 3 - fallen) : 0, (int)(Time.time - startTime), 0, csProtocol.instance.lastFriendUKey, 0);
		}
		else if (winner == eBlocType.Me)
		{
			csStage.instance.SetStageClearData();
			csResultManager.instance.Valid();
		}
	}

	string Names(eBlocType argBloc)
	{
		List<csActor2> list = new List<csActor2>();
		csActorManager2.instance.GetActorsByBloc(argBloc, list);
		List<string> names = new List<string>();
		for (int i = 0; i < list.Count; i++)
			names.Add(list[i].GetName() + " hp " + list[i].hp);
		return string.Join(", ", names.ToArray());
	}
}
