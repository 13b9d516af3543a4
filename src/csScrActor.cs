using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

/// <summary>
/// 전투원의 스킬 스크립트 (SCRx####) 바탕: 리소스 등록, 기본 공격과 스킬 코루틴, 그 안에서 쓰는
/// 이동, 타격, 총알, 카메라와 연출. 시간은 전투 시간 (csBattleManager.GetDeltaTime) 으로 잰다.
/// </summary>
public abstract class csScrActor : csCommon
{
	public csActor2 actor;

	// 기본 공격이 닿는 거리
	public double attackLen = 1.5;
	// 자동 스킬이 고르는 대상의 범위 (앞으로)
	public double autoLen = 6;
	// 달려들 때의 빠르기 (초당)
	public double dashSpeed = 10;

	// 행동 코루틴이 돌고 있다 (StartCo ~ EndCo)
	public bool isRunCo = false;

	JDic<string> listEffect = new JDic<string>();
	JDic<string[]> listBullet = new JDic<string[]>();
	List<string> listSound = new List<string>();
	JDic<JsonData> listAniFade = new JDic<JsonData>();
	List<int> listCo = new List<int>();
	int coCount = 0;

	// 스킬 연출의 느린 동작
	public double SSpeed
	{
		get { return csAniSpeedControlKey.sspeed; }
		set { csAniSpeedControlKey.sspeed = value; }
	}

	public virtual void InitRes()
	{
	}

	// InitRes 에서도 불리므로 actor 가 없어도 된다.
	public virtual void Init()
	{
	}

	// 자기 콤보가 없는 스크립트의 기본 공격: 한 번 친다.
	public virtual IEnumerator coAttack()
	{
		int _coIndex = StartCo();
		yield return StartCoroutine(TryRunDash());
		RunAni("Attack00");
		yield return StartCoroutine(WaitSec(0.3));
		actor.grup.NextStepAttack();
		DamageDesc dd = new DamageDesc();
		dd.Default();
		dd.back = -1;
		dd.front = attackLen;
		Damage(dd);
		yield return StartCoroutine(WaitSec(0.3));
		EndCo(_coIndex);
		CheckRunSpecialSkill();
	}

	public virtual IEnumerator coActiveSkill1(bool argIsAuto)
	{
		yield break;
	}

	public virtual IEnumerator coActiveSkill2(bool argIsAuto)
	{
		yield break;
	}

	public virtual IEnumerator coSkill1(eSkillCallType argCallType)
	{
		yield break;
	}

	public virtual IEnumerator coSkill2(eSkillCallType argCallType)
	{
		yield break;
	}

	public virtual IEnumerator coSkill3(eSkillCallType argCallType)
	{
		yield break;
	}

	public virtual IEnumerator coSkill4(eSkillCallType argCallType)
	{
		yield break;
	}

	// 모든 전투원이 같이 쓰는 리소스: 스크립트가 쓰는 것은 모두 스크립트가 등록하므로 여기에는 없다.
	protected void InitResBasic()
	{
	}

	protected void RegEffect(string argKey)
	{
		RegEffect(argKey, argKey);
	}

	// argIsSkill: 스킬이 쓰는 이펙트 (미리 읽는다)
	protected void RegEffect(string argKey, string argAsset, bool argIsSkill = false)
	{
		if (!listEffect.ContainsKey(argKey))
			listEffect.Add(argKey, argAsset);
	}

	// 자동 대상마다 하나씩 나오는 이펙트: argCount 개를 풀에 둔다.
	protected void RegEffectMulty(string argKey, string argAsset, int argCount = 10, bool argIsSkill = false)
	{
		RegEffect(argKey, argAsset, argIsSkill);
	}

	// argScript: 총알을 움직이는 스크립트 클래스 이름
	protected void RegBullet(string argKey, string argPrefab, string argScript)
	{
		if (!listBullet.ContainsKey(argKey))
			listBullet.Add(argKey, new string[] { argPrefab, argScript });
	}

	protected void RegSound(string argName)
	{
		listSound.Add(argName);
	}

	// argOpts: fadetime, starttime, isreset, ispass, aniname (별칭의 실제 동작)
	protected void RegAniFade(string argToAni, string argFromAni, string argOpts)
	{
		string key = argToAni + "|" + argFromAni;
		listAniFade.Remove(key);
		listAniFade.Add(key, JsonMapper.ToObject(argOpts));
	}

	// 등록된 이펙트의 에셋 이름. 그림은 없으니 찾아서 로그로 남긴다.
	public string FindEffect(string argKey)
	{
		string asset;
		if (listEffect.TryGetValue(argKey, out asset))
		{
			Debug.Log("effect " + argKey);
			return asset;
		}
		Debug.LogWarning(name + ": effect not registered: " + argKey);
		return null;
	}

	protected csCameraActor CreateCam(float argX, float argY, float argZ)
	{
		csCameraActor cam = new csCameraActor();
		cam.target = actor;
		cam.offset = new Vector3(argX, argY, argZ);
		return cam;
	}

	protected void ChangeCamera(csCameraActor argCam, eCameraInterpolation argInterpolation = eCameraInterpolation.Default)
	{
		csDefaultCamera.instance.ChangeCamera(argCam, argInterpolation);
	}

