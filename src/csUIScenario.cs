/*
 * Drives a scenario overlay whose child objects are found by name once and cached. Awake or the
 * first Init links the children; every Init then hides the camera, skip button, text panels,
 * finger, circle and both backdrops and clears the click flags. SetScenarioChapter starts a
 * chapter at step 0, resets through Init, then calls SetChapterInit, ignoring new requests while
 * bPlayScenario is set.
 */
using UnityEngine;

public partial class csUIScenario : MonoBehaviour
{
    public GameObject _goCamera;
    private GameObject _goSkipBtn;

    public csUIMainManager _uiMainMng;

    private GameObject TextF1;
    private GameObject TextF2;
    private GameObject Finger;
    private GameObject Circle;
    private GameObject Back_Circle;
    private GameObject Back_Rect;

    private UILabel _uilaText1;
    private UILabel _uilaText2;
    private UILabel _uilaName;

    /// <summary>
    /// Becomes true only after every lookup in SetLinkObj succeeds, so a failed lookup leaves it
    /// false and the next Init retries linking.
    /// </summary>
    private bool bSetInit;
    private bool bClickNext;
    private bool bClickSkip;
    private bool bAbleSkip;

    private int iNowChapter;
    private int iNowStep;

    /// <summary>
    /// Once true, SetScenarioChapter returns at once, so another chapter cannot start until this is
    /// cleared.
    /// </summary>
    private bool bPlayScenario;

    //=========================================================================
    //	Monobehaviour Function
    //=========================================================================
    void Awake()
    {
        if (!bSetInit)
            Init();
    }

    void Start()
    {

    }

    void Update()
    {
        
    }
    //=========================================================================
    //	Function
    //=========================================================================

    private void SetLocal()
    {

    }

    public void Init()
    {
        if (!bSetInit)
            SetLinkObj();                       // 컴포넌트 초기화

        SetLocal();
        _goCamera.SetActive(false);
        _goSkipBtn.SetActive(false);

        TextF1.SetActive(false);
        TextF2.SetActive(false);

        Finger.SetActive(false);
        Circle.SetActive(false);
        Back_Circle.SetActive(false);
        Back_Rect.SetActive(false);

        bClickNext = false;
        bClickSkip = false;
    }
    private void SetLinkObj()
    {
        // Cleared first so that a missing child, which makes FindChild return null and .gameObject
        // throw, leaves the object marked unlinked.
        bSetInit = false;

        _goCamera = gameObject.transform.FindChild("Camera").gameObject;
        _goSkipBtn = gameObject.transform.FindChild("TutorialSkipBtn").gameObject;

        TextF1 = gameObject.transform.FindChild("TextF1").gameObject;
        TextF2 = gameObject.transform.FindChild("TextF2").gameObject;

        Finger = gameObject.transform.FindChild("Finger").gameObject;
        Circle = gameObject.transform.FindChild("Circle").gameObject;
        Back_Circle = gameObject.transform.FindChild("BG_Circle").gameObject;
        Back_Rect = gameObject.transform.FindChild("BG_Rect").gameObject;

        // Both of these labels sit under TextF1's TextSprite, while TextF2's label sits under a
        // child named Sprite.
        _uilaText1 = TextF1.transform.FindChild("TextSprite").FindChild("TextLabel").gameObject.GetComponent<UILabel>();
        _uilaName = TextF1.transform.FindChild("TextSprite").FindChild("NameLabel").gameObject.GetComponent<UILabel>();
        _uilaText2 = TextF2.transform.FindChild("Sprite").FindChild("TextLabel").gameObject.GetComponent<UILabel>();

        bSetInit = true;
    }

    public void SetScenarioChapter(int iChapter)
    {
        if (bPlayScenario)
            return;

        bPlayScenario = true;

        iNowChapter = iChapter;
        iNowStep = 0;

        // Runs before SetChapterInit so each chapter begins with the overlay hidden and no pending
        // click or skip.
        Init();
        SetChapterInit();     
    }

}
