using System.Collections;
using UnityEngine;

/// <summary>
/// 에셋 번들 읽기의 대역: 여기에는 그림이 없으므로 영웅 아이콘은 이름만 있는 빈 텍스처다.
/// </summary>
public class csAssetManager : MonoBehaviour
{
	// LoadActorResult 가 만든 결과 화면 모델을 받는 그릇
	public class ActorResultOut
	{
		public csActorResult actorLobby = null;
	}

	public static csAssetManager instance = null;

	void Awake()
	{
		instance = this;
	}

	public void LoadUITextureHeroIcon(UITexture argTexture, HeroInfo argInfo)
	{
		argTexture.mainTexture = new Texture();
		argTexture.mainTexture.name = argInfo.resName;
	}

	// 번들의 텍스처 하나를 UI 텍스처에 (이름만 있는 빈 텍스처)
	public void LoadUITextureAsNewMaterial(UITexture argTexture, string argBundle, string argName)
	{
		argTexture.mainTexture = new Texture();
		argTexture.mainTexture.name = argName;
	}

	// 결과 화면의 모델: 번들의 프리팹을 만들고, 전투용 csActor 를 떼고 csActorResult 를 붙인다.
	public IEnumerator LoadActorResult(string argResName, string argBundle, ActorResultOut argOut)
	{
		csRes res = new csRes();
		yield return StartCoroutine(Load(res, argBundle, argResName));
		GameObject actor = Instantiate(res.res as GameObject);
		Destroy(actor.GetComponent<csActor>());
		argOut.actorLobby = NGUITools.AddMissingComponent<csActorResult>(actor);
	}

	// 영웅 모델 (resName)
	public IEnumerator LoadActorResult(HeroInfo argInfo, ActorResultOut argOut)
	{
		return LoadActorResult(argInfo.resName, "actor.unity3d", argOut);
	}

	// 번들의 에셋 하나를 argRes 에 읽는다: 그림이 없으면 빈 자리표시.
	public IEnumerator Load(csRes argRes, string argBundle, string argAsset)
	{
		argRes.res = Resources.Load(argAsset, typeof(GameObject));
		yield break;
	}
}
