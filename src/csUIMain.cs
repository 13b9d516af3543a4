using UnityEngine;

/// <summary>
/// 씬마다 하나 있는 메인 UI 의 기반 (csTitleMainUI, csLobbyMain, csStartUI). csUIMainManager.MainUILink 로 찾는다.
/// </summary>
public class csUIMain : MonoBehaviour
{
}
