using System;
using UnityEngine;

/// <summary>
/// 전투원 하나: 프리팹이 정한 영웅, 스킬 스크립트 (SCRx+scrId), 진영, 체력과 공격력.
/// 자리 (pos) 는 무대의 가로 좌표이고, 맞으면 체력이 줄고 무게 단계가 밀리면 경직되며, 체력이 다하면 쓰러진다.
/// </summary>
public class csActor2 : csActor
{
	public enum ePlayEffectAttackType
	{
		My,
		MyWorld,
	}

	public enum eAttr
	{
		Type1 = 1,
		Type2 = 2,
		Type3 = 3,
		Type4 = 4,
		Type5 = 5,
	}

	// 프리팹이 정하는 값
	public string heroKey = string.Empty;
	public string scrId = string.Empty;
	public eBlocType bloc = eBlocType.Me;
	public int attr = 1;
	public int hp = 1000;
	public int atk = 100;
	public float pos = 0;
	public double bodySize = 0.5;
	public double skillCoolTime = 6;
	// 평소의 무게 단계: 기본 공격 (10) 에 밀리고, 공격 중 (11) 에는 버틴다.
	public int defaultHeavyLevel = 1;

	public int maxHp = 0;
	public string nowDir = "right";
	public int refIndex = 0;
	public string refName = string.Empty;
	public bool isDie = false;
	public bool isDieAfterWork = false;
	public bool isReviveWork = false;
	public bool isWorldBossSummon = false;
	public bool nonTargeted = false;
	public bool isValidInfo = true;

	public csActorGroup grup = null;
	public int attackStepOrderIndex = 0;
	public HeroData heroData = new HeroData();
	public csScrActor scr = null;
	public string nowStatus = "idle";
	public string nowAni = string.Empty;
	public bool dontHit = false;

	public double stunTime = 0;
	public double skillGauge = 0;
	public int nextSkill = 1;

	int overHeavyLevel = 0;
	bool isTransformation = false;
	float moveFrom;
	float moveTo;
	double moveTime;
	double moveNow;
	bool isMove = false;

	// 무대에 서면: 등록하고, 진영의 차례에 들고, 스킬 스크립트를 붙인다.
	void Start()
	{
		refName = name;
		maxHp = hp;
		nowDir = bloc == eBlocType.Me ? "right" : "left";
		heroData.keyName = heroKey;
		transform.localPosition = new Vector3(pos, 0, 0);
		csActorManager2.instance.AddActor(refName, this);
		grup = csBattleManager.instance.GetGroup(bloc);
		attackStepOrderIndex = grup.Add(this);
		scr = (csScrActor)gameObject.AddComponent(Type.GetType("SCRx" + scrId));
		scr.actor = this;
		scr.InitRes();
		scr.Init();
	}

	void Update()
	{
		double dt = csBattleManager.GetDeltaTime();
		if (isDie)
			return;
		skillGauge += dt;
		if (stunTime > 0)
			stunTime -= dt;
		if (isMove)
		{
			moveNow = Math.Min(moveNow + dt, moveTime);
			pos = moveFrom + (moveTo - moveFrom) * (float)(moveTime <= 0 ? 1 : moveNow / moveTime);
			isMove = moveNow < moveTime;
		}
		transform.localPosition = new Vector3(pos, 0, 0);
	}

	public string GetName()
	{
		HeroInfo info = csSystemData.instance.GetHeroInfo(heroKey);
		return info == null ? refName : refName + "(" + info.name + ")";
	}

	public float GetDir()
	{
		return nowDir == "right" ? 1 : -1;
	}

	public double GetBodySize()
	{
		return bodySize;
	}

	// 무대 끝 안에서 argTime 동안 argPos 로 움직인다.
	public void MoveTo(double argPos, double argTime)
	{
		if (!csBattleManager.nonCheckStageLimit)
			argPos = Math.Max(csStage.instance.leftMax + bodySize, Math.Min(csStage.instance.rightMax - bodySize, argPos));
		moveFrom = pos;
		moveTo = (float)argPos;
		moveTime = argTime;
		moveNow = 0;
		isMove = true;
	}

	public bool CanAct()
	{
		return !isDie && !scr.isRunCo && stunTime <= 0 && !isMove;
	}

