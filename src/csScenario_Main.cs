using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 시나리오의 본체: 장면 고르기(막, 스테이지, 파트, 언어), 배경 노드, 서 있는 인물, 대화창, 기다리기.
/// 장면(co_act*)은 다른 조각들에 있다. 컷인 화면(csCutInManager) 위에서 돈다.
/// </summary>
public partial class csScenario : MonoBehaviour
{
	// 언어별 장면 이름 끝: 영어, 한국어, 태국어, 중국어
	static readonly string[] arrSuffix = { "", "_kr", "_th", "_zh" };

	// 서 있는 그림 → 말하는 이 이름 (arrSuffix 의 언어 순)
	static readonly Dictionary<string, string[]> dicTalkName = new Dictionary<string, string[]>
	{
		{ "roll", new[] { "Roll", "롤", "โรลล์", "罗尔" } },
		{ "ulsiz", new[] { "Ulsiz", "율시즈", "อูลซิส", "乌尔西基" } },
		{ "eunji", new[] { "Eunji", "은지", "อึนจี", "恩知" } },
		{ "rock", new[] { "Rock", "락", "ร๊อค", "罗克" } },
		{ "landy", new[] { "Landy", "랜디", "แลนดี้", "兰迪" } },
		{ "leemong", new[] { "LeeMong", "이몽", "หลี่หมง", "李蒙" } },
		{ "saya", new[] { "Saya", "사야", "ซาย่า", "萨亚" } },
		{ "jack", new[] { "Jack", "잭", "แจ๊ค", "杰克" } },
		{ "jessica", new[] { "Jessica", "제시카", "เจสสิก้า", "杰西卡" } },
	};

	const float STAND_X = 400f;			// 서 있는 인물의 x (왼쪽은 -)
	const float STAND_SLIDE = 2000f;		// 화면 밖에서 들어오는 거리
	const float STAND_TIME = 0.35f;
	const float TALK_X = 300f, TALK_Y = -200f;	// 대화창 (왼쪽은 -x), "free" 는 가운데
	const float TALK_WAIT = 3f;			// 다 보인 쪽은 탭이나 이 시간까지

	public int act = 1;					// 프리팹: 틀 장면
	public int stage = 1;
	public int part = 0;

	csCutInNode node2 = null;
	csCutInNode node3 = null;
	csCutInNode nodeLeft = null;
	csCutInNode nodeRight = null;
	Dictionary<int, csCutInNode> dicNode = new Dictionary<int, csCutInNode>();

	void Start()
	{
		FunPlay(act, stage, part);
	}

	/// <summary>
	/// co_act{막}_{스테이지}_{파트} 를 지금 언어로 튼다. 그 언어가 없으면 영어, 그것도 없으면 끝낸다.
	/// 끝나면 장면이 isRun 을 false 로 한다.
	/// </summary>
	public void FunPlay(int argAct, int argStage, int argPart)
	{
		string strName = "co_act" + argAct + "_" + argStage + "_" + argPart;
		string strLang = strName + arrSuffix[FunLanguage()];
		if (GetType().GetMethod(strLang) != null)
			strName = strLang;
		else if (GetType().GetMethod(strName) == null)
		{
			Debug.LogError("scenario not found: " + strLang);
			isRun = false;
			return;
		}
		isRun = true;
		StartCoroutine(strName);
	}

	// arrSuffix 의 번호
	int FunLanguage()
	{
		switch (csOption.language)
		{
		case SystemLanguage.Korean: return 1;
		case SystemLanguage.Thai: return 2;
		case SystemLanguage.Chinese:
		case SystemLanguage.ChineseSimplified:
		case SystemLanguage.ChineseTraditional: return 3;
		default: return 0;
		}
	}

	/// <summary>
	/// 슬롯의 배경 노드: 없으면 만들고, 그림을 바꾸고, 처음 상태로 (보이게).
	/// </summary>
	csCutInNode FunBG(int argSlot, string argTexName)
	{
		csCutInNode node;
		if (!dicNode.TryGetValue(argSlot, out node))
			node = dicNode[argSlot] = FunNewNode();
		node.gameObject.name = argTexName;
		return node.Init();
	}

	/// <summary>
	/// 소품(프리팹)도 슬롯의 노드다. 그림이 없으니 이름만 바뀐다.
	/// </summary>
	csCutInNode FunLoad(int argSlot, string argResName)
	{
		return FunBG(argSlot, argResName);
	}

	csCutInNode FunNewNode()
	{
		GameObject go = new GameObject();
		go.transform.parent = csCutInManager.instance.transform;
		return go.AddComponent<csCutInNode>();
	}

