/*
 * Drives a Unity popup for a seven-day purchase promotion. Awake calls SetObj, which finds child
 * objects by name and caches them in the fields, so it has to run before any other method.
 * SetPromotion is the entry point. It first calls InitPromotion, which hides every day marker,
 * shows the buy button and fills the labels from localized strings and shop data. For type 1 it
 * keeps the buy button. For type 2 it hides the button and marks each elapsed day as cleared or
 * missed from an event's begin time and step bitmask. SetNoSeeToDay toggles a PlayerPrefs flag and
 * its checkmark.
 */
using UnityEngine;
using System;

public class csPromotion_01 : MonoBehaviour {

	/// <summary>
	/// These buy-button references are public, but SetObj overwrites them in Awake, so values
	/// assigned in the inspector are replaced at startup.
	/// </summary>
	public GameObject _goBuyBtn;
	public csListParmeterBtn _Buybtn;
	public UILabel _BuyBtnLabel;
	/// <summary>
	/// The two description labels are private and are filled only by SetObj, so InitPromotion
	/// depends on Awake having run first.
	/// </summary>
	private UILabel _DescLabel = null;
    private UILabel _DescLabel2 = null;

    /// <summary>
    /// There are seven day panels. Each one holds a Clear child and a Miss child, and at most one
    /// of the two is shown at a time.
    /// </summary>
    public GameObject _goDay_01;
    public GameObject _goDay_02;
    public GameObject _goDay_03;
    public GameObject _goDay_04;
    public GameObject _goDay_05;
    public GameObject _goDay_06;
    public GameObject _goDay_07;

    /// <summary>
    /// These are the cleared markers, one per day. InitPromotion hides them, and SetPromotion type
    /// 2 shows them for days whose step bit is set.
    /// </summary>
    public GameObject _goDay_01_Clear;
    public GameObject _goDay_02_Clear;
    public GameObject _goDay_03_Clear;
    public GameObject _goDay_04_Clear;
    public GameObject _goDay_05_Clear;
    public GameObject _goDay_06_Clear;
    public GameObject _goDay_07_Clear;

    /// <summary>
    /// These are the missed markers, shown for days that have been reached but whose step bit is
    /// not set.
    /// </summary>
    public GameObject _goDay_01_Miss;
    public GameObject _goDay_02_Miss;
    public GameObject _goDay_03_Miss;
    public GameObject _goDay_04_Miss;
    public GameObject _goDay_05_Miss;
    public GameObject _goDay_06_Miss;
    public GameObject _goDay_07_Miss;

    public UILabel _goDay_01_Label_Title;
    public UILabel _goDay_02_Label_Title;
    public UILabel _goDay_03_Label_Title;
    public UILabel _goDay_04_Label_Title;
    public UILabel _goDay_05_Label_Title;
    public UILabel _goDay_06_Label_Title;
    public UILabel _goDay_07_Label_Title;

    public UILabel _goDay_01_Label_Reward1;
    public UILabel _goDay_02_Label_Reward1;
    public UILabel _goDay_03_Label_Reward1;
    public UILabel _goDay_04_Label_Reward1;
    public UILabel _goDay_05_Label_Reward1;
    public UILabel _goDay_06_Label_Reward1;
    public UILabel _goDay_07_Label_Reward1;

    public UILabel _goDay_01_Label_Reward2;
    public UILabel _goDay_02_Label_Reward2;
    public UILabel _goDay_03_Label_Reward2;
    public UILabel _goDay_04_Label_Reward2;
    public UILabel _goDay_05_Label_Reward2;
    public UILabel _goDay_06_Label_Reward2;
    public UILabel _goDay_07_Label_Reward2;

    /// <summary>
    /// Only day 7 has a third, fourth and fifth reward label. The other days have two each.
    /// </summary>
    public UILabel _goDay_07_Label_Reward3;
    public UILabel _goDay_07_Label_Reward4;
    public UILabel _goDay_07_Label_Reward5;

    /// <summary>
    /// Label_07 on every day panel gets the same "day_get" string.
    /// </summary>
    public UILabel _goDay_01_Label_07;
    public UILabel _goDay_02_Label_07;
    public UILabel _goDay_03_Label_07;
    public UILabel _goDay_04_Label_07;
    public UILabel _goDay_05_Label_07;
    public UILabel _goDay_06_Label_07;
    public UILabel _goDay_07_Label_07;

