using UnityEngine;

/// <summary>
/// 전투 결과 화면의 UI: 얻은 아이템 창 (아이콘, 이름, 바탕과 상징), 별 세 줄 (여섯 개씩). 프리팹이 잇는다.
/// 무엇을 보일지는 csResultManager 가 정한다.
/// </summary>
public class csUIResult : MonoBehaviour
{
	public GameObject[] _ItemStar = null;
	public GameObject[] _BigItemStar = null;
	public GameObject[] _BigHeroStar = null;
	public GameObject _GetItem = null;
	public UITexture _uitxItemTexture = null;
	public UILabel _uilbItemName = null;
	public UISprite _uispItemBG = null;
	public UISprite _uispSymbol = null;
}
