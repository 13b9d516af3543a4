/*
 * Fills the five enemy slots of a dungeon preview from stage data. Awake caches each slot's child
 * objects by name. SetDayEnemyInfo resets all slots through Init and then fills them in order:
 * bosses first, marked with a crown, then monsters until the five slots are used. Each filled slot
 * shows the stage level, hero icon and grade stars, and stores the hero key on its button.
 */
using UnityEngine;

public class csDayDungeon_Enemy: MonoBehaviour {
	
	private GameObject[] _EnemyInfo = new GameObject[5];
	private GameObject[] _Enemy_Off = new GameObject[5];
	
	private csDayDungeon_Enemy_Info[] star = new csDayDungeon_Enemy_Info[5];
	private UITexture[] _uitxEnemyFace = new UITexture[5];
	private GameObject[] _Boss = new GameObject[5];
	private UILabel[] _uilbLevel = new UILabel[5];
	private csBtn[] _EnemyBtn = new csBtn[5];
	
	private GameObject[] _Upgrade = new GameObject[5];
	private UILabel[] uilbUpgrade = new UILabel[5];

	void Awake()
	{
		SetObj();
	}
	
	void SetObj()
	{
		for (int i = 0 ; i < _EnemyInfo.Length; i++)
		{
			// Slots are children named Enemy00 to Enemy04, each with Cha_Off and Cha_On subtrees;
			// a missing child throws here.
			_EnemyInfo[i] = transform.FindChild("Enemy0"+i).gameObject;
			_EnemyBtn[i] = _EnemyInfo[i].gameObject.GetComponent<csBtn>();
			_Enemy_Off[i] = _EnemyInfo[i].transform.FindChild("Cha_Off").gameObject;
			_uitxEnemyFace[i] = _EnemyInfo[i].transform.FindChild("Cha_On").FindChild("Face").gameObject.GetComponent<UITexture>();
			_Boss[i] = _EnemyInfo[i].transform.FindChild("Cha_On").FindChild("Hero_Icon_Crown").gameObject;
			_uilbLevel[i] = _EnemyInfo[i].transform.FindChild("Cha_On").FindChild("Label_Lv").gameObject.GetComponent<UILabel>();
			
			star[i] = _EnemyInfo[i].transform.FindChild("Cha_On").FindChild("Star").gameObject.GetComponent<csDayDungeon_Enemy_Info>();
		}
	}
	
	/// <summary>
	/// Resets every slot to empty: crown hidden, off cover shown, and no key, face, level or stars.
	/// </summary>
	void Init()
	{
		for (int i = 0 ; i < _EnemyInfo.Length; i++)
		{
			_Boss[i].SetActive(false);
			_Enemy_Off[i].SetActive(true);
			_EnemyBtn[i].strParameter = string.Empty;
			_uitxEnemyFace[i].mainTexture = null;
			_uilbLevel[i].text = string.Empty;
			star[i].GradeAlloff();
		}
	}
	
	public void SetDayEnemyInfo ( string StageName ,string sType){
		Init();
		StageInfo StgName = null;
		// For Labo the current lab stage is used; any other type looks the stage up by name.
		if(sType == "Labo")
		{
			StgName = csSystemData.instance.GetNowLaboStageInfo();
		}
		else
		{
			StgName = csSystemData.instance.GetWeekStageInfo(StageName);
		}
		int slotIndex = 0;
		if(slotIndex <= 5)
		{
			for (int i = 0; i < StgName.bossList.Count; i++)
			{
				_Boss[slotIndex].SetActive(true);
				_Enemy_Off[slotIndex].SetActive(false);
				_uilbLevel[slotIndex].text = StgName.level.ToString();
				string Keyname = StgName.bossList[i];
				// A key not among the known heroes only logs a message, yet the slot is still
				// consumed and its cover hidden.
				if(csSystemData.instance.gameInfo.heros.ContainsKey(Keyname))
				{
					_EnemyBtn[slotIndex].strParameter = csSystemData.instance.gameInfo.heros[Keyname].keyName;
					csAssetManager.instance.LoadUITextureHeroIcon(
								_uitxEnemyFace[slotIndex],
								csSystemData.instance.gameInfo.heros[Keyname]);
					
					star[slotIndex].SetStar(csSystemData.instance.gameInfo.heros[Keyname].keyName);
				}
				else
				{
					Debug2.Log("오류");
				}
				// Bosses and monsters share this index, so monsters start in the slot after the
				// last boss.
				slotIndex++;
			}
			// Monsters stop when the five slots are full.
			for (int i = 0; i < StgName.monsterList.Count;i++)
			{
				if(slotIndex >= 5)
				{
					break;
				}
				_uilbLevel[slotIndex].text = StgName.level.ToString();
				_Boss[slotIndex].SetActive(false);
				_Enemy_Off[slotIndex].SetActive(false);
				string Keyname = StgName.monsterList[i];
				if(csSystemData.instance.gameInfo.heros.ContainsKey(Keyname))
				{
					_EnemyBtn[slotIndex].strParameter = csSystemData.instance.gameInfo.heros[Keyname].keyName;
					csAssetManager.instance.LoadUITextureHeroIcon(
								_uitxEnemyFace[slotIndex],
								csSystemData.instance.gameInfo.heros[Keyname]);
					
					star[slotIndex].SetStar(csSystemData.instance.gameInfo.heros[Keyname].keyName);
				}
				else
				{
					Debug2.Log("오류");
				}
				slotIndex++;
			}
		}
		else
		{
			Debug2.Log("넘침");
			return;
		}
	}
}
