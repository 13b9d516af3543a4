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
}
