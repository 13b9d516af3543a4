/// <summary>
/// 씬 종류: csUIMainManager.SceneType.
/// </summary>
public enum SCENE_TYPE
{
	SCENE_TITLE = 0,
	SCENE_START,
	SCENE_LOBBY,
	SCENE_DICTIONARY,
}
