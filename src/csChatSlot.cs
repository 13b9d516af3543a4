/*
 * Renders one row of the chat list. Awake caches the child labels, the "Pop" button and the two
 * box colliders, and SetSlot later fills them from a ChatData. SetSlot picks the label markup by
 * message type. For most rows from other players, it also measures the coloured name so the "Pop"
 * collider covers the name and the slot's own collider covers the rest of the row. The slot keeps
 * the ChatData and its list index, and hands the index to the "Pop" button.
 */
using System;
using UnityEngine;

public class csChatSlot : MonoBehaviour
{
    public UILabel _lbName;
    public UILabel _lbMsg;

    string strMSG;

    /// <summary>
    /// Parameter button on this same GameObject; SetSlot gives it the message type and the raw
    /// message text.
    /// </summary>
    csListParmeterBtn _csBtn;
    /// <summary>
    /// Last ChatData drawn here; csChatUI.PopupOpen reads it from the slot to decide whether and
    /// how to open the user popup.
    /// </summary>
    public ChatData _chatData;
    public csBtn _btnPop;

    /// <summary>
    /// Collider on the slot object itself; SetSlot resizes it to cover the row to the right of the
    /// name.
    /// </summary>
    BoxCollider _infoCollider;
    /// <summary>
    /// Collider of the "Pop" child; SetSlot resizes it to the printed width of the name.
    /// </summary>
    BoxCollider _popCollider;

    int _iIndex;
    // Use this for initialization
    void Awake()
    {
        SetObj();
    }

    /// <summary>
    /// Looks children up by exact name, so the prefab hierarchy must match these names; a missing
    /// child makes FindChild return null and the chained call throws.
    /// </summary>
    void SetObj()
    {
        _lbName = gameObject.transform.FindChild("Label_Nickname").gameObject.GetComponent<UILabel>();
        _lbMsg = gameObject.transform.FindChild("Label_Text").gameObject.GetComponent<UILabel>();
        _csBtn = gameObject.GetComponent<csListParmeterBtn>();
        _btnPop = gameObject.transform.FindChild("Pop").gameObject.GetComponent<csBtn>();
        _infoCollider = gameObject.GetComponent<BoxCollider>();
        _popCollider = _btnPop.gameObject.GetComponent<BoxCollider>();
    }

