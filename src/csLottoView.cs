/*
 * Plays hero reveal sequences from a list of hero keys. Callers clear the list, add keys, then
 * start one of the Open coroutines, which waits on Show. Show turns on the named view and shows
 * each key's hero name for one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 영웅 획득/강화 연출: 보여줄 영웅 키 목록, 연출 창(뽑기, 강화 결과)과 효과.
/// </summary>
public class csLottoView : MonoBehaviour
{
	public List<string> keyList = new List<string>();

	public void ClearKeyList()
	{
		keyList.Clear();
	}

	public void AddKeyName(string argKey)
	{
		keyList.Add(argKey);
	}

	// 뽑은 영웅을 하나씩 보여준다.
	public IEnumerator OpenHeroLotto1()
	{
		// Waiting on the nested coroutine means the caller resumes only after every hero has been
		// shown.
		yield return StartCoroutine(Show("Lotto"));
	}

	// 강화 결과 창 (1 강화, 2 초월, 3 합성, 4 진화).
	public IEnumerator OpenHeroUpgrade(int argType)
	{
		// Argument 2 opens the child named "Upgrade2".
		yield return StartCoroutine(Show("Upgrade" + argType));
	}

	/// <summary>
	/// The view is left active after the loop; closing it is up to another call.
	/// </summary>
	IEnumerator Show(string argView)
	{
		GameObject view = transform.FindChild(argView).gameObject;
		view.SetActive(true);
		foreach (string key in keyList)
		{
			// The key is looked up as a hero type first. If that fails, it falls back to the info
			// of an owned hero with that key, and if both fail the raw key is shown.
			HeroInfo info = csSystemData.instance.GetHeroInfo(csUtil.ValidHeroKeyName(key));
			HeroData hero;
			if (info == null && csSystemData.instance.gameData.heros.TryGetValue(key, out hero))
				info = hero.info;
			view.transform.FindChild("Name").GetComponent<UILabel>().text = info == null ? key : info.name;
			// Each key holds the screen for one second, so three keys take about three seconds.
			yield return new WaitForSeconds(1f);
		}
	}

	public void EffAniClose() { transform.FindChild("Eff").gameObject.SetActive(false); }
	public void TransAniClose() { transform.FindChild("TransAni").gameObject.SetActive(false); }
	public void SynthesisAniClose() { transform.FindChild("SynthesisAni").gameObject.SetActive(false); }
	public void UpgradeAniClose() { transform.FindChild("UpgradeAni").gameObject.SetActive(false); }

	// 각성 슬롯(6, 7, 8)의 효과.
	public void HeroWakeUpEff6() { transform.FindChild("WakeUpEff6").gameObject.SetActive(true); }
	public void HeroWakeUpEff7() { transform.FindChild("WakeUpEff7").gameObject.SetActive(true); }
	public void HeroWakeUpEff8() { transform.FindChild("WakeUpEff8").gameObject.SetActive(true); }
}
