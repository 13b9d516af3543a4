/*
 * Owns the pools and reuse lists for battle labels. Start loads a sprite atlas for the current
 * language, builds a UI panel under the main UI's centre anchor, and hands both to cs2DLabel as
 * statics; only after that can new labels get their 2D counterparts. The Call methods reuse an
 * inactive label or create one with billboard and 3D-to-2D sync components. OnDestroy clears the
 * singleton and those statics.
 */
using UnityEngine;
using static csCommon;
using System.Collections;
using System.Collections.Generic;

public class csDamageLabelManager : MonoBehaviour {
	/// <summary>
	/// Set in Awake and cleared in OnDestroy; labels reach the digit pools through it.
	/// </summary>
	public static csDamageLabelManager instance;
	
	public enum eExLabel {
		None
		,Block
		,Bloody
		,Critical
		,Immune
		,Penetration
		,Reflect
	}

	public int startDLPoolCount = 10;
	/// <summary>
	/// Indexed by digit value in csDamageLabel.AddNum.
	/// </summary>
	public csObjectPool[] pools;
	public csObjectPool poolBlock;
	public csObjectPool poolBloody;
	public csObjectPool poolCritical;
	public csObjectPool poolImmune;
	public csObjectPool poolPenetration;
	public csObjectPool poolReflect;

	public List<csDamageLabel>	damageLabels = new List<csDamageLabel>();
	public List<csDamageLabelEx>	exLabels = new List<csDamageLabelEx>();

	public UIAtlas labelAtlas;
	public bool isAtlasLoad;

	GameObject BAPanel;

	void Awake() {
		poolBlock.isChangeMaterial = true;
		poolBloody.isChangeMaterial = true;
		poolCritical.isChangeMaterial = true;
		poolImmune.isChangeMaterial = true;
		poolPenetration.isChangeMaterial = true;
		poolReflect.isChangeMaterial = true;

		instance = this;
	}
	void OnDestroy() {
		instance = null;
		cs2DLabel.labelAtlas = null;
		cs2DLabel.panelParent = null;
	}

	/// <summary>
	/// Builds a label object with its own 2D label, links the sync component to both transforms and
	/// registers it inactive, so it only becomes visible through SetLabel.
	/// </summary>
	csDamageLabel IncDamageLable() {
		GameObject	go = new GameObject("dl");
		csDamageLabel	dl = go.AddComponent<csDamageLabel>();
		csBillboard		bb = go.AddComponent<csBillboard>();
		cs3D2DSynchro	s3 = go.AddComponent<cs3D2DSynchro>();

		cs2DLabel	l2D = GetNew2D();
		dl.label2D = l2D;
		s3.trans3D = go.transform;
		s3.trans2D = l2D.transform;

		go.SetActive(false);
		damageLabels.Add(dl);

		return dl;
	}

	/// <summary>
	/// Returns the first label whose object is inactive in the hierarchy and creates one only when
	/// every existing label is in use, so the list grows to the largest number shown at once.
	/// </summary>
	csDamageLabel GetUnusedDamageLable() {
		csDamageLabel returnValue = null;

		for(int i = 0; i < damageLabels.Count; i++) {
			if(damageLabels[i].myGameObject.activeInHierarchy == false) {
				returnValue = damageLabels[i];
				break;
			}
		}

		if(returnValue == null) {
			returnValue = IncDamageLable();
		}

		return returnValue;
	}

	csDamageLabelEx IncDamageLableEx() {
		GameObject	go = new GameObject("dlex");
		csDamageLabelEx	dl = go.AddComponent<csDamageLabelEx>();
		cs3D2DSynchro	s3 = go.AddComponent<cs3D2DSynchro>();

		cs2DLabel	l2D = GetNew2D();
		dl.label2D = l2D;
		s3.trans3D = go.transform;
		s3.trans2D = l2D.transform;
		go.SetActive(false);
		exLabels.Add(dl);

		return dl;
	}
	