    public void SetSlot(ChatData ChatData, int iIndex)
    {
        _chatData = ChatData;
        _iIndex = iIndex;

        // The index is the slot's position in csChatUI._slotList as assigned by SetChatSlot, the
        // same position PopupOpen looks the slot up by.
        _btnPop.strParameter = iIndex.ToString();
        
        #region TextColorReplace
        strMSG = ChatData.strChatMsg;
        _csBtn.SetParameterlist(new string[2] { ChatData.mChatType.ToString(), ChatData.strChatMsg });
        
        // Escaped copies go into the markup so brackets typed by players are not read as NGUI
        // colour or style tags.
        string strName = NGUIText.EscapeSymbols(ChatData.strUserName);
        string strText = NGUIText.EscapeSymbols(ChatData.strChatMsg);

        switch (ChatData.mChatType)
        {
            case MSG_TYPE.eNormal:

                // A sender name equal to the local nickname gets its own name colour and no
                // collider resize; PopupOpen refuses the local nickname anyway.
                if (ChatData.strUserName == csSystemData.instance.gameData.nickName)
                {
                    _lbMsg.text = "[00EE43]" + strName + "[-][E9AA00] : [-][FFFFFF]" + strText + "[-]";
                }
                else
                {
                    Vector2 v;
                    v = new Vector2();

                    _lbMsg.text = "[FFEA01]" + strName + "[-]";
                    // Loads this label's font settings into NGUIText's shared state, which the
                    // measurement below reads, so this call must come first.
                    _lbMsg.UpdateNGUIText();

                    // A very wide rectangle keeps the name from wrapping, so the measured width is
                    // that of a single line.
                    NGUIText.rectWidth = 1000000;
                    v = NGUIText.CalculatePrintedSize(_lbMsg.text);
                    // Only the width comes from the measurement; the height stays what the prefab
                    // gave the "Pop" collider.
                    v.y = _popCollider.size.y;
                    _popCollider.size = v;
                    // Worked example: a name 200 wide gives a Pop collider 200 wide centred at x =
                    // 148 (spanning 48 to 248) and an info collider 1600 wide centred at x = 1048
                    // (spanning 248 to 1848), so the two meet at the name's end.
                    _popCollider.center = new Vector2(v.x / 2 + 48, 0);

                    _infoCollider.size = new Vector2(1800 - v.x, v.y);
                    _infoCollider.center = new Vector2(900 + v.x / 2 + 48, 0);

                    // The full line is written only after measuring, because the measurement must
                    // cover the name alone.
                    _lbMsg.text = "[FF7300]" + strName + "[-][E9AA00] : [-][FFFFFF]" + strText + "[-]";

                }
                break;
            case MSG_TYPE.eSystem:
            case MSG_TYPE.eNotice:
                // System and notice rows share one layout and leave both colliders at whatever
                // size they already had.
                _lbMsg.text = "[FF0000]" + ChatData.strUserName + "[-][E9AA00] : [-][FF0000]" + ChatData.strChatMsg + "[-]";
                break;

            // All three guild types share one layout, with the message text in its own colour tag.
            case MSG_TYPE.eGuildNormal:
            case MSG_TYPE.eGuildSystem:
            case MSG_TYPE.eGuildMaster:
                {
                    Vector2 v;
                    v = new Vector2();

                    _lbMsg.text = "[FFEA01]" + strName + "[-]";
                    _lbMsg.UpdateNGUIText();

                    NGUIText.rectWidth = 1000000;
                    v = NGUIText.CalculatePrintedSize(_lbMsg.text);
                    v.y = _popCollider.size.y;
                    _popCollider.size = v;
                    _popCollider.center = new Vector2(v.x / 2 + 48, 0);

                    _infoCollider.size = new Vector2(1800 - v.x, v.y);
                    _infoCollider.center = new Vector2(900 + v.x / 2 + 48, 0);

                    _lbMsg.text = "[FFEA01]" + strName + "[-][E9AA00] : [-][61FF01]" + strText + "[-]";

                    break;
                }
            case MSG_TYPE.eHero:
                {
                    // For hero rows the message text is a key into csSystemData's hero table, not
                    // text to show; when the lookup returns null, the label and colliders are left
                    // as they were.
                    HeroInfo hinfo = csSystemData.instance.GetHeroInfo(ChatData.strChatMsg);

                    if (hinfo != null)
                    {

                        Vector2 v;
                        v = new Vector2();

                        _lbMsg.text = "[FFEA01]" + strName + "[-]";
                        _lbMsg.UpdateNGUIText();

                        NGUIText.rectWidth = 1000000;
                        v = NGUIText.CalculatePrintedSize(_lbMsg.text);
                        v.y = _popCollider.size.y;
                        _popCollider.size = v;
                        _popCollider.center = new Vector2(v.x / 2 + 48, 0);

                        _infoCollider.size = new Vector2(1800 - v.x, v.y);
                        _infoCollider.center = new Vector2(900 + v.x / 2 + 48, 0);

                        // The localized format receives the tagged sender name, the grade colour
                        // tag followed by the grade, and the hero name that closes that colour.
                        _lbMsg.text = string.Format(JsonUtil.LocalString("uistring", "chatgethero"), "[FF7300]" + strName + "[-]", csMyInven.instance.GetGradeColor(hinfo.grade) + hinfo.grade, hinfo.name + "[-]");
                    }
                }
               
                break;
            case MSG_TYPE.eTrans:
                {
                    // The message packs three numbers into one integer, and Convert.ToInt32 throws
                    // on text that is not a number. Example: 12345 gives hero number 123, tran 4
                    // (45 / 10) and grade 5 (45 % 10).
                    int iHeroNum = Convert.ToInt32(ChatData.strChatMsg);
                    int iHeroTransNum = iHeroNum / 100;
                    string strHeroNum = iHeroTransNum.ToString();

                    int tran = ((iHeroNum % 100) / 10);
                    string strHeroTran = tran.ToString();

                    int grade = ((iHeroNum % 100) % 10);
                    string strHeroGrade = grade.ToString();

                    // Only the hero number is used for the lookup; the fourth format argument
                    // shows tran in the hero's grade colour.
                    HeroInfo hinfo = csSystemData.instance.GetHeroInfo(strHeroNum);

                    if (hinfo != null)
                    {

                        Vector2 v;
                        v = new Vector2();

                        _lbMsg.text = "[FFEA01]" + strName + "[-]";
                        _lbMsg.UpdateNGUIText();

                        NGUIText.rectWidth = 1000000;
                        v = NGUIText.CalculatePrintedSize(_lbMsg.text);
                        v.y = _popCollider.size.y;
                        _popCollider.size = v;
                        _popCollider.center = new Vector2(v.x / 2 + 48, 0);

                        _infoCollider.size = new Vector2(1800 - v.x, v.y);
                        _infoCollider.center = new Vector2(900 + v.x / 2 + 48, 0);

                        _lbMsg.text = string.Format(JsonUtil.LocalString("uistring", "chattransgethero"), "[FF7300]" + strName + "[-]", csMyInven.instance.GetGradeColor(hinfo.grade) + hinfo.grade, hinfo.name + "[-]", csMyInven.instance.GetGradeColor(hinfo.grade) + strHeroTran + "[-]");
                    }
                }
                break;
            case MSG_TYPE.eItem:
                {
                    // Item rows likewise treat the message as a key into the item table and change
                    // nothing when it is not found.
                    ItemInfo iteminfo = csSystemData.instance.GetItemInfo(ChatData.strChatMsg);
                    if (iteminfo != null)
                    {

                        Vector2 v;
                        v = new Vector2();

                        _lbMsg.text = "[FFEA01]" + strName + "[-]";
                        _lbMsg.UpdateNGUIText();

                        NGUIText.rectWidth = 1000000;
                        v = NGUIText.CalculatePrintedSize(_lbMsg.text);
                        v.y = _popCollider.size.y;
                        _popCollider.size = v;
                        _popCollider.center = new Vector2(v.x / 2 + 48, 0);

                        _infoCollider.size = new Vector2(1800 - v.x, v.y);
                        _infoCollider.center = new Vector2(900 + v.x / 2 + 48, 0);

                        // Grades of 7 and above use a separate localized format with a fixed
                        // colour tag instead of GetGradeColor.
                        if (iteminfo.grade >= 7)
                            _lbMsg.text = string.Format(JsonUtil.LocalString("uistring", "chatawakenitem"), "[FF7300]" + strName + "[-]", "[A446FF]" + iteminfo.name + "[-]");
                        else
                            _lbMsg.text = string.Format(JsonUtil.LocalString("uistring", "chatgetitem"), "[FF7300]" + strName + "[-]", csMyInven.instance.GetGradeColor(iteminfo.grade) + iteminfo.grade, iteminfo.name + "[-]");
                    }
                }
                break;

            default:
                // Any other type is drawn like a normal message, own-nickname check included.
                if (ChatData.strUserName == csSystemData.instance.gameData.nickName)
                {
                    _lbMsg.text = "[00EE43]" + strName + "[-][E9AA00] : [-][FFFFFF]" + strText + "[-]";
                }
                else
                {
                    Vector2 v;
                    v = new Vector2();

                    _lbMsg.text = "[FFEA01]" + strName + "[-]";
                    _lbMsg.UpdateNGUIText();

                    NGUIText.rectWidth = 1000000;
                    v = NGUIText.CalculatePrintedSize(_lbMsg.text);
                    v.y = _popCollider.size.y;
                    _popCollider.size = v;
                    _popCollider.center = new Vector2(v.x / 2 + 48, 0);

                    _infoCollider.size = new Vector2(1800 - v.x, v.y);
                    _infoCollider.center = new Vector2(900 + v.x / 2 + 48, 0);

                    _lbMsg.text = "[FF7300]" + strName + "[-][E9AA00] : [-][FFFFFF]" + strText + "[-]";

                }
                break;
        }
        
        
        #endregion
    }
}
