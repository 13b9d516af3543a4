using UnityEngine;

public partial class csUIMainManager : MonoBehaviour
{
	public static csUIMainManager instance = null;

	public SCENE_TYPE SceneType = SCENE_TYPE.SCENE_TITLE;	// 씬 파일(프리팹)이 정한다
	public csUIMain MainUILink { get; set; }

	void Awake()
	{
		instance = this;
		FuntionClassInit();
		MainUILink = GetComponentInChildren<csUIMain>();
	}

	/// <summary>
	/// 우편함 탭을 고르고 목록을 새로 그린다 (로비).
	/// </summary>
	public void SetMailTab(int argTab)
	{
		csMyMail.instance.SelectTab = argTab;
		((csLobbyMain)MainUILink)._csMailBox.SetAllNew();
	}

	/// <summary>
	/// 영웅 인벤토리에서 영웅을 고른다: 고른 영웅 키와 영웅 정보 창 (로비). 버튼 없이도 부른다 (튜토리얼).
	/// </summary>
	public void HeroInvenSelect(csBtn argBtn, string argHeroKey)
	{
		csMyHeros.instance.SelectHeroKey = argHeroKey;
		((csLobbyMain)MainUILink).HeroInfo.ReSetStatus();
	}

	/// <summary>
	/// 버튼이 이름으로 고른 기능을 실행한다.
	/// </summary>
	public void RunFunction(string argFunction, csBtn argBtn)
	{
		foreach (csFunction function in GetComponents<csFunction>())
		{
			if (function.GetType().Name == argFunction)
			{
				function.OnFunction(argBtn);
				return;
			}
		}
		Debug.LogError("no button function " + argFunction);
	}
}
