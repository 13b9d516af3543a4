/*
 * Floating combat numbers in battle. A manager activates a label through SetLabel, and OnEnable
 * passes the score and a colour chosen by type to the attached 2D label. Update then moves the
 * label each frame until its scaled time passes 1.2, when it deactivates itself and OnDisable
 * hides its digits and 2D label. Damage types fly on an arc to one side, while other types drift
 * straight up.
 */
using UnityEngine;
using static csCommon;
using System.Collections.Generic;
public class csDamageLabel : MonoBehaviour {
	const float	numWidth = 0.4f;
	const float	num1Width = 0.3f;

	public double	nowTime = 0;
	public csDamageLabelSet	_DamageLabel;
	public Vector3	startPosition;
	public eBlocType bloc = eBlocType.Me;
	public int damage = 1;
	public bool isBlock = false;
	public bool isCritical = false;
	public bool isPenetrate = false;

	public Transform	myTransform;
	public GameObject	myGameObject;

	public Vector3	startPos;

	List<csGameObject>	listNumObject = new List<csGameObject>();

	public eDamageLabelType dlType;
	public cs2DLabel label2D;

	int	score = 0;

	/// <summary>
	/// Layout buffers filled by AddNumWidth; each array holds eight entries, so at most eight
	/// digits fit between ClearNums calls.
	/// </summary>
	int	numsCount = 0;
	float	numsTotalWidth = 0;
	float[]	widths = new float[8];
	int[]	nums = new int[8];

	// Use this for initialization
	void Awake () {
		myTransform = GetComponent<Transform>();
		myGameObject = gameObject;
	}
	void Start () {
	
	}

	/// <summary>
	/// Folds the three flags into one of eight combined types; for example critical plus penetrate
	/// without block gives CriticalPenetrateDamage, and all three false gives NormalDamage.
	/// </summary>
	public static eDamageLabelType MakeDamageLabelType(bool isCritical, bool isBlock, bool isPenetrate) {
		eDamageLabelType returnValue = eDamageLabelType.NormalDamage;

		if(isCritical == true) {
			if(isBlock == true) {
				if(isPenetrate == true) {
					returnValue = eDamageLabelType.BlockCriticalPenetrateDamage;
				}
				else {
					returnValue = eDamageLabelType.BlockCriticalDamage;
				}
			}
			else {
				if(isPenetrate == true) {
					returnValue = eDamageLabelType.CriticalPenetrateDamage;
				}
				else {
					returnValue = eDamageLabelType.CriticalDamage;
				}
			}
		}
		else {
			if(isBlock == true) {
				if(isPenetrate == true) {
					returnValue = eDamageLabelType.BlockPenetrateDamage;
				}
				else {
					returnValue = eDamageLabelType.BlockDamage;
				}
			}
			else {
				if(isPenetrate == true) {
					returnValue = eDamageLabelType.PenetrateDamage;
				}
				else {
					returnValue = eDamageLabelType.NormalDamage;
				}
			}
		}

		return returnValue;
	}

	/// <summary>
	/// True for the eight combined hit types plus Revenge and Steampack; any other type, such as
	/// Heal or Poison, gives false and so rises straight up in Update.
	/// </summary>
	public static bool IsDamage(eDamageLabelType argType) {
		bool returnValue = false;

		switch(argType) {
		case eDamageLabelType.NormalDamage:
			returnValue = true;
			break;
		case eDamageLabelType.CriticalDamage:
			returnValue = true;
			break;
		case eDamageLabelType.BlockCriticalDamage:
			returnValue = true;
			break;
		case eDamageLabelType.PenetrateDamage:
			returnValue = true;
			break;
		case eDamageLabelType.BlockDamage:
			returnValue = true;
			break;
		case eDamageLabelType.CriticalPenetrateDamage:
			returnValue = true;
			break;
		case eDamageLabelType.BlockCriticalPenetrateDamage:
			returnValue = true;
			break;
		case eDamageLabelType.BlockPenetrateDamage:
			returnValue = true;
			break;
		case eDamageLabelType.Revenge:
			returnValue = true;
			break;
		case eDamageLabelType.Steampack:
			returnValue = true;
			break;
		}

		return returnValue;
	}

