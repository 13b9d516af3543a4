/*
 * Shows a hero's grade as a row of up to six star sprites. Awake caches children named 01 to 06.
 * SetStar turns them all off, lights as many as the hero's grade, and repositions them in the
 * dictionary scene.
 */
using UnityEngine;

public class csDayDungeon_Enemy_Info : MonoBehaviour {
	
	/// <summary>
	/// Selects the B star sprite when true and the A sprite otherwise.
	/// </summary>
	public bool bAwake;
	
	private GameObject[] _Grade = new GameObject[6];
	private UISprite[] _uispGrade = new UISprite[6];

	csUIMainManager	_csMain;
	
	void Awake()
	{
		SetObj();
	}
	
	void SetObj()
	{
		// Null when no main UI manager exists, in which case the dictionary layout step is
		// skipped.
		_csMain = FindObjectOfType<csUIMainManager>();

		for(int i = 0; i<_Grade.Length;i++)
		{
			_Grade[i] = transform.FindChild("0"+(i+1)).gameObject;
			_uispGrade[i] = _Grade[i].gameObject.GetComponent<UISprite>();
		}
	}
	
	public void GradeAlloff()
	{
		for(int i = 0 ; i<_Grade.Length;i++)
		{
			_Grade[i].SetActive(false);
		}
	}
	
	public void SetStar(string Keyname)
	{
		GradeAlloff();
		// The grade indexes the six cached stars, so it must be at most 6.
		for(int i = 0; i<csSystemData.instance.GetHeroInfo(Keyname).grade;i++)
		{
			_Grade[i].SetActive(true);
			if(bAwake)
			{
				_uispGrade[i].spriteName = "Hero_Icon_Star_B";
			}
			else
			{
				_uispGrade[i].spriteName = "Hero_Icon_Star_A";
			}
		}

	//	도감에서 보스 별 수 간격 조절
		if(_csMain != null && _csMain.SceneType == SCENE_TYPE.SCENE_DICTIONARY)
		{
			// Stars sit 35 units apart in a row centred near x 90: one star at 90, three at 55, 90
			// and 125, and six from 0 to 175.
			switch(csSystemData.instance.GetHeroInfo(Keyname).grade)
			{
			case 1:
				_Grade[0].transform.localPosition = new Vector2(90f,0f);
				break;
			case 2:
				_Grade[0].transform.localPosition = new Vector2(70f,0f);
				_Grade[1].transform.localPosition = new Vector2(105f,0f);
				break;
			case 3:
				_Grade[0].transform.localPosition = new Vector2(55f,0f);
				_Grade[1].transform.localPosition = new Vector2(90f,0f);
				_Grade[2].transform.localPosition = new Vector2(125f,0f);
				break;
			case 4:
				_Grade[0].transform.localPosition = new Vector2(35f,0f);
				_Grade[1].transform.localPosition = new Vector2(70f,0f);
				_Grade[2].transform.localPosition = new Vector2(105f,0f);
				_Grade[3].transform.localPosition = new Vector2(140f,0f);
				break;
			case 5:
				_Grade[0].transform.localPosition = new Vector2(20f,0f);
				_Grade[1].transform.localPosition = new Vector2(55f,0f);
				_Grade[2].transform.localPosition = new Vector2(90f,0f);
				_Grade[3].transform.localPosition = new Vector2(125f,0f);
				_Grade[4].transform.localPosition = new Vector2(160f,0f);
				break;
			case 6:
				_Grade[0].transform.localPosition = new Vector2(0f,0f);
				_Grade[1].transform.localPosition = new Vector2(35f,0f);
				_Grade[2].transform.localPosition = new Vector2(70f,0f);
				_Grade[3].transform.localPosition = new Vector2(105f,0f);
				_Grade[4].transform.localPosition = new Vector2(140f,0f);
				_Grade[5].transform.localPosition = new Vector2(175f,0f);
				break;
			}
		}
	}
}