	// 화면을 물들이는 연출: 렌더러의 일이라 여기서는 없다.
	protected void FadeIn(double argFadeTime, Color argTint, double argDuration)
	{
	}

	protected void RunMotionBlur(double argAmount)
	{
	}

	protected void StopMotionBlur()
	{
	}

	// 행동 코루틴을 열고 번호를 준다. EndCo 는 그 번호와 그 뒤에 연 번호를 닫는다.
	protected int StartCo()
	{
		coCount++;
		listCo.Add(coCount);
		isRunCo = true;
		return coCount;
	}

	protected void EndCo(int argIndex)
	{
		int i = listCo.IndexOf(argIndex);
		if (i >= 0)
			listCo.RemoveRange(i, listCo.Count - i);
		isRunCo = listCo.Count > 0;
	}

	// 경직이나 죽음으로 행동이 끊겼다.
	public void ClearCo()
	{
		listCo.Clear();
		isRunCo = false;
	}

	protected IEnumerator WaitSec(double argSec)
	{
		double t = 0;
		while (t < argSec)
		{
			yield return null;
			t += csBattleManager.GetDeltaTime();
		}
	}

	// 가장 가까운 적에게 attackLen 안까지 달려든다 (이미 닿으면 그대로).
	protected IEnumerator TryRunDash(double argSec = 0)
	{
		string targetName = csActorManager2.instance.GetClosestTarget(actor.refName);
		if (targetName == "none")
			yield break;
		csActor2 target = csActorManager2.instance.GetActor(targetName);
		actor.nowDir = target.pos >= actor.pos ? "right" : "left";
		double gap = Math.Abs(target.pos - actor.pos) - attackLen * 0.8;
		if (gap <= 0)
			yield break;
		double time = Math.Max(argSec > 0 ? argSec : 0.1, gap / dashSpeed);
		actor.MoveTo(actor.pos + actor.GetDir() * gap, time);
		yield return StartCoroutine(WaitSec(time));
	}

	protected void MoveFront(double argLen = 0)
	{
		if (argLen > 0)
			actor.MoveTo(actor.pos + actor.GetDir() * argLen, 0.1);
	}

	protected void MoveDash(double argLen, double argTime)
	{
		actor.MoveTo(actor.pos + actor.GetDir() * argLen, argTime);
	}

	protected void RunAni(string argClip, bool argIsFade = true)
	{
		JsonData opts;
		if (listAniFade.TryGetValue(argClip + "|default", out opts) && opts.Keys.Contains("aniname"))
			argClip = (string)opts["aniname"];
		actor.RunAni(argClip);
	}

	// 자동 스킬의 타격: 앞으로 autoLen 안의 적 모두.
	protected DamageDesc CreateAutoDamageDesc()
	{
		DamageDesc dd = new DamageDesc();
		dd.Default();
		dd.back = -1;
		dd.front = autoLen;
		dd.damageRate = 2;
		return dd;
	}

	// 바라보는 쪽으로 back..front 안의 적을 친다.
	protected void Damage(DamageDesc argDD)
	{
		List<csActor2> targets = new List<csActor2>();
		csActorManager2.instance.GetTargetsLocalArea(actor.refName, targets, argDD.back, argDD.front);
		for (int i = 0; i < targets.Count; i++)
			targets[i].OnDamage(actor, argDD);
	}

	protected void ShotBullet(string argKey, double argDamageRate = 1, double argX = 0, double argY = 0, string argOpt = "")
	{
		string[] bullet;
		if (!listBullet.TryGetValue(argKey, out bullet))
		{
			Debug.LogWarning(name + ": bullet not registered: " + argKey);
			return;
		}
		GameObject go = new GameObject(bullet[0]);
		csScrBullet scr = (csScrBullet)go.AddComponent(Type.GetType(bullet[1]));
		scr.Shot(actor, argDamageRate, actor.pos + actor.GetDir() * (actor.GetBodySize() + argX));
	}

	protected void OverHeavyLevel(int argLevel)
	{
		actor.SetOverheavylevel(argLevel);
	}

	protected void DefaultHeavyLevel()
	{
		actor.SetDefaultHeavyLevel();
	}

	protected void PlayEffect(string argKey)
	{
		actor.PlayEffect(argKey);
	}

	protected void PlayEffectAttachMy(string argKey, int argAttachIndex)
	{
		actor.PlayEffect(argKey);
	}

	protected void PlayEffectNonMirror(string argKey)
	{
		actor.PlayEffect(argKey);
	}

	protected void PlaySound(string argName)
	{
		actor.PlaySound(argName);
	}

	// 콤보가 끝난 뒤: 자동 전투에서 스킬이 찼으면 두 액티브 스킬을 번갈아 쓴다.
	protected void CheckRunSpecialSkill()
	{
		if (actor.isDie || !csBattleManager.instance.isAuto || actor.skillGauge < actor.skillCoolTime)
			return;
		actor.skillGauge = 0;
		actor.nextSkill = actor.nextSkill == 1 ? 2 : 1;
		if (actor.nextSkill == 2)
			StartCoroutine(coActiveSkill1(true));
		else
			StartCoroutine(coActiveSkill2(true));
	}
}