	/// <summary>
	/// "left"/"right": 그 쪽에 argStand 가 화면 밖에서 미끄러져 들어온다 (x 는 argOffset 만큼 옮긴다).
	/// 서 있던 인물은 바뀐다. "leftend"/"rightend": 그 쪽에 서 있는 인물이 이름과 상관없이 나간다.
	/// 빈 쪽이면 아무것도 안 한다.
	/// </summary>
	IEnumerator FunStandEx2(string argSide, string argStand = "", float argOffset = 0f, string argEx = "")
	{
		bool isLeft = argSide.StartsWith("left");
		float fOut = isLeft ? -1f : 1f;		// 화면 밖 쪽
		csCutInNode node = isLeft ? nodeLeft : nodeRight;
		if (argSide.EndsWith("end"))
		{
			if (node == null || !node.gameObject.activeSelf)
				yield break;
			node.SetAni(isLeft ? csCutInNode.eAni.Left : csCutInNode.eAni.Right, STAND_SLIDE, STAND_TIME).AlphaAni(0f, STAND_TIME);
			yield return StartCoroutine(Wait(STAND_TIME));
			node.gameObject.SetActive(false);
			yield break;
		}
		if (node == null)
			node = FunNewNode();
		if (isLeft)
			nodeLeft = node;
		else
			nodeRight = node;
		node.gameObject.name = argStand;
		node.Init().SetPos(fOut * (STAND_X + STAND_SLIDE) + argOffset, 0f).SetAlpha(0f);
		node.MovePos(fOut * STAND_X + argOffset, 0f, STAND_TIME).AlphaAni(1f, STAND_TIME);
		yield return StartCoroutine(Wait(STAND_TIME));
	}

	/// <summary>
	/// 대화: argSide("left", "right", "free") 쪽 대화창에 두 줄씩 쪽을 넘기며 보인다. 창은 (x,y) 만큼 옮긴다.
	/// argName 이 "default" 면 그 쪽에 선 인물의 이름. 탭하면 쪽이 빨리 다 보이고, 다음 탭이나
	/// TALK_WAIT 초 뒤에 다음 쪽. 끝나면 창을 숨긴다.
	/// </summary>
	IEnumerator coTalk3(string argSide, string argName, float argX, float argY, params string[] argLines)
	{
		csTalkBox box = csTalkBox.GetTalkBox(0);
		float x = argSide == "left" ? -TALK_X : argSide == "right" ? TALK_X : 0f;
		float y = argSide == "free" ? 0f : TALK_Y;
		if (argName == "default")
			argName = FunGetTalkName((argSide == "left" ? nodeLeft : nodeRight).gameObject.name);
		for (int i = 0; i < argLines.Length; i += 2)
		{
			box.Show(x + argX, y + argY, argName, argLines[i], i + 1 < argLines.Length ? argLines[i + 1] : string.Empty);
			while (!box.showNext)
				yield return null;
			csCutInManager.instance.anyInput = false;	// 빨리 보이는 데 쓴 탭
			yield return StartCoroutine(WaitInput(TALK_WAIT));
		}
		box.Hide();
	}

	/// <summary>
	/// 그림 이름에서 끝의 00/01 과 core 를 뺀 것으로 지금 언어의 이름.
	/// </summary>
	string FunGetTalkName(string argStand)
	{
		return dicTalkName[argStand.TrimEnd('0', '1').Replace("core", "")][FunLanguage()];
	}

	IEnumerator Wait(float argSec)
	{
		yield return new WaitForSeconds(argSec);
	}

	/// <summary>
	/// 탭이나 argMaxSec 초까지. 탭은 여기서 쓴다 (이미 탭해 있으면 바로 끝난다).
	/// </summary>
	IEnumerator WaitInput(float argMaxSec)
	{
		for (float end = Time.time + argMaxSec; !csCutInManager.instance.anyInput && Time.time < end; )
			yield return null;
		csCutInManager.instance.anyInput = false;
	}

	/// <summary>
	/// 자막 argSlot 이 다 보일 때까지 (탭하면 빨리), 그 뒤는 WaitInput.
	/// </summary>
	IEnumerator WaitLabelShowInput(int argSlot, float argMaxSec)
	{
		while (!csCutInManager.instance.labelSlot[argSlot].isDone)
			yield return null;
		csCutInManager.instance.anyInput = false;	// 빨리 보이는 데 쓴 탭
		yield return StartCoroutine(WaitInput(argMaxSec));
	}
}