	csDamageLabelEx GetUnusedDamageLableEx() {
		csDamageLabelEx returnValue = null;
		
		for(int i = 0; i < exLabels.Count; i++) {
			if(exLabels[i].myGameObject.activeInHierarchy == false) {
				returnValue = exLabels[i];
				break;
			}
		}
		
		if(returnValue == null) {
			returnValue = IncDamageLableEx();
		}
		
		return returnValue;
	}

	public void CallDamageLabel(eDamageLabelType argType, eBlocType argBloc, int argScore, Vector3 argPos) {
		csDamageLabel	dl = GetUnusedDamageLable();
		dl.SetLabel(argType, argBloc, argScore, argPos);
	}

	public void CallDamageLabelDelay(float argDelay, eDamageLabelType argType, eBlocType argBloc, int argScore, Vector3 argPos) {
		StartCoroutine(coCallDamageLabel(argDelay, argType, argBloc, argScore, argPos));
	}

	/// <summary>
	/// The free label is picked after the wait, not when the call is made.
	/// </summary>
	public IEnumerator coCallDamageLabel(float argDelay, eDamageLabelType argType, eBlocType argBloc, int argScore, Vector3 argPos) {
		yield return new WaitForSeconds(argDelay);
		csDamageLabel	dl = GetUnusedDamageLable();
		dl.SetLabel(argType, argBloc, argScore, argPos);
	}

	public void CallDamageLabelEx(eExLabel argType, eBlocType argBloc, Vector3 argPos) {
		csDamageLabelEx	dl = GetUnusedDamageLableEx();
		dl.SetLabel(argType, argPos);
	}

	/// <summary>
	/// The atlas name depends on whether the language is Korean. BAPanel is assigned here, and
	/// GetNew2D reads its layer and transform, so labels created before this point would fail;
	/// isAtlasLoad turns true only at the very end.
	/// </summary>
	IEnumerator Start () {
		csRes _res = new csRes();
		string _atlasName = "Buff_condition_en";
		if(csOption.language == SystemLanguage.Korean) {
			_atlasName = "Buff_condition_kr";
		}
		else {
			_atlasName = "Buff_condition_en";
		}

		yield return StartCoroutine(csAssetManager.instance.Load(_res, "atlashave.unity3d", "AtlasHave_" + _atlasName));
		GameObject	_go = _res.res as GameObject;
		labelAtlas = _go.GetComponent<csAtlasHave>().atlas;

		csUIMainManager	_ui = FindObjectOfType<csUIMainManager>();
		GameObject	_anchorC = csUtil.GetObjectByFullPath(_ui.gameObject, "2D_GUI.Anchor_C");

		BAPanel = new GameObject("BAPanel");
		BAPanel.transform.SetParent(_anchorC.transform, false);
		BAPanel.transform.localPosition = Vector3.zero;
		BAPanel.transform.localRotation = Quaternion.identity;
		BAPanel.AddComponent<UIPanel>();
		BAPanel.layer = LayerMask.NameToLayer("2D_GUI");

		cs2DLabel.labelAtlas = labelAtlas;
		cs2DLabel.panelParent = BAPanel.transform;

		isAtlasLoad = true;
	}

	IEnumerator coTest() {
		GameObject	go = new GameObject("test");
		go.layer = BAPanel.layer;
		go.transform.SetParent(BAPanel.transform, false);
		UISprite	sp = go.AddComponent<UISprite>();

		sp.atlas = labelAtlas;
		sp.spriteName = "Buff_adddamage";
		sp.width = sp.GetAtlasSprite().width;
		sp.height = sp.GetAtlasSprite().height;
		yield break;
	}

	/// <summary>
	/// Counter that gives each 2D label object a distinct name: BL1, BL2 and so on.
	/// </summary>
	int cound2D = 0;
	public cs2DLabel GetNew2D() {
		cs2DLabel returnValue = null;

		cound2D++;
		GameObject go = new GameObject(string.Format("BL{0}", cound2D));
		go.layer = BAPanel.layer;
		go.transform.SetParent(BAPanel.transform, false);
		returnValue = go.AddComponent<cs2DLabel>();

		return returnValue;
	}
}