	public void RunAttack()
	{
		nowStatus = "attack";
		scr.StartCoroutine(scr.coAttack());
	}

	// 모델이 있으면 (프리팹이 targetAni 를 잇는다) 그 동작을 재생하고 로그로 남긴다.
	public void RunAni(string argClip)
	{
		nowAni = argClip;
		if (targetAni != null && targetAni.Play(argClip))
			Debug.Log("animation " + name + ": " + argClip);
	}

	// 맞았다: 체력이 줄고, 타격의 무게가 지금 단계보다 높으면 하던 일이 끊기고 밀려나 경직된다.
	public void OnDamage(csActor2 argAttacker, DamageDesc argDD)
	{
		if (isDie || dontHit)
			return;
		int damage = Math.Max(1, (int)(argAttacker.atk * argDD.damageRate));
		hp -= damage;
		// 머리 위에 피해 숫자 (라벨 관리자가 준비를 마친 뒤부터)
		if (csDamageLabelManager.instance != null && csDamageLabelManager.instance.isAtlasLoad)
			csDamageLabelManager.instance.CallDamageLabel(csDamageLabel.MakeDamageLabelType(false, false, false), bloc, damage, transform.position + new Vector3(0, 2, 0));
		if (hp <= 0)
		{
			hp = 0;
			SetDie();
			return;
		}
		if (argDD.heavyLevel > GetHeavyLevel())
		{
			scr.StopAllCoroutines();
			scr.ClearCo();
			SetDefaultHeavyLevel();
			stunTime = argDD.hitStun + (argDD.isDown ? 1 : 0);
			nowStatus = "damaged";
			RunAni("Damaged00");
			MoveTo(pos + argAttacker.GetDir() * argDD.knockback, 0.1);
		}
	}

	public void SetDie()
	{
		isDie = true;
		hp = 0;
		nowStatus = "die";
		scr.StopAllCoroutines();
		scr.ClearCo();
		Debug.Log("die " + GetName());
		gameObject.SetActive(false);
	}

	public void SetIdle()
	{
		nowStatus = "idle";
		RunAni("Idle00");
	}

	public void SetOverheavylevel(int argLevel)
	{
		overHeavyLevel = argLevel;
	}

	public void SetDefaultHeavyLevel()
	{
		overHeavyLevel = 0;
	}

	public int GetHeavyLevel()
	{
		return overHeavyLevel > 0 ? overHeavyLevel : defaultHeavyLevel;
	}

	public bool IsTransformation()
	{
		return isTransformation;
	}

	public void SetTransformation()
	{
		isTransformation = true;
	}

	// 화면 흔들기: 렌더러의 일이라 여기서는 없다.
	public void Shake(double argTime, double argPower, double argInterval)
	{
	}

	public void PlaySound(string argName)
	{
		csMusicManager.instance.PlayEffectSound(argName);
	}

	public void PlayEffect(string argKey, double posXAdd)
	{
		PlayEffect(argKey, posXAdd, 0, 0);
	}

	// 이펙트는 그림이라 여기에는 없다: 등록된 것인지만 본다.
	public void PlayEffect(string argKey, double posXAdd = 0, double posYAdd = 0, double posZAdd = 0)
	{
		scr.FindEffect(argKey);
	}

	public void PlayEffect(string argKey, ePlayEffectAttackType argType, double argScale = 1, Vector3 argPos = default(Vector3), Vector3 argRot = default(Vector3), bool argIsLoop = false, int argIndex = 0)
	{
		scr.FindEffect(argKey);
	}

	// 자동 스킬의 대상마다 나오는 이펙트 (RegEffectMulty).
	public void PlayEffectAutoTargets(params string[] argKeys)
	{
		for (int i = 0; i < argKeys.Length; i++)
			scr.FindEffect(argKeys[i]);
	}

	// 오른쪽으로 밀 때 가까운 순 (작은 pos 먼저)
	public static int CompareRight(csActor2 argA, csActor2 argB)
	{
		return argA.pos.CompareTo(argB.pos);
	}

	public static int CompareLeft(csActor2 argA, csActor2 argB)
	{
		return argB.pos.CompareTo(argA.pos);
	}
}