	/// <summary>
	/// Only CriticalDamage and CriticalPenetrateDamage match; Update then raises the arc height to
	/// 5.
	/// </summary>
	public static bool IsCritical(eDamageLabelType argType) {
		bool returnValue = false;

		switch(argType) {
		case eDamageLabelType.CriticalDamage:
			returnValue = true;
			break;
		case eDamageLabelType.CriticalPenetrateDamage:
			returnValue = true;
			break;
		}

		return returnValue;
	}

	/// <summary>
	/// Only BlockDamage and BlockPenetrateDamage match; Update then lowers the arc height to 1,
	/// overriding the critical height.
	/// </summary>
	public static bool IsBlock(eDamageLabelType argType) {
		bool returnValue = false;
		
		switch(argType) {
		case eDamageLabelType.BlockDamage:
			returnValue = true;
			break;
		case eDamageLabelType.BlockPenetrateDamage:
			returnValue = true;
			break;
		}
		
		return returnValue;
	}

	public static bool IsPenetrate(eDamageLabelType argType) {
		bool returnValue = false;
		
		switch(argType) {
		case eDamageLabelType.PenetrateDamage:
			returnValue = true;
			break;
		case eDamageLabelType.CriticalPenetrateDamage:
			returnValue = true;
			break;
		case eDamageLabelType.BlockPenetrateDamage:
			returnValue = true;
			break;
		}
		
		return returnValue;
	}

	/// <summary>
	/// Type and score are stored before activation because activating an inactive label runs
	/// OnEnable, which reads both to fill the 2D label; nowTime is reset so the motion starts over.
	/// </summary>
	public void SetLabel(eDamageLabelType argType, eBlocType argBloc, int argScore, Vector3 argStartPos) {
		dlType = argType;
		score = argScore;

		bloc = argBloc;

		startPos = argStartPos;
		myTransform.position = startPos;
		nowTime = 0;
		myGameObject.SetActive(true);
	}

	void ClearNums() {
		numsCount = 0;
		numsTotalWidth = 0;
		listNumObject.Clear();
	}

	void AddNumWidth(int argNum) {
		widths[numsCount] = GetNumWidth(argNum);
		nums[numsCount] = argNum;
		numsTotalWidth += widths[numsCount];
		numsCount++;
	}

	/// <summary>
	/// Centres the digits on the label origin: the cursor starts at half the total width and moves
	/// left by half of each digit's width before and after placing it. For digits 1 and 5 (widths
	/// 0.2 and 0.3), it starts at 0.25, places 1 at 0.15 and 5 at -0.1, and ends at -0.25.
	/// </summary>
	void AddNums() {
		float startPosX = numsTotalWidth * 0.5f;

		for(int i = 0; i < numsCount; i++) {
			startPosX -= widths[i] * 0.5f;
			AddNum(nums[i], startPosX);
			startPosX -= widths[i] * 0.5f;
		}
	}

	/// <summary>
	/// Combined hit types and status effects each get a fixed tint; any type without a case,
	/// NormalDamage included, stays white.
	/// </summary>
	Color GetColor(eDamageLabelType argType) {
		Color returnValue = Color.white;

		switch(argType) {
		case eDamageLabelType.Heal:
			returnValue = new Color(num1Width, 1f, num1Width);
			break;
		case eDamageLabelType.Poison:
			returnValue = new Color(1f, 0f, 0.5f);
			break;
		case eDamageLabelType.BloodHeal:
			returnValue = new Color(1f, 0.5f, 0.109803921568f);
			break;
		case eDamageLabelType.Burn:
			returnValue = new Color(1f, 0.25f, 0f);
			break;
		case eDamageLabelType.Frostbite:
			returnValue = new Color(num1Width, num1Width, 1f);
			break;
		case eDamageLabelType.Bleed:
			returnValue = new Color(1f, num1Width, num1Width);
			break;
		case eDamageLabelType.Reflect:
			returnValue = new Color(1f, 1f, num1Width);
			break;
		case eDamageLabelType.Revenge:
			returnValue = new Color(0.1f, 0f, num1Width);
			break;
		case eDamageLabelType.Steampack:
			returnValue = new Color(0.5f, 0.5f, 0.5f);
			break;
		case eDamageLabelType.CriticalDamage:
			returnValue = new Color(1f, 0.2f, 0.2f);
			break;
		case eDamageLabelType.PenetrateDamage:
			returnValue = new Color(1f, 1f, 0.2f);
			break;
		case eDamageLabelType.BlockDamage:
			returnValue = new Color(0.5f, 0.5f, 0.5f);
			break;
		case eDamageLabelType.BlockCriticalDamage:
			returnValue = new Color(0.5f, 0f, 0f);
			break;
		case eDamageLabelType.BlockPenetrateDamage:
			returnValue = new Color(0.5f, 0.5f, 0);
			break;
		case eDamageLabelType.CriticalPenetrateDamage:
			returnValue = new Color(1f, 0.5f, 0);
			break;
		case eDamageLabelType.BlockCriticalPenetrateDamage:
			returnValue = new Color(0.5f, 0.25f, 0);
			break;
		default:
			returnValue = Color.white;
			break;
		}

		return returnValue;
	}

