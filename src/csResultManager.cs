/*
 * Shows the reward from a cleared stage on the result screen. Awake registers the static instance,
 * finds the csUIResult panel and the object tagged "Gacha1", and hides that object. Valid restarts
 * the Valid2 coroutine, which reads csSystemData.instance.stageClearData and picks a branch by the
 * droptype string. Gold, cash, hero and heroselect drops load a 3D actor through csAssetManager
 * and attach it under PosObject. The other drop types fill the csUIResult item panel with an icon,
 * a label, star markers and background sprites. Nothing is shown when bStageClear is false or
 * droptype matches no branch.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class csResultManager : MonoBehaviour {
    /// <summary>
    /// Parent for every actor loaded by Valid2, so it must be assigned before an actor branch runs;
    /// each actor sits at a local offset from it.
    /// </summary>
    public GameObject PosObject;
    /// <summary>
    /// Static handle set in Awake, so it points at whichever instance awoke last.
    /// </summary>
    public static csResultManager instance = null;
    /// <summary>
    /// Object tagged "Gacha1". Awake hides it and Valid2 shows it only for a "hero" drop; every
    /// other branch hides it again. Awake needs an active object with that tag in the scene,
    /// because FindWithTag returns null otherwise.
    /// </summary>
    GameObject _HeroPickkingBase = null;
    /// <summary>
    /// Result panel found in Awake; every item branch writes its texture, label, stars and sprites
    /// here.
    /// </summary>
    public csUIResult _UIresult = null;
    /// <summary>
    /// Replaced in the hero and heroselect branches by the Animation found under the actor's
    /// "meshNode" child, then used to play the chosen clip.
    /// </summary>
    Animation _ActorAni = new Animation();
    /// <summary>
    /// Runs before Start, so instance, _UIresult and the hidden tagged object are ready before any
    /// caller reaches Valid.
    /// </summary>
    private void Awake() {
        instance = this;
        _UIresult = FindObjectOfType<csUIResult>();
        _HeroPickkingBase = GameObject.FindWithTag("Gacha1");
        _HeroPickkingBase.SetActive(false);
    }
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    
	}
    /// <summary>
    /// Fills stageClearData by hand with a hero drop keyed "zinsaya1" and that hero's HeroInfo,
    /// then runs Valid so the hero branch of Valid2 is taken.
    /// </summary>
    void SetDummyClear() 
    {
        csSystemData.instance.stageClearData.bStageClear = true;
        csSystemData.instance.stageClearData.droptype = "hero";
        csSystemData.instance.stageClearData.dropkeyname = "zinsaya1";
        HeroInfo _Herodata = csSystemData.instance.GetHeroInfo(csSystemData.instance.stageClearData.dropkeyname);
        csSystemData.instance.stageClearData.GetHeroInfo = _Herodata;
        Valid();
    }
    /// <summary>
    /// StopAllCoroutines ends any earlier Valid2 and the asset-load coroutines it started on this
    /// MonoBehaviour. This keeps a previous run from finishing later and attaching a second actor
    /// or overwriting the panel.
    /// </summary>
    public void Valid() 
    {
        StopAllCoroutines();
        StartCoroutine(Valid2());
    }
    /// <summary>
    /// Hides all six entries of the small item, big item and big hero star arrays, so each array
    /// needs at least six elements. Branches call it before enabling stars so markers from an
    /// earlier result do not stay visible.
    /// </summary>
    void StarInit() 
    {
        for (int _star = 0; _star < 6; _star++)
        {
            _UIresult._ItemStar[_star].SetActive(false);
            _UIresult._BigItemStar[_star].SetActive(false);
            _UIresult._BigHeroStar[_star].SetActive(false);
        }
    }
    /// <summary>
    /// Does all of its work on the first frame, except in the actor branches. Those yield until the
    /// nested load coroutine finishes and only then read the loaded actor.
    /// </summary>
    IEnumerator Valid2() 
    {
        // A failed stage leaves the screen untouched; only a cleared stage shows a reward.
        if (csSystemData.instance.stageClearData.bStageClear == true)
        {
            // Gold is shown as the "Ui_Goldpre" model from the object.unity3d bundle, placed 1.0
            // units above PosObject, with no headline.
            if (csSystemData.instance.stageClearData.droptype == "gold")
            {
                string _heroResName = "Ui_Goldpre";
                csAssetManager.ActorResultOut _lobbyActorOut = new csAssetManager.ActorResultOut();
                // Waiting on the nested coroutine is needed because the load fills _lobbyActorOut
                // asynchronously. Reading actorLobby before it finishes would find nothing loaded.
                yield return StartCoroutine(csAssetManager.instance.LoadActorResult(_heroResName, "object.unity3d", _lobbyActorOut));

                var _actor = _lobbyActorOut.actorLobby;
                // The parent is set first so the following local position and rotation are
                // relative to PosObject.
                _actor.transform.parent = PosObject.transform;
                _actor.transform.localPosition = new Vector3(0, 1.0f, 0);
                _actor.transform.localRotation = Quaternion.identity;
                _actor.SetHeadLine(string.Empty);
                _HeroPickkingBase.SetActive(false);
            }
            else if (csSystemData.instance.stageClearData.droptype == "item")
            {
                _UIresult._GetItem.SetActive(true);
                string strItemName = "icon/item/" + csSystemData.instance.stageClearData.GetItemInfo.icon;

                // Loads the texture named by the item's icon field from the icon/item.unity3d
                // bundle into the panel's item texture.
                csAssetManager.instance.LoadUITextureAsNewMaterial(_UIresult._uitxItemTexture, "icon/item.unity3d", csSystemData.instance.stageClearData.GetItemInfo.icon);

                _UIresult._uilbItemName.text = csSystemData.instance.stageClearData.GetItemInfo.name;
                // Enables the first grade entries of both the small and big star arrays. Grade
                // must stay between 0 and 6 because the arrays are indexed directly.
                StarInit();
                for (int i = 0; i < csSystemData.instance.stageClearData.GetItemInfo.grade; i++)
                {
                    _UIresult._ItemStar[i].SetActive(true);
                    _UIresult._BigItemStar[i].SetActive(true);
                }

                // Lays out only the big stars, 63 units apart on y = -29. For example, grade 3
                // gives x = 112, 175 and 238, and grade 2 gives 137 and 200. Odd counts centre on
                // 175. Any grade outside 1–6 leaves the big stars where they were.
                switch (csSystemData.instance.stageClearData.GetItemInfo.grade)
                {
                    case 1:
                        _UIresult._BigItemStar[0].transform.localPosition = new Vector2(175, -29);
                        break;
                    case 2:
                        _UIresult._BigItemStar[0].transform.localPosition = new Vector2(137, -29);
                        _UIresult._BigItemStar[1].transform.localPosition = new Vector2(200, -29);
                        break;
                    case 3:
                        _UIresult._BigItemStar[0].transform.localPosition = new Vector2(112, -29);
                        _UIresult._BigItemStar[1].transform.localPosition = new Vector2(175, -29);
                        _UIresult._BigItemStar[2].transform.localPosition = new Vector2(238, -29);
                        break;
                    case 4:
                        _UIresult._BigItemStar[0].transform.localPosition = new Vector2(74, -29);
                        _UIresult._BigItemStar[1].transform.localPosition = new Vector2(137, -29);
                        _UIresult._BigItemStar[2].transform.localPosition = new Vector2(200, -29);
                        _UIresult._BigItemStar[3].transform.localPosition = new Vector2(263, -29);
                        break;
                    case 5:
                        _UIresult._BigItemStar[0].transform.localPosition = new Vector2(49, -29);
                        _UIresult._BigItemStar[1].transform.localPosition = new Vector2(112, -29);
                        _UIresult._BigItemStar[2].transform.localPosition = new Vector2(175, -29);
                        _UIresult._BigItemStar[3].transform.localPosition = new Vector2(238, -29);
                        _UIresult._BigItemStar[4].transform.localPosition = new Vector2(301, -29);
                        break;
                    case 6:
                        _UIresult._BigItemStar[0].transform.localPosition = new Vector2(11, -29);
                        _UIresult._BigItemStar[1].transform.localPosition = new Vector2(74, -29);
                        _UIresult._BigItemStar[2].transform.localPosition = new Vector2(137, -29);
                        _UIresult._BigItemStar[3].transform.localPosition = new Vector2(200, -29);
                        _UIresult._BigItemStar[4].transform.localPosition = new Vector2(263, -29);
                        _UIresult._BigItemStar[5].transform.localPosition = new Vector2(326, -29);
                        break;
                }

                // Background and symbol sprites come from the inventory entry under dropkeyname,
                // by its attr value 1 to 5. With no entry, or any other attr, both sprites keep
                // whatever an earlier result set.
                if (csSystemData.instance.gameData.inven.ContainsKey(csSystemData.instance.stageClearData.dropkeyname))
                {
                    var GetItemData = csSystemData.instance.gameData.inven[csSystemData.instance.stageClearData.dropkeyname];
                    if (GetItemData.attr == 1)
                    {
                        _UIresult._uispItemBG.spriteName = "Item_Bg_UJ";
                        _UIresult._uispSymbol.spriteName = "Hero_unionsymbol_ujit";
                    }
                    else if (GetItemData.attr == 2)
                    {
                        _UIresult._uispItemBG.spriteName = "Item_Bg_MI";
                        _UIresult._uispSymbol.spriteName = "Hero_unionsymbol_main";
                    }
                    else if (GetItemData.attr == 3)
                    {
                        _UIresult._uispItemBG.spriteName = "Item_Bg_PB";
                        _UIresult._uispSymbol.spriteName = "Hero_unionsymbol_normal";
                    }
                    else if (GetItemData.attr == 4)
                    {
                        _UIresult._uispItemBG.spriteName = "Item_Bg_OS";
                        _UIresult._uispSymbol.spriteName = "Hero_unionsymbol_otherSider";
                    }
                    else if (GetItemData.attr == 5)
                    {
                        _UIresult._uispItemBG.spriteName = "Item_Bg_DS";
                        _UIresult._uispSymbol.spriteName = "Hero_unionsymbol_darkSider";
                    }
                }
                _HeroPickkingBase.SetActive(false);
            }
            else if (csSystemData.instance.stageClearData.droptype == "cubepiece1" || csSystemData.instance.stageClearData.droptype == "cubepiece2" || csSystemData.instance.stageClearData.droptype == "cubepiece3" || csSystemData.instance.stageClearData.droptype == "cubepiece4")
            {
                // The four cube piece drop types map in order to icons "cbp_000" to "cbp_003" in
                // the item bundle. They use no stars and a fixed background with no symbol.
                StarInit();
                _UIresult._GetItem.SetActive(true);
                string strItemName = string.Empty;
                if (csSystemData.instance.stageClearData.droptype == "cubepiece1")
                {
                    strItemName = "cbp_000";
                }
                else if (csSystemData.instance.stageClearData.droptype == "cubepiece2")
                {
                    strItemName = "cbp_001";
                }
                else if (csSystemData.instance.stageClearData.droptype == "cubepiece3")
                {
                    strItemName = "cbp_002";
                }
                else if (csSystemData.instance.stageClearData.droptype == "cubepiece4")
                {
                    strItemName = "cbp_003";
                }

                csAssetManager.instance.LoadUITextureAsNewMaterial(_UIresult._uitxItemTexture, "icon/item.unity3d" , strItemName);
                // The label is dropDesc, a space, dropvalue, then the localized "piece" entry from
                // the "uilobbystring" table. dropvalue is appended directly after the space with
                // no separator before the suffix.
                _UIresult._uilbItemName.text = csSystemData.instance.stageClearData.dropDesc + " " + csSystemData.instance.stageClearData.dropvalue + JsonUtil.LocalString("uilobbystring", "piece");
                _UIresult._uispItemBG.spriteName = "Item_Bg_OS";
                _UIresult._uispSymbol.spriteName = "none";
                _HeroPickkingBase.SetActive(false);
            }
            else if (csSystemData.instance.stageClearData.droptype == "jejekey")
            {
                // Key drops always use the "key00" icon. Their label has no "piece" suffix, and
                // both sprites are set to "none".
                StarInit();
                _UIresult._GetItem.SetActive(true);
                string strItemName = string.Empty;

                strItemName = "key00";

                csAssetManager.instance.LoadUITextureAsNewMaterial(_UIresult._uitxItemTexture, "icon/item.unity3d", strItemName);
                _UIresult._uilbItemName.text = csSystemData.instance.stageClearData.dropDesc + " " + csSystemData.instance.stageClearData.dropvalue; 
                _UIresult._uispItemBG.spriteName = "none";
                _UIresult._uispSymbol.spriteName = "none";
                _HeroPickkingBase.SetActive(false);
            }
            else if (csSystemData.instance.stageClearData.droptype == "cap13" || csSystemData.instance.stageClearData.droptype == "cap12"
                || csSystemData.instance.stageClearData.droptype == "cap11" || csSystemData.instance.stageClearData.droptype == "cap23"
                || csSystemData.instance.stageClearData.droptype == "cap22" || csSystemData.instance.stageClearData.droptype == "cap21"
                || csSystemData.instance.stageClearData.droptype == "cap33" || csSystemData.instance.stageClearData.droptype == "cap32"
                || csSystemData.instance.stageClearData.droptype == "cap31" || csSystemData.instance.stageClearData.droptype == "cap43" 
                || csSystemData.instance.stageClearData.droptype == "cap42" || csSystemData.instance.stageClearData.droptype == "cap41"
                || csSystemData.instance.stageClearData.droptype == "cap53" || csSystemData.instance.stageClearData.droptype == "cap52"
                || csSystemData.instance.stageClearData.droptype == "cap51")
            {
                // Each cap drop type uses an icon from the shop.unity3d bundle, named
                // "DailyDungeon_Reward_0" plus the two digits after "cap". For example, "cap23"
                // loads "DailyDungeon_Reward_023". The switch covers exactly the fifteen names
                // accepted by the condition above, so strItemName always gets a suffix here.
                _UIresult._GetItem.SetActive(true);
                string strItemName = string.Empty;

                strItemName = "DailyDungeon_Reward_0";

                switch (csSystemData.instance.stageClearData.droptype)
                {
                    case "cap13": strItemName = strItemName + "13"; break;
                    case "cap12": strItemName = strItemName + "12"; break;
                    case "cap11": strItemName = strItemName + "11"; break;
                    case "cap23": strItemName = strItemName + "23"; break;
                    case "cap22": strItemName = strItemName + "22"; break;
                    case "cap21": strItemName = strItemName + "21"; break;
                    case "cap33": strItemName = strItemName + "33"; break;
                    case "cap32": strItemName = strItemName + "32"; break;
                    case "cap31": strItemName = strItemName + "31"; break;
                    case "cap43": strItemName = strItemName + "43"; break;
                    case "cap42": strItemName = strItemName + "42"; break;
                    case "cap41": strItemName = strItemName + "41"; break;
                    case "cap53": strItemName = strItemName + "53"; break;
                    case "cap52": strItemName = strItemName + "52"; break;
                    case "cap51": strItemName = strItemName + "51"; break;
                }

                csAssetManager.instance.LoadUITextureAsNewMaterial(_UIresult._uitxItemTexture, "shop.unity3d", strItemName);
                _UIresult._uilbItemName.text = csSystemData.instance.stageClearData.dropDesc + " " + csSystemData.instance.stageClearData.dropvalue + JsonUtil.LocalString("uilobbystring", "piece");

                // Hides the same six entries of each star array that StarInit does, because this
                // branch shows no grade.
                for (int i = 0; i < 6; i++)
                {
                    _UIresult._BigHeroStar[i].SetActive(false);
                    _UIresult._BigItemStar[i].SetActive(false);
                    _UIresult._ItemStar[i].SetActive(false);
                }

                _UIresult._uispItemBG.spriteName = "none";
                _UIresult._uispSymbol.spriteName = "none";
                _HeroPickkingBase.SetActive(false);
            }
            else if (csSystemData.instance.stageClearData.droptype == "cash")
            {
                // Cash is shown as the "Ruby_meshPre" model, placed 1.2 units above PosObject and
                // scaled to 0.1 on every axis.
                string _heroResName = "Ruby_meshPre";
                csAssetManager.ActorResultOut _lobbyActorOut = new csAssetManager.ActorResultOut();
                yield return StartCoroutine(csAssetManager.instance.LoadActorResult(_heroResName, "object.unity3d", _lobbyActorOut));

                var _actor = _lobbyActorOut.actorLobby;
                _actor.transform.parent = PosObject.transform;
                _actor.transform.localPosition = new Vector3(0, 1.2f, 0);
                _actor.transform.localRotation = Quaternion.identity;
                _actor.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
                _actor.SetHeadLine(string.Empty);
                _HeroPickkingBase.SetActive(false);
            }
            else if (csSystemData.instance.stageClearData.droptype == "hero")
            {
          
                // The hero model is loaded from the drop's HeroInfo, not from a resource name, and
                // the actor's headline is set to the hero's keyName. The numbered Debug.Log calls
                // only trace how far this branch got.
                Debug.Log("Result Hero1");
                string _heroResName = csSystemData.instance.stageClearData.GetHeroInfo.resName;
                Debug.Log("Result Hero2");
                csAssetManager.ActorResultOut _lobbyActorOut = new csAssetManager.ActorResultOut();
                Debug.Log("Result Hero3");
                yield return StartCoroutine(csAssetManager.instance.LoadActorResult(csSystemData.instance.stageClearData.GetHeroInfo, _lobbyActorOut));
                Debug.Log("Result Hero4");
                var _actor = _lobbyActorOut.actorLobby;
                Debug.Log("Result Hero5");
                _actor.transform.parent = PosObject.transform;
                Debug.Log("Result Hero6");
                _actor.transform.localPosition = Vector3.zero;
                Debug.Log("Result Hero7");
                _actor.transform.localRotation = Quaternion.identity;
                Debug.Log("Result Hero8");
                _actor.SetHeadLine(csSystemData.instance.stageClearData.GetHeroInfo.keyName);
                Debug.Log("Result Hero9");
                // The actor must have a child named "meshNode"; FindChild returns null without
                // one. The Animation found under it becomes _ActorAni.
                _ActorAni = _actor.gameObject.transform.FindChild("meshNode").GetComponentInChildren<Animation>();
                Debug.Log("Result Hero10");
                // When both the actor root and the mesh have an Animation, each root clip the mesh
                // lacks by name is added to the mesh. Clips that already exist under the same name
                // are kept as they are. The merged set is what the clip search below looks
                // through.
                if (_actor.gameObject.GetComponent<Animation>() != null)
                {
                    if (_ActorAni == null)
                    {
                        Debug.Log("Result Hero11");
                    }
                    else
                    {
                        foreach (AnimationState _clip in _actor.gameObject.GetComponent<Animation>())
                        {
                            Debug.Log("Result Hero12");
                            if (_ActorAni.GetClip(_clip.name) == null)
                            {
                                Debug.Log("Result Hero13");
                                _ActorAni.AddClip(_clip.clip, _clip.name);
                            }
                        }
                        Debug.Log("Result Hero14");
                    }
                }

                // All clips of _ActorAni are collected and "Idle00" is played if one has that
                // name. Stop comes first so any clip already running is cut off, not left playing.
                // Without an "Idle00" clip, nothing is started here.
                List<AnimationClip> _AniListLeft = new List<AnimationClip>();
                Debug.Log("Result Hero15");
                if (_ActorAni != null)
                {
                    Debug.Log("Result Hero16");
                    foreach (AnimationState state in _ActorAni)
                    {
                        Debug.Log("Result Hero17");
                        _AniListLeft.Add(state.clip);
                    }
                }
                Debug.Log("Result Hero18");
                for (int i = 0; i < _AniListLeft.Count; i++)
                {
                    Debug.Log("Result Hero19");
                    if (_AniListLeft[i].name == "Idle00")
                    {
                        Debug.Log("Result Hero20");
                        _ActorAni.Stop();
                        _ActorAni.Play("Idle00");
                        break;
                    }
                }
                Debug.Log("Result Hero21");
                // Only the hero branch leaves the tagged object visible.
                _HeroPickkingBase.SetActive(true);
                Debug.Log("Result Hero22");
            }
            else if (csSystemData.instance.stageClearData.droptype == "heroselect")
            {
                // The hero selection reward loads "Ipad_heroSelection", placed 0.6 units up and
                // scaled to 0.5. It uses the same "meshNode" clip merge as the hero branch, but
                // plays "Ipad00" and keeps the tagged object hidden.
                string _heroResName = "Ipad_heroSelection";
                csAssetManager.ActorResultOut _lobbyActorOut = new csAssetManager.ActorResultOut();
                yield return StartCoroutine(csAssetManager.instance.LoadActorResult(_heroResName, "object.unity3d", _lobbyActorOut));

                var _actor = _lobbyActorOut.actorLobby;
                _actor.transform.parent = PosObject.transform;
                _actor.transform.localPosition = new Vector3(0, 0.6f, 0);
                _actor.transform.localRotation = Quaternion.identity;
                _actor.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                _actor.SetHeadLine(string.Empty);
                _ActorAni = _actor.gameObject.transform.FindChild("meshNode").GetComponentInChildren<Animation>();
                if (_actor.gameObject.GetComponent<Animation>() != null)
                {
                    if (_ActorAni == null)
                    { }
                    else
                    {
                        foreach (AnimationState _clip in _actor.gameObject.GetComponent<Animation>())
                        {
                            if (_ActorAni.GetClip(_clip.name) == null)
                            {
                                _ActorAni.AddClip(_clip.clip, _clip.name);
                            }
                        }
                    }
                }

                List<AnimationClip> _AniListLeft = new List<AnimationClip>();
                if (_ActorAni != null)
                {
                    foreach (AnimationState state in _ActorAni)
                    {
                        _AniListLeft.Add(state.clip);
                    }
                }

                for (int i = 0; i < _AniListLeft.Count; i++)
                {
                    if (_AniListLeft[i].name == "Ipad00")
                    {
                        _ActorAni.Stop();
                        _ActorAni.Play("Ipad00");
                        break;
                    }
                }
                _HeroPickkingBase.SetActive(false);
            }
            else if (csSystemData.instance.stageClearData.droptype == "material")
            {
                // Material drops use the "Icon_Piece_Reward" icon from the shop bundle and the
                // same label format as cube pieces. All stars are hidden and both sprites are set
                // to "none".
                _UIresult._GetItem.SetActive(true);
                string strItemName = "Icon_Piece_Reward";

                csAssetManager.instance.LoadUITextureAsNewMaterial(_UIresult._uitxItemTexture, "shop.unity3d", strItemName);

                _UIresult._uilbItemName.text =  csSystemData.instance.stageClearData.dropDesc + " " + csSystemData.instance.stageClearData.dropvalue + JsonUtil.LocalString("uilobbystring", "piece");
            
                for (int i = 0; i < 6; i++)
                {
                    _UIresult._BigHeroStar[i].SetActive(false);
                    _UIresult._BigItemStar[i].SetActive(false);
                    _UIresult._ItemStar[i].SetActive(false);
                }
                _UIresult._uispItemBG.spriteName = "none";
                _UIresult._uispSymbol.spriteName = "none";
                _HeroPickkingBase.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Instantiates the prefab that csRes.Load returns for argResName and removes its csActor
    /// component. It then attaches csActorResult through NGUITools.AddMissingComponent, which
    /// returns the existing component when there is one. Destroy takes effect at the end of the
    /// frame, so csActor is still present when csActorResult is added.
    /// </summary>
    csActorResult GetNewActorLobby(string argResName)
    {
        Debug.Log("Result Hero23");
        csActorResult _actorLobby = null;
        if (_actorLobby == null)
        {
            Debug.Log("Result Hero24");
            var _actor = GameObject.Instantiate(csRes.Load(argResName) as UnityEngine.GameObject);
            Debug.Log("Result Hero25");
            UnityEngine.MonoBehaviour.Destroy(_actor.GetComponent<csActor>());
            Debug.Log("Result Hero26");
            _actorLobby = NGUITools.AddMissingComponent<csActorResult>(_actor);
            Debug.Log("Result Hero27");
        }
        Debug.Log("Result Hero28");
        return _actorLobby;
    }
}
