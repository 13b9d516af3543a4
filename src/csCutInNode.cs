using System.Collections;
using UnityEngine;

/// <summary>
/// 컷인의 그림 한 장 (배경, 소품, 서 있는 인물). 그림이 없으니 이름과 상태(위치, 크기, 알파, 깊이)뿐.
/// 모든 설정은 자신을 돌려줘 이어 쓸 수 있다. 움직임은 위치, 크기, 알파 채널마다 하나씩 돌고,
/// 같은 채널의 새 움직임이나 Set 이 앞의 것을 대신한다.
/// </summary>
public class csCutInNode : MonoBehaviour
{
	public enum eAni { Up, Down, Left, Right }

	const int CH_POS = 0, CH_SCALE = 1, CH_ALPHA = 2;

	public float depth = 0f;		// 클수록 위에 그린다
	public float alpha = 1f;
	Vector3 vPos = Vector3.zero;			// 흔들림을 뺀 위치
	Vector3 vShake = Vector3.zero;
	UILabel[] arrLabel = new UILabel[0];	// RegRenderer 로 알파를 따르는 글
	Coroutine[] arrCo = new Coroutine[3];

	/// <summary>
	/// 처음 상태로: 움직임을 멈추고 위치 0, 크기 1, 알파 1.
	/// </summary>
	public csCutInNode Init()
	{
		StopAllCoroutines();
		gameObject.SetActive(true);
		vShake = Vector3.zero;
		return SetDepth(0f).SetPos(0f, 0f).SetScale(1f, 1f).SetAlpha(1f);
	}

	public csCutInNode SetDepth(float argDepth)
	{
		depth = argDepth;
		return this;
	}

	public csCutInNode SetPos(float argX, float argY)
	{
		return Set(CH_POS, new Vector3(argX, argY, 0f));
	}

	public csCutInNode SetScale(float argX, float argY)
	{
		return Set(CH_SCALE, new Vector3(argX, argY, 1f));
	}

	public csCutInNode SetAlpha(float argAlpha)
	{
		return Set(CH_ALPHA, new Vector3(argAlpha, 0f, 0f));
	}

	public csCutInNode MovePos(float argX, float argY, float argTime)
	{
		return Ani(CH_POS, new Vector3(argX, argY, 0f), argTime);
	}

	public csCutInNode ScaleAni(float argX, float argY, float argTime)
	{
		return Ani(CH_SCALE, new Vector3(argX, argY, 1f), argTime);
	}

	public csCutInNode AlphaAni(float argAlpha, float argTime)
	{
		return Ani(CH_ALPHA, new Vector3(argAlpha, 0f, 0f), argTime);
	}

	/// <summary>
	/// 지금 위치에서 argDir 쪽으로 argDist 만큼 argTime 초 동안.
	/// </summary>
	public csCutInNode SetAni(eAni argDir, float argDist, float argTime)
	{
		Vector3 dir = argDir == eAni.Up ? new Vector3(0f, 1f) : argDir == eAni.Down ? new Vector3(0f, -1f)
			: argDir == eAni.Left ? new Vector3(-1f, 0f) : new Vector3(1f, 0f);
		return Ani(CH_POS, vPos + dir * argDist, argTime);
	}

	/// <summary>
	/// argTime 초 동안 초당 argFreq 번, argPower 안에서 흔든다.
	/// </summary>
	public csCutInNode Shake(double argTime, double argPower, double argFreq)
	{
		StartCoroutine(coShake((float)argTime, (float)argPower, (float)argFreq));
		return this;
	}

	/// <summary>
	/// 프리팹 아래의 글도 노드의 알파를 따르게 한다 ("all": 모두).
	/// </summary>
	public csCutInNode RegRenderer(string argKind)
	{
		arrLabel = GetComponentsInChildren<UILabel>();
		Apply(CH_ALPHA, Get(CH_ALPHA));
		return this;
	}

	csCutInNode Set(int argChannel, Vector3 argValue)
	{
		Stop(argChannel);
		Apply(argChannel, argValue);
		return this;
	}

	csCutInNode Ani(int argChannel, Vector3 argTo, float argTime)
	{
		Stop(argChannel);
		arrCo[argChannel] = StartCoroutine(coAni(argChannel, argTo, argTime));
		return this;
	}

	void Stop(int argChannel)
	{
		if (arrCo[argChannel] != null)
			StopCoroutine(arrCo[argChannel]);
	}

	Vector3 Get(int argChannel)
	{
		if (argChannel == CH_POS)
			return vPos;
		if (argChannel == CH_SCALE)
			return transform.localScale;
		return new Vector3(alpha, 0f, 0f);
	}

	void Apply(int argChannel, Vector3 argValue)
	{
		if (argChannel == CH_POS)
		{
			vPos = argValue;
			transform.localPosition = vPos + vShake;
		}
		else if (argChannel == CH_SCALE)
			transform.localScale = argValue;
		else
		{
			alpha = argValue.x;
			foreach (UILabel label in arrLabel)
				label.alpha = alpha;
		}
	}

	IEnumerator coAni(int argChannel, Vector3 argTo, float argTime)
	{
		Vector3 from = Get(argChannel);
		for (float f = 0f; f < argTime; f += Time.deltaTime)
		{
			Apply(argChannel, from + (argTo - from) * (f / argTime));
			yield return null;
		}
		Apply(argChannel, argTo);
	}

	IEnumerator coShake(float argTime, float argPower, float argFreq)
	{
		for (float end = Time.time + argTime; Time.time < end; )
		{
			vShake = new Vector3(Random.Range(-argPower, argPower), Random.Range(-argPower, argPower), 0f);
			Apply(CH_POS, vPos);
			yield return new WaitForSeconds(1f / argFreq);
		}
		vShake = Vector3.zero;
		Apply(CH_POS, vPos);
	}
}
