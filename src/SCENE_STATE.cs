/// <summary>
/// 로비에서 열려 있는 창: csLobbyMain.LobbyWindowState.
/// </summary>
public enum SCENE_STATE
{
	STATE_LOBBYMAIN = 0,
	STATE_HEROS_INVEN,
	STATE_HERO_INFO,
	STATE_MAIL,
	STATE_MISSION,
	STATE_DAY_DUNGEONSELECT,
}