	void AddNum(int argNum, float argPosX) {
		// The pool is chosen by the digit's value, so pools needs one entry for each digit that
		// can appear; parenting with worldPositionStays false keeps the x offset relative to this
		// label.
		csGameObject	go = csDamageLabelManager.instance.pools[argNum].GetObject();
		go.myTransform.SetParent(myTransform, false);
		go.myTransform.localPosition = new Vector3(argPosX, 0, 0);
		go.myTransform.localRotation = Quaternion.identity;

		go.myGameObject.SetActive(true);
		go.myRenderer.material.color = GetColor(dlType);
		listNumObject.Add(go);
	}

	float GetNumWidth(int argNum) {
		float returnValue = num1Width;
		switch(argNum) {
		default:
			returnValue = num1Width;
			break;
		case 1:
			returnValue = 0.2f;
			break;
		}
		return returnValue;
	}

	/// <summary>
	/// Runs on each activation, so digit data from the previous use is cleared before the 2D label
	/// shows the new score.
	/// </summary>
	void OnEnable () {
		ClearNums();
		if(label2D != null) {
			label2D.SetDamageLabelAsNum(score, GetColor(dlType));
		}
	}
	
	void OnDisable () {
		for(int i = 0; i < listNumObject.Count; i++) {
			listNumObject[i].myGameObject.SetActive(false);
		}
		listNumObject.Clear();
		if(label2D != null) {
			label2D.gameObject.SetActive(false);
		}
	}
	
	// Update is called once per frame
	void Update () {
		double startTime = 1.2;
		double endTime = 1;

		double powTime = 1;
		// During the first half second the speed factor ramps from 1 to 2 (1.5 at nowTime 0.25),
		// and afterwards it stays 1, so label time runs faster early on.
		if(nowTime < endTime * 0.5) {
			powTime = 1.0 + (nowTime / (endTime * 0.5));
		}
		double deltaTime = csBattleManager.GetDeltaTime();
		nowTime += deltaTime * powTime;

		if(IsDamage(dlType) == true) {
			double pullRange = 2;
			double flyTime = endTime;
			double range = 3;
			if(IsPenetrate(dlType) == true) {
				pullRange = 4;
			}
			if(IsCritical(dlType) == true) {
				range = 5;
			}
			if(IsBlock(dlType) == true) {
				range = 1;
			}

			if(dlType == eDamageLabelType.Revenge) {
				pullRange = 4;
				range = 5;
			}

			// Vertical speed starts at twice the height and falls linearly to zero at nowTime 0.5,
			// the top of the arc; with height 3, forceY0 is 6 and at nowTime 0.25 the label still
			// climbs at 3 before the speed factor.
			double forceX = pullRange / flyTime;
			double forceY0 = range * 2 / flyTime;
			double forceY = forceY0 - (forceY0 * 2 / flyTime * nowTime);
			
			// Labels for the Me side fly left, others right.
			if(bloc == eBlocType.Me) {
				forceX *= -1.0;
			}
			
			Vector3 v = myTransform.position;
			v.x += (float)((float)forceX * (float)deltaTime * (float)powTime);
			v.y += (float)((float)forceY * (float)deltaTime * (float)powTime);
			myTransform.position = v;
		}
		else {
			myTransform.position = new Vector3(startPos.x, startPos.y + (float)(nowTime * 1), startPos.z);
		}

		// Deactivating runs OnDisable, and the manager can then reuse this label.
		if(nowTime > startTime) {
			myGameObject.SetActive(false);
		}
	}
}
