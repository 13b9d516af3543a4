/*
 * Shows a status word above a unit. SetLabel stores the kind and start point and activates the
 * object, and OnEnable puts the matching sprite on the 2D label and aligns it with this transform.
 * Update lifts the object one unit per unit of battle time until more than one has passed, then
 * deactivates it, which hides the 2D label.
 */
using UnityEngine;

public class csDamageLabelEx : MonoBehaviour {
	public double	nowTime = 0;
	public Vector3	startPosition;
	
	public Transform	myTransform;
	public GameObject	myGameObject;
	
	public Vector3	startPos;

	public csDamageLabelManager.eExLabel exType = csDamageLabelManager.eExLabel.None;
	public cs2DLabel label2D;

	// Use this for initialization
	void Awake () {
		myTransform = GetComponent<Transform>();
		myGameObject = gameObject;
	}

	/// <summary>
	/// exType must be set before activation because OnEnable reads it to choose the sprite.
	/// </summary>
	public void SetLabel(csDamageLabelManager.eExLabel argType, Vector3 argStartPos) {
		exType = argType;

		startPos = argStartPos;

		myTransform.position = startPos;
		nowTime = 0;
		myGameObject.SetActive(true);
	}
	
	/// <summary>
	/// Maps a label kind to its sprite name and adds the _en suffix unless the game language is
	/// Korean; None yields an empty string and gets no suffix.
	/// </summary>
	public static string GetSpriteName(csDamageLabelManager.eExLabel argType) {
		string returnValue = string.Empty;
		switch(argType) {
		case csDamageLabelManager.eExLabel.Block:
			returnValue = "Buff_block";
			break;
		case csDamageLabelManager.eExLabel.Bloody:
			returnValue = "Buff_HPstolen";
			break;
		case csDamageLabelManager.eExLabel.Critical:
			returnValue = "Buff_critical";
			break;
		case csDamageLabelManager.eExLabel.Immune:
			returnValue = "Buff_immune";
			break;
		case csDamageLabelManager.eExLabel.Penetration:
			returnValue = "Buff_penetration";
			break;
		case csDamageLabelManager.eExLabel.Reflect:
			returnValue = "Buff_reflect";
			break;
		}
		if(!string.IsNullOrEmpty(returnValue)) {
			if(csOption.language != SystemLanguage.Korean) {
				returnValue += "_en";
			}
		}

		return returnValue;
	}

	void OnEnable () {
		if(label2D != null) {
			// Every kind gets its sprite in plain white; None sets no sprite, but the 2D label is
			// still aligned.
			switch(exType) {
			case csDamageLabelManager.eExLabel.Block:
				label2D.SetLabelOne(GetSpriteName(exType), new Color(1, 1, 1));
				break;
			case csDamageLabelManager.eExLabel.Bloody:
				label2D.SetLabelOne(GetSpriteName(exType), new Color(1, 1, 1));
				break;
			case csDamageLabelManager.eExLabel.Critical:
				label2D.SetLabelOne(GetSpriteName(exType), new Color(1, 1, 1));
				break;
			case csDamageLabelManager.eExLabel.Immune:
				label2D.SetLabelOne(GetSpriteName(exType), new Color(1, 1, 1));
				break;
			case csDamageLabelManager.eExLabel.Penetration:
				label2D.SetLabelOne(GetSpriteName(exType), new Color(1, 1, 1));
				break;
			case csDamageLabelManager.eExLabel.Reflect:
				label2D.SetLabelOne(GetSpriteName(exType), new Color(1, 1, 1));
				break;
			}
			cs3D2DSynchro.Synchro(myTransform, label2D.transform);
		}
	}

	void OnDisable () {
		if(label2D != null) {
			label2D.gameObject.SetActive(false);
		}
	}

	// Update is called once per frame
	void Update () {
		nowTime += csBattleManager.GetDeltaTime();
		myTransform.position = new Vector3(startPos.x, startPos.y + (float)(nowTime * 1), startPos.z);
		
		if(nowTime > 1) {
			myGameObject.SetActive(false);
		}
	}
}
