/*
 * Plays scripted story scenes as coroutines on the csScenario MonoBehaviour: four public scene
 * coroutines plus one private framing helper used by co_act1_7_1. Each scene builds its image
 * nodes with FunBG or FunLoad and chains setters on the returned csCutInNode. It then alternates
 * FunStandEx2 calls, which bring a portrait in and out, with coTalk3 dialogue, each awaited
 * through StartCoroutine so the steps run strictly in order. The shared node fields (node0, node1,
 * node3) are overwritten by whichever scene runs, and csCutInManager.instance carries input and
 * label-speed state between steps. Every scene ends by fading its last background with AlphaAni(0,
 * 1), waiting one second, and only then setting isRun to false.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//
// 시나리오 이벤트 처리 모음.
//
public partial class csScenario : MonoBehaviour
{
    //////////////////////////////////////////////////////////////////////////
    // Act1-5_0 KR
    //////////////////////////////////////////////////////////////////////////
    public IEnumerator co_act1_5_0_kr()
    {
        // _vF, _vM and _vB are the three spots where category icons are moved during the row
        // explanation, whose lines name the front, middle and back rows. For example, the icon
        // shown with <방어계> goes to _vF (213, 134) as the text says it stands in front.
        UnityEngine.Vector2 _vB = new UnityEngine.Vector2(-103, 299);
        UnityEngine.Vector2 _vM = new UnityEngine.Vector2(41, 216);
        UnityEngine.Vector2 _vF = new UnityEngine.Vector2(213, 134);

        // One panel plus four category icons, all invisible until faded in. The icons sit at y 70
        // and scale 0.4, at x -360, -120, 120 and 360: 240 apart and centred on 0, in the same
        // left-to-right order in which the dialogue lists the categories. They use depth 100
        // against the panel's 0.
        csCutInNode _exnode_1_5_0_0 = FunLoad(10, "scenario_scene_set010").SetDepth(0).RegRenderer("all").SetScale(0.6f, 0.6f).SetPos(0, 50).SetAlpha(0);
        csCutInNode _exnode_1_5_0_1 = FunLoad(11, "scenario_scene_set011").SetDepth(100).RegRenderer("all").SetScale(0.4f, 0.4f).SetPos(-360, 70).SetAlpha(0);
        csCutInNode _exnode_1_5_0_2 = FunLoad(12, "scenario_scene_set012").SetDepth(100).RegRenderer("all").SetScale(0.4f, 0.4f).SetPos(-120, 70).SetAlpha(0);
        csCutInNode _exnode_1_5_0_3 = FunLoad(13, "scenario_scene_set013").SetDepth(100).RegRenderer("all").SetScale(0.4f, 0.4f).SetPos(120, 70).SetAlpha(0);
        csCutInNode _exnode_1_5_0_4 = FunLoad(14, "scenario_scene_set014").SetDepth(100).RegRenderer("all").SetScale(0.4f, 0.4f).SetPos(360, 70).SetAlpha(0);
        // Index 15 loads the same image as index 12, so two copies of that icon can be on screen
        // at once. Later one copy sits at _vB and the other at _vF, while the text says this
        // category can stand in either row.
        csCutInNode _exnode_1_5_0_5 = FunLoad(15, "scenario_scene_set012").SetDepth(100).RegRenderer("all").SetScale(0.4f, 0.4f).SetPos(-120, 70).SetAlpha(0);
        
        // The background starts transparent at (0, 700), and the MovePos call below pans it toward
        // (0, -700) while it fades in.
        node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.35f, 0.35f).SetPos(0, 700).SetAlpha(0).AlphaAni(0.2f, 1);
        // node3 is a second panel that stays hidden until the row explanation, where it is faded
        // in before each group of repositioned icons and faded out after them.
        node3 = FunLoad(3, "scenario_scene_set000").SetDepth(0).RegRenderer("all").SetScale(0.6f, 0.6f).SetPos(0, 100).SetAlpha(0);

        node0.MovePos(0, -700, 150);

        // Lets the opening fade and pan get under way before the first portrait enters.
        yield return StartCoroutine(Wait(1));

        // Every spoken block is bracketed by a FunStandEx2 call with a side ("left"/"right") and a
        // closing call with the matching "leftend"/"rightend". The side string given to coTalk3
        // always matches the side the portrait entered on.
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[]{"휴우~ 영웅들과의 전투란","쉽지 않네."}));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200));

        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        // The talk box is driven directly here instead of through coTalk3, so its text can be
        // swapped while icons pop in. The same coordinates are reused for every update so the box
        // never moves.
        float _boxx = 300;
        float _boxy = -200;
        csTalkBox _box = csTalkBox.GetTalkBox(0);
        // Show opens the box with its first two lines while the panel fades in. A fixed one-second
        // wait then runs before any input is accepted.
        _box.Show(_boxx, _boxy, FunGetTalkName("roll00"), "당연하지. 영웅들은 역할에 따라", "구분되었어!");
        _exnode_1_5_0_0.AlphaAni(1, 0.3f);
        yield return StartCoroutine(Wait(1));
        yield return StartCoroutine(WaitInput(3));
        // Pop-in effect: the icon fades in, jumps to scale 0.7 and shrinks back to its resting
        // 0.4, using the same 0.3 that the following Wait lasts. DirectShow then replaces the text
        // with the cumulative list, so after the fourth step the line names all four categories in
        // the same order as the icons.
        _exnode_1_5_0_1.AlphaAni(1, 0.3f).SetScale(0.7f, 0.7f).ScaleAni(0.4f, 0.4f, 0.3f);
        _box.DirectShow(_boxx, _boxy, FunGetTalkName("roll00"), "<방어계>,", string.Empty);
        yield return StartCoroutine(Wait(0.3f));
        yield return StartCoroutine(WaitInput(2));
        _exnode_1_5_0_2.AlphaAni(1, 0.3f).SetScale(0.7f, 0.7f).ScaleAni(0.4f, 0.4f, 0.3f);
        _box.DirectShow(_boxx, _boxy, FunGetTalkName("roll00"), "<방어계>, <공격계>", string.Empty);
        yield return StartCoroutine(Wait(0.3f));
        yield return StartCoroutine(WaitInput(2));
        _exnode_1_5_0_3.AlphaAni(1, 0.3f).SetScale(0.7f, 0.7f).ScaleAni(0.4f, 0.4f, 0.3f);
        _box.DirectShow(_boxx, _boxy, FunGetTalkName("roll00"), "<방어계>,<공격계>,<조작계>,", string.Empty);
        yield return StartCoroutine(Wait(0.3f));
        yield return StartCoroutine(WaitInput(2));
        _exnode_1_5_0_4.AlphaAni(1, 0.3f).SetScale(0.7f, 0.7f).ScaleAni(0.4f, 0.4f, 0.3f);
        _box.DirectShow(_boxx, _boxy, FunGetTalkName("roll00"), "<방어계>,<공격계>,<조작계>,<치료계>", string.Empty);
        yield return StartCoroutine(Wait(0.3f));
        yield return StartCoroutine(WaitInput(2));
        // The closing phrase goes to the box through ReTalkEx, and the loop below waits on the box
        // itself rather than on WaitInput.
        _box.ReTalkEx("등의 역할로 구분돼!", true);
        // Clearing anyInput first stops an earlier press from ending the loop at once. The loop
        // checks once per frame and exits either on a fresh press, which first calls the
        // argument-less DirectShow, or when the box reports showNext. The flag is cleared again
        // afterwards so it is false before WaitInput(8).
        csCutInManager.instance.anyInput = false;
        while (true)
        {
            if (csCutInManager.instance.anyInput)
            {
                _box.DirectShow();
                break;
            }
            if (_box.showNext)
            {
                break;
            }
            yield return null;
        }
        csCutInManager.instance.anyInput = false;
        yield return StartCoroutine(WaitInput(8));
        
        // The box is hidden before the icons fade. The four icons fade together, and the panel
        // starts fading 0.1 later, so it outlasts them.
        _box.Hide();
        yield return StartCoroutine(Wait(0.2f));

        _exnode_1_5_0_1.AlphaAni(0, 0.3f);
        _exnode_1_5_0_2.AlphaAni(0, 0.3f);
        _exnode_1_5_0_3.AlphaAni(0, 0.3f);
        _exnode_1_5_0_4.AlphaAni(0, 0.3f);
        yield return StartCoroutine(Wait(0.1f));
        _exnode_1_5_0_0.AlphaAni(0, 0.3f);

        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 0));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[]{"그럼 나는 어떤 계열이지?"}));
        // Closing calls from here on pass string.Empty as the name, whereas the first exchange
        // passed the portrait name to both calls.
        yield return StartCoroutine(FunStandEx2("leftend", string.Empty, 0));

        node3.AlphaAni(1, 0.3f);

        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        
        // The icon that first appeared at (-120, 70) is moved to _vB (-103, 299) and popped in
        // again. This matches the line placing this category in the back row.
        _exnode_1_5_0_2.AlphaAni(1, 0.3f).SetPos(_vB.x, _vB.y).SetScale(0.7f, 0.7f).ScaleAni(0.4f, 0.4f, 0.3f);
        yield return StartCoroutine(coTalk3("right", "default", 0, -300, new string[]{"오빠는 후열에 위치한 <공격계>야.", string.Empty}));
        _exnode_1_5_0_5.AlphaAni(1, 0.3f).SetPos(_vF.x,_vF.y).SetScale(0.7f, 0.7f).ScaleAni(0.4f, 0.4f, 0.3f);
        yield return StartCoroutine(coTalk3("right", "default", 0, -300, new string[]{"공격계는 <전열>과 <후열>에","위치하는 두 가지 경우가 존재해."}));
        // Both copies of the icon fade out together, and node3 follows 0.1 later, the same order
        // used earlier.
        _exnode_1_5_0_2.AlphaAni(0, 0.3f);
        _exnode_1_5_0_5.AlphaAni(0, 0.3f);
        yield return StartCoroutine(Wait(0.1f));
        node3.AlphaAni(0, 0.3f);

        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 0));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[]{"활을 들고 있으니 ","후열 <공격계>라는 건가?","그럼 다른 계열은 ","어떤 열에 위치하게 되지?"}));
        yield return StartCoroutine(FunStandEx2("leftend", string.Empty, 0));

        node3.AlphaAni(1, 0.3f);

        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        // Three icons are reused at new spots: the <방어계> icon at _vF, the <조작계> icon at _vM (41,
        // 216) and the <치료계> icon at _vB. Each pops in just before the line naming its row.
        _exnode_1_5_0_1.AlphaAni(1, 0.3f).SetPos(_vF.x, _vF.y).SetScale(0.7f, 0.7f).ScaleAni(0.4f, 0.4f, 0.3f);
        yield return StartCoroutine(coTalk3("right", "default", 0, -300, new string[]{"<방어계>는 전열."}));
        _exnode_1_5_0_3.AlphaAni(1, 0.3f).SetPos(_vM.x, _vM.y).SetScale(0.7f, 0.7f).ScaleAni(0.4f, 0.4f, 0.3f);
        yield return StartCoroutine(coTalk3("right", "default", 0, -300, new string[]{"<조작계>는 중열."}));
        _exnode_1_5_0_4.AlphaAni(1, 0.3f).SetPos(_vB.x, _vB.y).SetScale(0.7f, 0.7f).ScaleAni(0.4f, 0.4f, 0.3f);
        // This coTalk3 call carries six entries, one of them empty, and the three icons stay up
        // until it returns.
        yield return StartCoroutine(coTalk3("right", "default", 0, -300, new string[]{"<치료계>는 후열에 위치해!", string.Empty, 
            "<방어계>는 최전방에서 피해를 받고","<조작계>는 상태이상과 지속피해를 입혀!", "<치료계>는 회복과 상태이상 해제","<공격계>는 적에게 큰 피해를 줘."}));
        _exnode_1_5_0_1.AlphaAni(0, 0.3f);
        _exnode_1_5_0_3.AlphaAni(0, 0.3f);
        _exnode_1_5_0_4.AlphaAni(0, 0.3f);
        yield return StartCoroutine(Wait(0.1f));
        node3.AlphaAni(0, 0.3f);

        // The remaining exchanges use no icons or panels; only the background stays up.
        yield return StartCoroutine(FunStandEx2("rightend", string.Empty, 0));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[]{"나는 평화주의자인데. 누구맘대로 ","<공격계>라는 거야? 나 참."}));
        yield return StartCoroutine(FunStandEx2("leftend", string.Empty, 0));

        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[]{"참고로 같은 계열에도 공격력이 강한타입,","방어력이 강한 타입, 체력이 강한타입등",
            "실제 쓰임새는 더욱 다양하니까","팀을 구성할 때는 잘 살펴봐! 바보오빠."}));

        yield return StartCoroutine(FunStandEx2("rightend", string.Empty, 0));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[]{"...바보한테 바라는게 ","너무 많은거 아니야?"}));
        yield return StartCoroutine(FunStandEx2("leftend", string.Empty, 0));

        // The background fades over one second, and isRun is cleared only after that wait ends.
        node0.AlphaAni(0, 1);
        yield return StartCoroutine(Wait(1f));
        isRun = false;
    }

    //////////////////////////////////////////////////////////////////////////
    // Act1-7_0
    //////////////////////////////////////////////////////////////////////////
    public IEnumerator co_act1_7_0()
    {
        // The background starts at (300, 800) at scale 0.5 and is panned toward (-300, -800). The
        // rock image is loaded with no SetAlpha call, so unlike the other nodes it is not set
        // transparent, and it starts at (-2161, 319).
        node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(300, 800).SetAlpha(0).AlphaAni(0.2f, 1);
        node1 = FunLoad(1, "scenario_scene_rock").SetDepth(0).SetScale(0.3f, 0.3f).SetPos(-2161, 319);

        node0.MovePos(-300, -800, 150);

        yield return StartCoroutine(Wait(1));

        // The two portraits alternate, right then left. Each portrait's name is passed to both its
        // entry call and its closing call, with the same offset on the right side.
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[]{"By the way, what are you","doing here?","Kids like you shouldn't be alone."}));
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));

        yield return StartCoroutine(FunStandEx2("left", "roll00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[]{"Kid? I'm not a kid. I only look like","one! *Glare*"}));
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[]{"Oh, yeah?","Then how old are you?"}));
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));

        yield return StartCoroutine(FunStandEx2("left", "roll00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[]{"Four—wait, maybe three."}));
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[]{"Err? You're as young as a toddler."}));
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));

        yield return StartCoroutine(FunStandEx2("left", "roll00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[]{"Argh, stop asking me","stupid questions! Yeesh!",
            "You're not charming at all,","you know that?","Anyway, I'm here to find my Papa.", string.Empty,
            "He was with my brother","before he went missing.","I was somewhere else saving people","from a burning building,",
            "and it upsets me so much,","Roll hasn't seen anything!","Roll is plopping mad!"}));
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[]{"You mean hopping.","Anyway, who's your dad?",
            "Do you mean the internationally","acclaimed robot engineer,","Doctor Cage?"}));
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));

        yield return StartCoroutine(FunStandEx2("left", "roll00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[]{"Yes, that's him.","My nagging dad is missing...","*Sad*",
            "So is my brother. Roll is alone now."}));
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));
        // The rock node gets the Right animation with 1500 and 0.35f after one line. The Left
        // animation with identical arguments follows one exchange later, so the pair is symmetric.
        node1.SetAni(csCutInNode.eAni.Right, 1500, 0.35f);

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[]{"Your brother? Do you mean Rock,","the anti-terrorism","android made before you?"}));
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));
        node1.SetAni(csCutInNode.eAni.Left, 1500, 0.35f);

        yield return StartCoroutine(FunStandEx2("left", "roll00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[]{"That's right,","and I'm detecting","his distress signals","somewhere here on Alcatraz,","but they're weak."}));
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[]{"Here on Alcatraz?","But Alcatraz is just an old prison.","It's even a popular tourist site now."}));
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));

        // Fades the background, waits one second and only then clears isRun.
        node0.AlphaAni(0, 1);
        yield return StartCoroutine(Wait(1f));
        isRun = false;
    }


    //////////////////////////////////////////////////////////////////////////
    // Act1-7_1
    //////////////////////////////////////////////////////////////////////////
    public IEnumerator co_act1_7_1()
    {
        // Two backgrounds: node1 at depth -500 against node0's -1000, parked at (-2981, -1030) and
        // left untouched until it is slid in after the opening dialogue.
        node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(-200, 500).SetAlpha(0).AlphaAni(0.2f, 1);
        node1 = FunBG(1, "scenario_scene03").SetDepth(-500).SetScale(0.6f, 0.6f).SetPos(-2981, -1030);

        node0.MovePos(200, 100, 60);

        yield return StartCoroutine(Wait(1f));

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[]{"I don't know why you're getting", "Rock's signals around here,","but I'll help you find him.", string.Empty,
            "I have to find out why","I woke up on this island, anyway."}));
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));

        yield return StartCoroutine(FunStandEx2("left", "roll00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[]{"Oh?","You're actually a good guy after all?"}));
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));

        // A balloon at index 6 starts at scale 0.1 and invisible. The next line grows it to 1 and
        // fades it in over 0.1 while shaking it with 1.50, 15 and 40.
        csCutInNode _screambox = FunLoad(6, "scenario_scene_talkbox_1").RegRenderer("all").SetScale(0.1f, 0.1f).SetAlpha(0);
        _screambox.ScaleAni(1, 1, 0.1f).AlphaAni(1, 0.1f).Shake(1.50f, 15, 40);
        yield return StartCoroutine(Wait(0.1f));
        // Label speed is set on the shared csCutInManager instance, so the 5 used for this line
        // stays in force until it is set back to 10 below. Dropping or reordering that reset would
        // leave the later dialogue at 5.
        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 5, 100);
        // The colour-tagged text is written straight to the label at (0, 0) rather than through a
        // talk box.
        csCutInManager.instance.SetLabelDirect("[c80e12]*Shriek*[-]", 0, 0, 100);
        // Waiting 1.40 keeps the label up for most of the 1.50 shake, then the label is hidden and
        // the balloon shrinks to 0 and fades over 0.15.
        yield return StartCoroutine(Wait(1.40f));
        csCutInManager.instance.LabelHide();
        _screambox.AlphaAni(0, 0.15f).ScaleAni(0, 0, 0.15f);
        yield return StartCoroutine(Wait(1f));
        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 10, 100);

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[]{"Err? What was that?","Roll, let's go find out!"}));
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100));

        yield return StartCoroutine(FunStandEx2("left", "roll00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[]{"You're just doing this because","that was a woman's voice,","aren't you?"}));
        // node0 fades while node1 slides in with Right 2000. The numbers line up: -2981 plus 2000
        // gives -981, the x that Fun_1_7_1_MatthewShow(true) later moves it to.
        node0.AlphaAni(0, 0.3f);
        node1.SetAni(csCutInNode.eAni.Right, 2000, 0.35f);
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));
        yield return StartCoroutine(Wait(0.6f));


        // "free" lines use a named speaker with no FunStandEx2 calls. Framing is handled by
        // Fun_1_7_1_MatthewShow instead: false after that speaker finishes, and true before that
        // speaker's next line.
        yield return StartCoroutine(coTalk3("free", "Matthew", 0, 0, new string[]{"*Chuckle*","You'll only sing for me","for the rest of your life."}));
        yield return StartCoroutine(Fun_1_7_1_MatthewShow(false));


        yield return StartCoroutine(FunStandEx2("left", "eunji01", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[]{"*Shriek* Help!"}));
        yield return StartCoroutine(Fun_1_7_1_MatthewShow(true));
        yield return StartCoroutine(FunStandEx2("leftend", "eunji01", -100));

        yield return StartCoroutine(coTalk3("free", "Matthew", 0, 0, new string[]{"That's right! Louder! Louder!","Mwa hah hah!"}));
        yield return StartCoroutine(Fun_1_7_1_MatthewShow(false));

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[]{"What's a beautiful woman like","her doing in a desolate place","like this?","…Wait, that isn't important.","Hey, you jerk!"}));
        yield return StartCoroutine(Fun_1_7_1_MatthewShow(true));
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200));

        yield return StartCoroutine(coTalk3("free", "Matthew", 0, 0, new string[]{"Huh?","Who are you?"}));
        yield return StartCoroutine(Fun_1_7_1_MatthewShow(false));

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[]{"We're the Heroes of Tomorrow!","We've come to save her!","I won't ignore something like this.","Let's go, Roll!"}));
        // This right portrait gets no "rightend" call; it is sent off with SetAni Right 2000. The
        // left portrait is later sent off the same way, so both leave in the same direction.
        nodeRight.SetAni(csCutInNode.eAni.Right, 2000, 0.35f);

        yield return StartCoroutine(Wait(0.5f));
        yield return StartCoroutine(FunStandEx2("left", "roll00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, new string[]{"...You're as stupid as I thought."}));

        nodeLeft.SetAni(csCutInNode.eAni.Right, 2000, 0.35f);
        yield return StartCoroutine(Wait(0.7f));

        // node1 is the background still up here, so it is the one faded before isRun is cleared.
        node1.AlphaAni(0, 1);
        yield return StartCoroutine(Wait(1f));
        isRun = false;
    }

    /// <summary>
    /// Moves node1 between two framings over 0.21. Shown means scale 0.6 at (-981, -1030) with
    /// alpha 1, followed by a Right animation of 100, 30. Hidden means scale 0.5 at (-349, -548)
    /// with alpha 0.3, followed by Left 100, 30. It yields WaitForSeconds(0.21f) directly, so the
    /// caller resumes only after the transition.
    /// </summary>
    private IEnumerator Fun_1_7_1_MatthewShow(bool argIsShow)
    {
        if(argIsShow)
        {
            node1.ScaleAni(0.6f, 0.6f, 0.21f).MovePos(-981, -1030, 0.21f).AlphaAni(1, 0.21f);
            yield return new WaitForSeconds(0.21f);
            // Started only after the 0.21 transition, so the long follow-up animation never
            // overlaps the reframing.
            node1.SetAni(csCutInNode.eAni.Right, 100, 30);
        }
        else
        {
            node1.ScaleAni(0.5f, 0.5f, 0.21f).MovePos(-349, -548, 0.21f).AlphaAni(0.3f, 0.21f);
            yield return new WaitForSeconds(0.21f);
            node1.SetAni(csCutInNode.eAni.Left, 100, 30);
        }
    }


    //////////////////////////////////////////////////////////////////////////
    // Act1-7_2
    //////////////////////////////////////////////////////////////////////////
    public IEnumerator co_act1_7_2()
    {
        // The same scene image used in co_act1_7_1 becomes the only background, at depth -1000 and
        // scale 0.5 from (460, -2716). It runs Up 1500, 0.35 and, after a matching 0.35 wait, a
        // small Left 50, 10.
        node1 = FunBG(1, "scenario_scene03").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(460, -2716);
        node1.SetAni(csCutInNode.eAni.Up, 1500, 0.35f);

        yield return StartCoroutine(Wait(0.35f));

        node1.SetAni(csCutInNode.eAni.Left, 50, 10);

        // A two-step camera pattern used through this scene: a quick move and zoom, a short wait,
        // then a move or zoom with third argument 30 that runs while the next line is on screen.
        yield return StartCoroutine(WaitInput(2));
        node1.MovePos(0, -926, 0.5f).ScaleAni(0.35f, 0.35f, 0.35f);

        yield return StartCoroutine(Wait(0.35f));
        node1.MovePos(14, -792, 30).ScaleAni(0.3f, 0.3f, 30);

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[]{"WHAT?!"}));
        // The closing offset here is 200, not the -100 used on entry; the other ulsiz00 blocks in
        // this scene repeat the same pair.
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200));

        node1.MovePos(0, -626, 0.5f).ScaleAni(0.35f, 0.35f, 0.35f);
        yield return StartCoroutine(Wait(0.35f));
        node1.MovePos(100, -640, 30).ScaleAni(0.4f, 0.4f, 30);
        yield return StartCoroutine(coTalk3("free", "Jacob", 0, 0, new string[]{"Enough. I apologize for","this old geezer, Matthew."}));

        // Same scale and position as Fun_1_7_1_MatthewShow(true), written inline. The drift that
        // follows moves it from y -1030 to -930.
        node1.ScaleAni(0.6f, 0.6f, 0.21f).MovePos(-981, -1030, 0.21f);
        yield return StartCoroutine(Wait(0.21f));
        node1.MovePos(-981, -930, 30);
        yield return StartCoroutine(coTalk3("free", "Matthew", 0, 0, new string[]{"Who are you calling old geezer?!"}));
        // The other speaker's framing: (-1258, 289) at scale 0.5, drifting to y 189. The two
        // framings alternate as the two speakers alternate.
        node1.ScaleAni(0.5f, 0.5f, 0.21f).MovePos(-1258, 289, 0.21f);
        yield return StartCoroutine(Wait(0.21f));
        node1.MovePos(-1258, 189, 30);
        yield return StartCoroutine(coTalk3("free", "Jacob", 0, 0, new string[]{"Shut up, Matthew.","I told you not to kidnap anyone!"}));
        node1.ScaleAni(0.6f, 0.6f, 0.21f).MovePos(-981, -1030, 0.21f);
        yield return StartCoroutine(Wait(0.21f));
        node1.MovePos(-981, -930, 30);
        yield return StartCoroutine(coTalk3("free", "Matthew", 0, 0, new string[]{"B-but this girl has a voice","that's unlike anything I've heard.","Heh heh, she's mine."}));
        // Pulls out to 0.4 at (175, 15), then zooms slowly to 0.35 under the next line.
        node1.ScaleAni(0.4f, 0.4f, 0.21f).MovePos(175, 15, 0.21f);
        yield return StartCoroutine(Wait(0.21f));
        node1.ScaleAni(0.35f, 0.35f, 30);
        yield return StartCoroutine(Wait(0.21f));
        yield return StartCoroutine(coTalk3("free", "Matthew", 0, 0, new string[]{"*Gasp*"}));
        // Dims the background to 0.2 before ulsiz00 speaks; the next framing restores alpha to 1.
        node1.AlphaAni(0.2f, 0.21f);
        yield return StartCoroutine(Wait(0.21f));

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[]{"That does it!","I can't let you get away with this!"}));
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200));
        node1.ScaleAni(0.5f, 0.5f, 0.21f).MovePos(-1258, 289, 0.21f).AlphaAni(1, 0.21f);
        yield return StartCoroutine(Wait(0.21f));
        node1.MovePos(-1058, 289, 30);
        yield return StartCoroutine(coTalk3("free", "Jacob", 0, 0, new string[]{"Stop! He may be old","and embarrassing,","but I'm not going to let him die.","Sorry, but I'm taking him with me."}));
        // No wait follows this call, so the portrait's entry starts while the 0.21 transition and
        // fade to 0.3 are still running.
        node1.ScaleAni(0.4f, 0.4f, 0.21f).MovePos(175, 15, 0.21f).AlphaAni(0.3f, 0.21f);

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -100));
        node1.ScaleAni(0.35f, 0.35f, 30);
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, new string[]{"What? Stop right there, you two!"}));
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200));

        // Back to the first framing at full alpha, then a slow zoom to 0.65 under the last line.
        node1.ScaleAni(0.6f, 0.6f, 0.21f).MovePos(-981, -1030, 0.21f).AlphaAni(1, 0.21f);
        yield return StartCoroutine(Wait(0.21f));
        
        node1.ScaleAni(0.65f, 0.65f, 30);
        yield return StartCoroutine(coTalk3("free", "Matthew", 0, 0, new string[]{"You didn't haven't answered me.",string.Empty,"Hey,","who are you calling an old geezer?!"}));
        
        // Fades the background, waits one second and only then clears isRun.
        node1.AlphaAni(0f, 1);
        yield return StartCoroutine(Wait(1f));
        isRun = false;
    }
}