    /// <summary>
    /// This is the checkmark icon under Button_Check. Its visibility mirrors the
    /// NoSeePromotion01Today preference.
    /// </summary>
    public GameObject _goCheckNoSeeDay;
    public UILabel _goNoSeeToDay;

    /// <summary>
    /// Awake runs before any external call to SetPromotion or SetNoSeeToDay, so every cached field
    /// is set by then.
    /// </summary>
    private void Awake()
    {
        SetObj();
    }

    /// <summary>
    /// The lookups below chain straight into .gameObject or GetComponent. If a named child is
    /// missing, this throws and leaves the later fields unset.
    /// </summary>
    private void SetObj()
    {
        // This sets the sound name used by the close button's csBtn component.
        transform.FindChild("Button_Close").gameObject.GetComponent<csBtn>().soundName = "ui_sound_normal_button_bwd";

        _goBuyBtn = gameObject.transform.FindChild("Button_Buy").gameObject;
        // The checkmark and the "not today" label both sit under Button_Check, in the children
        // Common_Icon_Ok and Label.
        _goCheckNoSeeDay = gameObject.transform.FindChild("Button_Check").FindChild("Common_Icon_Ok").gameObject;
        _goNoSeeToDay = gameObject.transform.FindChild("Button_Check").FindChild("Label").gameObject.GetComponent<UILabel>();

        // The parameter list component and the price label are taken from the buy button found
        // just above.
        _Buybtn = _goBuyBtn.GetComponent<csListParmeterBtn>();
        _BuyBtnLabel = _goBuyBtn.transform.FindChild("Label").GetComponent<UILabel>();

        _DescLabel = gameObject.transform.FindChild("Label_Noti_01").GetComponent<UILabel>();
        _DescLabel2 = gameObject.transform.FindChild("Label_Noti_02").GetComponent<UILabel>();

        // Each day panel is a direct child named Day_01 to Day_07. The marker and label lookups
        // after this read from these panels.
        _goDay_01 = gameObject.transform.FindChild("Day_01").gameObject;
        _goDay_02 = gameObject.transform.FindChild("Day_02").gameObject;
        _goDay_03 = gameObject.transform.FindChild("Day_03").gameObject;
        _goDay_04 = gameObject.transform.FindChild("Day_04").gameObject;
        _goDay_05 = gameObject.transform.FindChild("Day_05").gameObject;
        _goDay_06 = gameObject.transform.FindChild("Day_06").gameObject;
        _goDay_07 = gameObject.transform.FindChild("Day_07").gameObject;

        // Each day panel must contain children named Clear, Miss, Label_01, Label_02, Label_03 and
        // Label_07. Day_07 must also contain Label_04 to Label_06.
        _goDay_01_Clear = _goDay_01.transform.FindChild("Clear").gameObject;
        _goDay_02_Clear = _goDay_02.transform.FindChild("Clear").gameObject;
        _goDay_03_Clear = _goDay_03.transform.FindChild("Clear").gameObject;
        _goDay_04_Clear = _goDay_04.transform.FindChild("Clear").gameObject;
        _goDay_05_Clear = _goDay_05.transform.FindChild("Clear").gameObject;
        _goDay_06_Clear = _goDay_06.transform.FindChild("Clear").gameObject;
        _goDay_07_Clear = _goDay_07.transform.FindChild("Clear").gameObject;

        _goDay_01_Miss = _goDay_01.transform.FindChild("Miss").gameObject;
        _goDay_02_Miss = _goDay_02.transform.FindChild("Miss").gameObject;
        _goDay_03_Miss = _goDay_03.transform.FindChild("Miss").gameObject;
        _goDay_04_Miss = _goDay_04.transform.FindChild("Miss").gameObject;
        _goDay_05_Miss = _goDay_05.transform.FindChild("Miss").gameObject;
        _goDay_06_Miss = _goDay_06.transform.FindChild("Miss").gameObject;
        _goDay_07_Miss = _goDay_07.transform.FindChild("Miss").gameObject;

        // Label_01 holds the title, Label_02 the first reward and Label_03 the second reward.
        _goDay_01_Label_Title = _goDay_01.transform.FindChild("Label_01").gameObject.GetComponent<UILabel>();
        _goDay_02_Label_Title = _goDay_02.transform.FindChild("Label_01").gameObject.GetComponent<UILabel>();
        _goDay_03_Label_Title = _goDay_03.transform.FindChild("Label_01").gameObject.GetComponent<UILabel>();
        _goDay_04_Label_Title = _goDay_04.transform.FindChild("Label_01").gameObject.GetComponent<UILabel>();
        _goDay_05_Label_Title = _goDay_05.transform.FindChild("Label_01").gameObject.GetComponent<UILabel>();
        _goDay_06_Label_Title = _goDay_06.transform.FindChild("Label_01").gameObject.GetComponent<UILabel>();
        _goDay_07_Label_Title = _goDay_07.transform.FindChild("Label_01").gameObject.GetComponent<UILabel>();

        _goDay_01_Label_Reward1 = _goDay_01.transform.FindChild("Label_02").gameObject.GetComponent<UILabel>();
        _goDay_02_Label_Reward1 = _goDay_02.transform.FindChild("Label_02").gameObject.GetComponent<UILabel>();
        _goDay_03_Label_Reward1 = _goDay_03.transform.FindChild("Label_02").gameObject.GetComponent<UILabel>();
        _goDay_04_Label_Reward1 = _goDay_04.transform.FindChild("Label_02").gameObject.GetComponent<UILabel>();
        _goDay_05_Label_Reward1 = _goDay_05.transform.FindChild("Label_02").gameObject.GetComponent<UILabel>();
        _goDay_06_Label_Reward1 = _goDay_06.transform.FindChild("Label_02").gameObject.GetComponent<UILabel>();
        _goDay_07_Label_Reward1 = _goDay_07.transform.FindChild("Label_02").gameObject.GetComponent<UILabel>();

        _goDay_01_Label_Reward2 = _goDay_01.transform.FindChild("Label_03").gameObject.GetComponent<UILabel>();
        _goDay_02_Label_Reward2 = _goDay_02.transform.FindChild("Label_03").gameObject.GetComponent<UILabel>();
        _goDay_03_Label_Reward2 = _goDay_03.transform.FindChild("Label_03").gameObject.GetComponent<UILabel>();
        _goDay_04_Label_Reward2 = _goDay_04.transform.FindChild("Label_03").gameObject.GetComponent<UILabel>();
        _goDay_05_Label_Reward2 = _goDay_05.transform.FindChild("Label_03").gameObject.GetComponent<UILabel>();
        _goDay_06_Label_Reward2 = _goDay_06.transform.FindChild("Label_03").gameObject.GetComponent<UILabel>();
        _goDay_07_Label_Reward2 = _goDay_07.transform.FindChild("Label_03").gameObject.GetComponent<UILabel>();

        _goDay_07_Label_Reward3 = _goDay_07.transform.FindChild("Label_04").gameObject.GetComponent<UILabel>();
        _goDay_07_Label_Reward4 = _goDay_07.transform.FindChild("Label_05").gameObject.GetComponent<UILabel>();
        _goDay_07_Label_Reward5 = _goDay_07.transform.FindChild("Label_06").gameObject.GetComponent<UILabel>();

        _goDay_01_Label_07 = _goDay_01.transform.FindChild("Label_07").gameObject.GetComponent<UILabel>();
        _goDay_02_Label_07 = _goDay_02.transform.FindChild("Label_07").gameObject.GetComponent<UILabel>();
        _goDay_03_Label_07 = _goDay_03.transform.FindChild("Label_07").gameObject.GetComponent<UILabel>();
        _goDay_04_Label_07 = _goDay_04.transform.FindChild("Label_07").gameObject.GetComponent<UILabel>();
        _goDay_05_Label_07 = _goDay_05.transform.FindChild("Label_07").gameObject.GetComponent<UILabel>();
        _goDay_06_Label_07 = _goDay_06.transform.FindChild("Label_07").gameObject.GetComponent<UILabel>();
        _goDay_07_Label_07 = _goDay_07.transform.FindChild("Label_07").gameObject.GetComponent<UILabel>();
    }

    /// <summary>
    /// This resets the panel to its neutral state. All 14 markers are hidden, the buy button is
    /// shown, and every label is rewritten. It runs on each SetPromotion call, so leftover markers
    /// from an earlier call never carry over.
    /// </summary>
    private void InitPromotion()
    {
        _goDay_01_Clear.SetActive(false);
        _goDay_02_Clear.SetActive(false);
        _goDay_03_Clear.SetActive(false);
        _goDay_04_Clear.SetActive(false);
        _goDay_05_Clear.SetActive(false);
        _goDay_06_Clear.SetActive(false);
        _goDay_07_Clear.SetActive(false);
        _goDay_01_Miss.SetActive(false);
        _goDay_02_Miss.SetActive(false);
        _goDay_03_Miss.SetActive(false);
        _goDay_04_Miss.SetActive(false);
        _goDay_05_Miss.SetActive(false);
        _goDay_06_Miss.SetActive(false);
        _goDay_07_Miss.SetActive(false);

        _goBuyBtn.SetActive(true);

        // The buy button gets a two-item parameter list, "promotion" and the product key "70001".
        // Its label shows the price of the same key taken from shopInfo.
        _Buybtn.SetParameterlist(new string[] { "promotion", "70001" });
        _BuyBtnLabel.text = csSystemData.instance.gameInfo.shopInfo["70001"].GetPriceAndPriceUnit();

        // The main description is assigned as returned. The second description and the labels
        // below are passed through LineBreak first.
        _DescLabel.text = JsonUtil.LocalString("promotion", "desc");
        _DescLabel2.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "desc2"));

        // Titles and rewards use the keys daytitleNN and dayNN_rewardMM, where the two-digit NN
        // matches the panel's day.
        _goDay_01_Label_Title.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "daytitle01"));
        _goDay_02_Label_Title.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "daytitle02"));
        _goDay_03_Label_Title.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "daytitle03"));
        _goDay_04_Label_Title.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "daytitle04"));
        _goDay_05_Label_Title.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "daytitle05"));
        _goDay_06_Label_Title.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "daytitle06"));
        _goDay_07_Label_Title.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "daytitle07"));

        _goDay_01_Label_Reward1.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day01_reward01"));
        _goDay_02_Label_Reward1.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day02_reward01"));
        _goDay_03_Label_Reward1.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day03_reward01"));
        _goDay_04_Label_Reward1.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day04_reward01"));
        _goDay_05_Label_Reward1.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day05_reward01"));
        _goDay_06_Label_Reward1.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day06_reward01"));
        _goDay_07_Label_Reward1.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day07_reward01"));

        _goDay_01_Label_Reward2.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day01_reward02"));
        _goDay_02_Label_Reward2.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day02_reward02"));
        _goDay_03_Label_Reward2.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day03_reward02"));
        _goDay_04_Label_Reward2.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day04_reward02"));
        _goDay_05_Label_Reward2.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day05_reward02"));
        _goDay_06_Label_Reward2.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day06_reward02"));
        _goDay_07_Label_Reward2.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day07_reward02"));

        _goDay_07_Label_Reward3.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day07_reward03"));
        _goDay_07_Label_Reward4.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day07_reward04"));
        _goDay_07_Label_Reward5.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day07_reward05"));

        // All seven panels share one localized "day_get" string.
        _goDay_01_Label_07.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day_get"));
        _goDay_02_Label_07.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day_get"));
        _goDay_03_Label_07.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day_get"));
        _goDay_04_Label_07.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day_get"));
        _goDay_05_Label_07.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day_get"));
        _goDay_06_Label_07.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day_get"));
        _goDay_07_Label_07.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "day_get"));

        // This is the caption next to the checkbox for hiding the popup today.
        _goNoSeeToDay.text = csSystemData.instance.LineBreak(JsonUtil.LocalString("promotion", "noseetoday"));

        // The checkmark reflects the stored flag. A value of 0, or a missing key thanks to the
        // default, hides it, and any other value shows it.
        int iTempTodayNoSeePromotion01 = 0;
        iTempTodayNoSeePromotion01 = PlayerPrefs.GetInt("NoSeePromotion01Today", 0);
        if (iTempTodayNoSeePromotion01 == 0)
            _goCheckNoSeeDay.SetActive(false);
        else
            _goCheckNoSeeDay.SetActive(true);
    }

    /// <summary>
    /// This toggles the hide-today preference. When turning it on, it stores 1 and also saves the
    /// current day of the month from csSystem.GTMDateTime under NoSeePromotion01TodayDayTime. When
    /// turning it off, it stores 0 and leaves the saved day untouched.
    /// </summary>
    public void SetNoSeeToDay()
    {
        int iTempTodayNoSeePromotion01 = 0;
        iTempTodayNoSeePromotion01 = PlayerPrefs.GetInt("NoSeePromotion01Today", 0);
        if (iTempTodayNoSeePromotion01 == 0)
        {
            iTempTodayNoSeePromotion01 = 1;
            PlayerPrefs.SetInt("NoSeePromotion01Today", iTempTodayNoSeePromotion01);

            int iTempTodayNoSeePromotion01DayTime = 0;
            // Only the day-of-month number (1 to 31) is saved, not the month or year.
            iTempTodayNoSeePromotion01DayTime = csSystem.GTMDateTime().Day;
            PlayerPrefs.SetInt("NoSeePromotion01TodayDayTime", iTempTodayNoSeePromotion01DayTime);

            _goCheckNoSeeDay.SetActive(true);
        }
        else
        {
            iTempTodayNoSeePromotion01 = 0;
            PlayerPrefs.SetInt("NoSeePromotion01Today", iTempTodayNoSeePromotion01);
            _goCheckNoSeeDay.SetActive(false);
        }
    }

    /// <summary>
    /// iType 1 shows the purchasable offer. iType 2 shows day progress for event "11001101". Any
    /// other value keeps the state InitPromotion set: buy button visible and all markers hidden.
    /// </summary>
    public void SetPromotion(int iType)
    {
        InitPromotion();

        if (iType == 1)
        {
            _goBuyBtn.SetActive(true);
            // This repeats the activation and parameter list already set by InitPromotion, so type
            // 1 ends in the same state as the init step.
            _Buybtn.SetParameterlist(new string[] { "promotion", "70001" });
        }
        else if (iType == 2)
        {
            // In progress mode the buy button is hidden even when the event key is absent.
            _goBuyBtn.SetActive(false);

            // If the event entry is missing, no marker is turned on and all seven stay hidden from
            // InitPromotion.
            if (csSystemData.instance.gameData.gameEvent.ContainsKey("11001101"))
            {
                EventData eventData = csSystemData.instance.gameData.gameEvent["11001101"];

                // eventBeginTime is scaled by 1000 to compare it with CurrentMillis.Millis, so it
                // is read as seconds. lCurrentTime is then the milliseconds elapsed since the
                // event began, and it is negative if the begin time lies in the future.
                long lCurrentTime = CurrentMillis.Millis - (eventData.eventBeginTime * 1000L);

                // Adding the negated elapsed time to the current UTC time gives the event's begin
                // moment as a DateTime. This holds as far as CurrentMillis.Millis tracks
                // DateTime.UtcNow.
                long t = -lCurrentTime;
                DateTime d = DateTime.UtcNow;
                d = DateTime.UtcNow.AddMilliseconds(t);

                // The begin moment is shifted by csSystem.serverGMTOffset seconds so it is on the
                // same clock as GTMDateTime.
                d = d.AddSeconds(csSystem.serverGMTOffset);

                // This is the current time on that same offset clock, used as "today".
                DateTime SplashScreenDateTime = csSystem.GTMDateTime();

                // Both moments are cut to midnight, so the difference counts calendar days and
                // ignores hours. For example, a begin at 23:00 on one day and a current time of
                // 01:00 on the next give a difference of 1, so result1 is 2.
                DateTime bbb = new DateTime(d.Year, d.Month, d.Day);
                DateTime aaa = new DateTime(SplashScreenDateTime.Year, SplashScreenDateTime.Month, SplashScreenDateTime.Day);
                // The +1 makes the begin day count as day 1. result1 is how many of the seven days
                // have been reached. It can be below 1 for a future begin, or above 7 after the
                // week ends, which still resolves all seven days.
                int result1 = (int)aaa.Subtract(bbb).TotalDays + 1;

                // step is read as a bitmask in which day n uses bit value 2^(n-1), giving 1, 2, 4,
                // 8, 16, 32 and 64 for days 1 to 7.
                int iTempStep = eventData.step;

                // Each day follows one rule. If it has not been reached, both markers are hidden.
                // If it has been reached, Clear is shown when its bit is set and Miss is shown
                // otherwise. For example, result1 = 3 and step = 5 (binary 101) give day 1 Clear,
                // day 2 Miss, day 3 Clear, and days 4 to 7 with nothing shown.
                if (result1 < 1)
                {
                    _goDay_01_Clear.SetActive(false);
                    _goDay_01_Miss.SetActive(false);
                }
                else
                {
                    // A nonzero AND with the day's bit means that day's reward was marked as
                    // claimed.
                    if ((iTempStep & 1) >= 1)
                    {
                        _goDay_01_Clear.SetActive(true);
                        _goDay_01_Miss.SetActive(false);
                    }
                    else
                    {
                        _goDay_01_Clear.SetActive(false);
                        _goDay_01_Miss.SetActive(true);
                    }
                }

                // Day 2 uses bit value 2 and counts as reached once result1 is at least 2.
                if (result1 < 2)
                {
                    _goDay_02_Clear.SetActive(false);
                    _goDay_02_Miss.SetActive(false);
                }
                else
                {
                    if ((iTempStep & 2) >= 1)
                    {
                        _goDay_02_Clear.SetActive(true);
                        _goDay_02_Miss.SetActive(false);
                    }
                    else
                    {
                        _goDay_02_Clear.SetActive(false);
                        _goDay_02_Miss.SetActive(true);
                    }
                }

                // Day 3 uses bit value 4 and needs result1 of at least 3.
                if (result1 < 3)
                {
                    _goDay_03_Clear.SetActive(false);
                    _goDay_03_Miss.SetActive(false);
                }
                else
                {
                    if ((iTempStep & 4) >= 1)
                    {
                        _goDay_03_Clear.SetActive(true);
                        _goDay_03_Miss.SetActive(false);
                    }
                    else
                    {
                        _goDay_03_Clear.SetActive(false);
                        _goDay_03_Miss.SetActive(true);
                    }
                }

                // Day 4 uses bit value 8 and needs result1 of at least 4.
                if (result1 < 4)
                {
                    _goDay_04_Clear.SetActive(false);
                    _goDay_04_Miss.SetActive(false);
                }
                else
                {
                    if ((iTempStep & 8) >= 1)
                    {
                        _goDay_04_Clear.SetActive(true);
                        _goDay_04_Miss.SetActive(false);
                    }
                    else
                    {
                        _goDay_04_Clear.SetActive(false);
                        _goDay_04_Miss.SetActive(true);
                    }
                }

                // Day 5 uses bit value 16 and needs result1 of at least 5.
                if (result1 < 5)
                {
                    _goDay_05_Clear.SetActive(false);
                    _goDay_05_Miss.SetActive(false);
                }
                else
                {
                    if ((iTempStep & 16) >= 1)
                    {
                        _goDay_05_Clear.SetActive(true);
                        _goDay_05_Miss.SetActive(false);
                    }
                    else
                    {
                        _goDay_05_Clear.SetActive(false);
                        _goDay_05_Miss.SetActive(true);
                    }
                }

                // Day 6 uses bit value 32 and needs result1 of at least 6.
                if (result1 < 6)
                {
                    _goDay_06_Clear.SetActive(false);
                    _goDay_06_Miss.SetActive(false);
                }
                else
                {
                    if ((iTempStep & 32) >= 1)
                    {
                        _goDay_06_Clear.SetActive(true);
                        _goDay_06_Miss.SetActive(false);
                    }
                    else
                    {
                        _goDay_06_Clear.SetActive(false);
                        _goDay_06_Miss.SetActive(true);
                    }
                }

                // Day 7 uses bit value 64 and is the last panel. Any result1 of 7 or more resolves
                // it, and bits above 64 in step are never read.
                if (result1 < 7)
                {
                    _goDay_07_Clear.SetActive(false);
                    _goDay_07_Miss.SetActive(false);
                }
                else
                {
                    if ((iTempStep & 64) >= 1)
                    {
                        _goDay_07_Clear.SetActive(true);
                        _goDay_07_Miss.SetActive(false);
                    }
                    else
                    {
                        _goDay_07_Clear.SetActive(false);
                        _goDay_07_Miss.SetActive(true);
                    }
                }
            }
        }
    }
}
