/*
 * Plays four scripted dialogue scenes as Unity coroutines: two Korean (`_kr`) and two Thai
 * (`_th`). All four use the same background placement and the same closing fade. Each scene
 * creates a background node, stores it in the shared `node0` field and runs `coNewyorkIn` on it.
 * It then plays a fixed series of dialogue beats, fades `node0` out and clears `isRun`. Every step
 * is a yielded `StartCoroutine`, so each one finishes before the next begins. Any reordering of
 * calls therefore changes the on-screen sequence directly. `co_act6_10_1_th` has the same speaker
 * order, sides and numeric arguments as `co_act6_10_1_kr`; only the text and some line counts
 * differ.
 */
using System.Collections;
using UnityEngine;

public partial class csScenario : MonoBehaviour
{
    /// <summary>
    /// Korean version of the first part of this encounter. It contains only lines, so the player
    /// sees one continuous exchange that ends in a fade. Its structure matches `co_act6_10_1_th`
    /// beat for beat, so a change to the order of speakers here may need the same change there.
    /// </summary>
    public IEnumerator co_act6_10_1_kr()
    {
        // Short pause before anything is drawn. Every scene in this class opens with this same
        // 0.5-second wait.
        yield return StartCoroutine(Wait(0.5f));
        
        // Creates the background and keeps it in the `node0` field. The Lafuky and Lawn helpers
        // receive `node0`, and the final fade needs it, so this assignment must come before any of
        // them. Each setter returns the node, which is why the calls can chain. The depth, scale,
        // position and alpha values are identical in all four scenes, so the background is placed
        // the same way each time.
        node0 = FunBG(0, "scenario_scene13").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(-423f, -2190f).SetAlpha(1);
        // The false argument is passed in every scene here. The intro is yielded, so no speaker
        // appears until it has completed.
        yield return StartCoroutine(coNewyorkIn(node0, false));

        // One dialogue beat for a standing character has three steps. First a `FunStandEx2` call
        // with a side ("right" or "left"), then `coTalk3` on that same side, then `FunStandEx2`
        // again with that side plus "end". All three use the same character key. Every beat in
        // this class keeps this order.
        yield return StartCoroutine(FunStandEx2("right", "landy00", 0));
        // In "default" mode the name argument is "default" and both numbers are 0. Each remaining
        // string becomes one line of text, so the same call takes anywhere from one to a dozen
        // lines.
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "..?! 입구에서 만났던 그 사람이 오고 있어요.", "냄새가 나요."));
        // For `landy00` the numeric argument changes from 0 on entry to 200 on exit. Other
        // characters, such as `ulsiz00`, keep the same value on both calls.
        yield return StartCoroutine(FunStandEx2("rightend", "landy00", 200));

        // Beats for this speaker go through `coLafukyIn`/`coLafukyOut`, which take `node0`,
        // instead of `FunStandEx2`. Between them `coTalk3` runs in "free" mode with a literal
        // speaker name and the offset pair -200, -400. Every Lafuky beat in the class uses that
        // same pair.
        yield return StartCoroutine(coLafukyIn(node0));
        yield return StartCoroutine(coTalk3("free", "라푸키", -200, -400, "네 녀석들 드디어 찾았다!"));
        yield return StartCoroutine(coLafukyOut(node0));

        // On the right side `ulsiz00` is entered and exited with -200. On the left side, later in
        // this scene, it uses 200 for both calls.
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "어마어마한 개코네요."));
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200));

        yield return StartCoroutine(FunStandEx2("right", "landy00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "헤헷. (기쁨)"));
        yield return StartCoroutine(FunStandEx2("rightend", "landy00", 200));

        // First left-side beat of the scene. Left beats follow the same enter-talk-exit pattern,
        // with "left" and "leftend" in place of the right-side keys.
        yield return StartCoroutine(FunStandEx2("left", "leemong00", 100));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "다 큰 처녀에게 개라니 실례라네."));
        yield return StartCoroutine(FunStandEx2("leftend", "leemong00", 100));

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "...죄송합니다."));
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200));

        // Lawn beats mirror the Lafuky ones. They are bracketed by `coLawnIn`/`coLawnOut` on
        // `node0` and use "free" mode with the pair 200, 400. Every Lawn talk in the four scenes
        // uses that pair.
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, "한심한...", "이런 바보들한테 지고 도망친 거냐?"));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(coLafukyIn(node0));
        yield return StartCoroutine(coTalk3("free", "라푸키", -200, -400, "큭... 죄송합니다."));
        yield return StartCoroutine(coLafukyOut(node0));

        // `rock00` is always entered and exited with 200 in these scenes, on whichever side it
        // appears.
        yield return StartCoroutine(FunStandEx2("left", "rock00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "인간들은 다 어리석어."));
        yield return StartCoroutine(FunStandEx2("leftend", "rock00", 200));

        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "오빠가 제일 어리석어!"));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "비켜라.", "우리는 케이지 박사의 연구시설로 가야 해."));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        
        yield return StartCoroutine(coLawnIn(node0));
        // This talk passes five text arguments, including an empty one. `coTalk3` takes them all
        // as separate lines in this one call.
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, "박사는 너무 많은 것을 알고 있지.", "", "그리고, 너희들도 선을 넘어버렸다.", "우리도 해치고 싶지는 않았어.", "모두 너희가 자초한 거다."));

        // Here `coLawnOut` is followed at once by the next beat, with no pause between them, the
        // same as after every other exit.
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "대체 프로젝트X 가 뭐하는 집단이길래", "이렇게 건방진 태도를...!"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, "멍청하군.", "", "우린 그저 외계인에 대해 연구하고", "인류를 지키기 위해 노력하는 것뿐이야."));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "아무래도 때려눕혀 놓고", "물어보는 편이 빠르겠군."));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        // Common ending. A pause after the last line, then the fade, then another pause.
        yield return StartCoroutine(Wait(0.5f));
        // `AlphaAni` is not yielded. The following 0.5-second `Wait`, matching the 0.5 passed
        // here, is what holds the coroutine while `node0` fades toward 0.
        node0.AlphaAni(0, 0.5f);
        yield return StartCoroutine(Wait(0.5f));

        // Cleared as the very last step, after the fade has had its 0.5 seconds. Code that reads
        // `isRun` sees the scene as still running until then.
        this.isRun = false;
    }

    /// <summary>
    /// Korean scene that follows `co_act6_10_1_kr` in numbering. It is a long exchange, mostly
    /// between Lawn beats and standing characters, and it shares the same background setup and
    /// ending.
    /// </summary>
    public IEnumerator co_act6_10_2_kr()
    {
        yield return StartCoroutine(Wait(0.5f));
        node0 = FunBG(0, "scenario_scene13").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(-423f, -2190f).SetAlpha(1);
        yield return StartCoroutine(coNewyorkIn(node0, false));
        // This scene adds a 1.5-second hold after the intro, before the first line.
        // `co_act6_10_1_kr` and `co_act6_10_1_th` go straight to dialogue.
        yield return StartCoroutine(Wait(1.5f));

        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, "너희들은...!", "어떻게 그렇게 강할 수 있는 거지?"));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "내가 알게 뭐냐.", "외계 파장인지 뭔지 때문에", "멋대로 능력이 생겨버렸는데."));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, "결국 외계인들의 기술을 모사해봐야", "한계가 있는 것인가...", "나의 대의는...!"));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "eunji00", -200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "당신의 대의가 무엇인지는 모르겠지만", "사람들에게 생체 실험을 벌인 것을", "정당화할 수는 없어요."));
        yield return StartCoroutine(FunStandEx2("leftend", "eunji00", -200));

        yield return StartCoroutine(coLawnIn(node0));
        // The text lines are spread over several source lines, but they are still arguments to a
        // single `coTalk3` call. They appear as one beat.
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, "쿨럭, 내가 바로 실험체였어!", 
            "자원해서 그 모진 고통을 이겨냈지.", 
            "근데 그 대가가 이런 어이없는 패배라니."));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "스스로 자원했다고?", "왜 그런 바보 같은 짓을 한 거야?"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        yield return StartCoroutine(coLawnIn(node0));
        // Eleven text arguments in one call, the longest single beat in the file. All of them stay
        // inside one `coLawnIn`/`coLawnOut` bracket.
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, 
            "20년 전, 처음으로 우주선이 나타났을 때", 
            "인간들은 안일했지.", 
            "아무런 반응이 없는 우주선을 보고", 
            "안심해버렸어.", 
            "UN은 외계 생물체 합동조사기구인 ", 
            "'유지트'를 만들었지만,", 
            "매번 그렇듯 권력자들의 정치적 싸움터로", 
            "전락하고 말았지.", 
            "누군가는 우주선과 외계인에 대해 ", 
            "연구해야만 했다.", 
            "그게 우리였어."));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "그럼 전 세계에 알리고", 
            "적극적으로 연구하면 되잖아.", 
            "왜 몰래 숨어서 나쁜 놈들처럼 행동하는 거야?"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, 
            "유지트가 만들어질 때 이외의", 
            "다른 연구 기관을 만들면 안된다는", 
            "그 한심한 협약 때문에", 
            "우리의 존재를 알려선 안됐지."));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "eunji00", -200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "왜 그런 불합리한 조항에", "세계 각국이 동의한 거죠?"));
        yield return StartCoroutine(FunStandEx2("leftend", "eunji00", -200));

        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, 
            "그게 인간들의 본질이니까...", 
            "우주선이 출현한 국가는 몇 없지.", 
            "각 나라마다 독자적인 연구기관으로", 
            "외계인과 우주선을 연구하면", 
            "몇 년 안에 뛰어난 미래 기술을 습득해", 
            "앞서갈 것은 뻔했어.", 
            "그래서 우주선이 나타나지 않은 국가들이", 
            "UN에서 뭉쳐 타국들을 압박했다.", 
            "어리석은 자들이지."));
        yield return StartCoroutine(coLawnOut(node0));

        // `rock00` appears on the left here with 200 for both calls, the same values it uses in
        // `co_act6_10_1_kr`.
        yield return StartCoroutine(FunStandEx2("left", "rock00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, 
            "인간들이 어리석은 것은 당연하니", 
            "쓸데없는 얘기로 시간을 뺏지 마라.", 
            "네놈들은 외계인이 파장으로", 
            "인간을 조종할 수 있다는 것을 ", 
            "진작에 알고 있었다는 것이냐?"));
        yield return StartCoroutine(FunStandEx2("leftend", "rock00", 200));

        // `roll00` is given 200 for both calls on this beat but 0 for both later in the scene. Its
        // value is set separately at each beat.
        yield return StartCoroutine(FunStandEx2("left", "roll00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "것이냐아?!"));
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200));

        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, 
            "쿨럭, 그래 알고 있었지.", 
            "", 
            "나도 그 파장을 인공적으로 맞아서 ", 
            "능력을 얻은 것이니까."));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "그럼 사람들에게 왜 알리지 않은 거야!", "세계가 파멸해 가는 게 안 보여?"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, 
            "뭐가 달라지지?", 
            "", 
            "우주선의 등장에도 자신들의 이익에 ", 
            "눈이 먼 인간들이야.", 
            "파장의 존재를 알리면 그들이", 
            "바뀔 수 있다고 생각했나?"));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "그건..."));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        // `eunji00` uses -200 on every beat in this scene, whether on the left or, near the end,
        // on the right.
        yield return StartCoroutine(FunStandEx2("left", "eunji00", -200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, 
            "최소한 아무것도 모르는 채로 ", 
            "파멸을 맞이하지는 않았겠죠.", 
            "어리석은 선택을 내리는 것도 인간이고,", 
            "그로 인해 멸망하는 것도 인간이에요.", 
            "그러나 선택의 기회조차", 
            "주어지지 않은 것은 당신들 때문이죠."));
        yield return StartCoroutine(FunStandEx2("leftend", "eunji00", -200));

        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, 
            "하하하... 확실히 그럴지도 모르지.", 
            "", 
            "그러나 프로젝트X 의 출발은 인류의 ", 
            "파멸이 아니라 인류의 구원이었어.", 
            "그것만은 확실해."));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "글쎄... 그건 당신들 생각이고."));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        // Here `roll00` is entered and exited with 0 on both calls.
        yield return StartCoroutine(FunStandEx2("left", "roll00", 0));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "아앙! 복잡한 얘기는 됐어!", "우리 아빠는 어디로 데려간 거니?"));
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));

        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, 
            "모른다.", 
            "", 
            "내가 아는 한 아직 잡히지 않은 것 같지만", 
            "확실한 건 아무것도 없어.", 
            "D-DAY의 난리 통 때문에 우리의 ", 
            "통신 설비도 온전치 않아."));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "정말이야?", "근데 왜 갑자기 협조적으로 나오는 거야?"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, "너희들의 강함을... 보았기 때문이다."));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "eunji00", -200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "우리의... 강함?"));
        yield return StartCoroutine(FunStandEx2("leftend", "eunji00", -200));

        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, 
            "프로젝트X 의 실험 때문에 ", 
            "수많은 사람들이 죽었다.", 
            "무수한 죽음들을 보며 그것이 ", 
            "가치 있는 일이라 믿고 싶었지.", 
            "나도 '프로젝트X'에 온전히", 
            "동의하는 것은 아니었지만,", 
            "최소한 그들이 이 세상을", 
            "구할 수 있다고 믿었다.", 
            "그런데... 정작 D-DAY가 오자 ", 
            "프로젝트X 의 본부는 연락 두절이야.", 
            "어쩌면 세계가 혼란에 빠진 탓에 ", 
            "통신 장비가 망가진 것일 수도 있지만..."));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "eunji00", -200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "당신의 믿음은...", "이미 흔들리고 있군요."));
        yield return StartCoroutine(FunStandEx2("leftend", "eunji00", -200));

        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, 
            "나는 프로젝트X 의 중간 관리자에 불과하다.", 
            "", 
            "최소한 그들이 외계 파장을 활용해 ", 
            "무엇을 할 수 있는지는 알고 있어.", 
            "만약 그들이 그 능력으로 좋지 않은 ", 
            "계획을 꾸리고 있는 거라면...", 
            "어쩌면... 외계인이 문제가 아닐지도 모르지."));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "항상 똑똑한 놈들이 더 문제라니까."));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        yield return StartCoroutine(FunStandEx2("left", "roll00", 0));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "율시즈는 문제될 일이 없겠네요."));
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));

        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "론", 200, 400, 
            "후후후. ", 
            "이런 와중에도 유쾌한 녀석들이라니...", 
            "가라. ", 
            "가서 프로젝트X 의 꿍꿍이를 파헤쳐.", 
            "그놈들을 추격하면 외계인들이", 
            "지구에 접근한 목적에 대해서도", 
            "알 수 있을지 몰라."));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "누구더러 이래라 저래라 하는 거야?", 
            "", 
            "우리가 무슨 세상을 구하는 ", 
            "영웅이라도 되는 줄 알아?"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        // One of the few right-side beats in this scene. It is bracketed with "right" and
        // "rightend" while all the surrounding beats use the left side.
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "왠지... 맞는 거 같은데요?"));
        // The exit call receives `eunji01` while the entry call at the start of this beat used
        // `eunji00`. In every other beat in the file, the entry and exit use the same key.
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));

        yield return StartCoroutine(FunStandEx2("left", "roll00", 0));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "우와~ 우리가 영웅일 리 없어요~!"));
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0));

        // Same closing sequence as the other scenes. Pause, unawaited fade of `node0` paced by the
        // next `Wait`, then `isRun` cleared.
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0, 0.5f);
        yield return StartCoroutine(Wait(0.5f));

        this.isRun = false;
    }

    /// <summary>
    /// Short Thai scene with only two speakers, both handled through the `node0`-based in/out
    /// helpers. It calls `FunStandEx2` nowhere.
    /// </summary>
    public IEnumerator co_act6_10_0_th()
    {
        yield return StartCoroutine(Wait(0.5f));
        node0 = FunBG(0, "scenario_scene13").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(-423f, -2190f).SetAlpha(1);
        yield return StartCoroutine(coNewyorkIn(node0, false));
        // Like `co_act6_10_2_kr`, this scene waits 1.5 seconds after the intro before the first
        // beat.
        yield return StartCoroutine(Wait(1.5f));

        // Same "free" mode and -200, -400 offsets as the Korean Lafuky beats, with the speaker
        // name passed in Thai.
        yield return StartCoroutine(coLafukyIn(node0));
        yield return StartCoroutine(coTalk3("free", "ลาฟุกี้", -200, -400, "ท่านต้องระวังพวกนั้นให้ดี"));
        yield return StartCoroutine(coLafukyOut(node0));

        yield return StartCoroutine(coLawnIn(node0));
        // Ten text arguments in one call, including an empty one, all shown within one Lawn
        // bracket.
        yield return StartCoroutine(coTalk3("free", "รอน", 200, 400,
            "อย่าขี้ขลาดนักสิ",
            "",
            "พวกนั้นเพิ่งได้รับพลังใหม่เมื่อ",
            "วันดีเดย์เอง",
            "ฉันได้รับพลังสุดยอดนี้มาเจ็ดปีแล้ว",
            "ตั้งแต่ที่โปรเจ็คต์เอ็กซ์เริ่มทดลองตัวฉัน",
            "ฉันผ่านการทดลองอันทรมานนั่นมา",
            "ได้ด้วยซ้ำ",
            "พวกอ่อนหัดแบบนั้น",
            "เอาชนะฉันไม่ได้หรอก"));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(coLafukyIn(node0));
        // Final beat before the shared fade-out.
        yield return StartCoroutine(coTalk3("free", "ลาฟุกี้", -200, -400, "...ครับ ท่าน..."));
        yield return StartCoroutine(coLafukyOut(node0));

        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0, 0.5f);
        yield return StartCoroutine(Wait(0.5f));

        this.isRun = false;
    }

    /// <summary>
    /// Thai counterpart of `co_act6_10_1_kr`. It has the same fifteen beats in the same order, with
    /// matching sides, keys and numeric arguments. Only the dialogue text and the number of lines
    /// per beat differ.
    /// </summary>
    public IEnumerator co_act6_10_1_th()
    {
        yield return StartCoroutine(Wait(0.5f));
        node0 = FunBG(0, "scenario_scene13").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(-423f, -2190f).SetAlpha(1);
        yield return StartCoroutine(coNewyorkIn(node0, false));

        yield return StartCoroutine(FunStandEx2("right", "landy00", 0));
        // This opening talk passes three lines, while the Korean version of this beat passes two.
        // Line counts can differ between languages without affecting the surrounding calls.
        yield return StartCoroutine(coTalk3("right", "default", 0, 0,
            "ว้าว มนุษย์นี่ช่างซับซ้อนจริงๆ",
            "คนที่เราเจอตรงทางเข้ากลับมาอีกแล้ว",
            "ฉันได้กลิ่นของเขา"));
        yield return StartCoroutine(FunStandEx2("rightend", "landy00", 200));

        yield return StartCoroutine(coLafukyIn(node0));
        // Like its Korean counterpart, this Lafuky beat is bracketed by `coLafukyIn` and
        // `coLafukyOut`.
        yield return StartCoroutine(coTalk3("free", "ลาฟุกี้", -200, -400, "เจ้าพวกหัวขโมย หยุดอยู่ตรงนั้นเลย!"));
        yield return StartCoroutine(coLafukyOut(node0));

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "สัมผัสกลิ่นของเธอไวยังกับหมาแน่ะ"));
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200));

        yield return StartCoroutine(FunStandEx2("right", "landy00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "ฮิฮิ *ดีใจ*"));
        yield return StartCoroutine(FunStandEx2("rightend", "landy00", 200));

        yield return StartCoroutine(FunStandEx2("left", "leemong00", 100));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "ไม่ดีเลยนะที่เปรียบสตรีเป็นกับหมาน่ะ"));
        yield return StartCoroutine(FunStandEx2("leftend", "leemong00", 100));

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "...ฉันขอโทษ"));
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200));

        // Lawn's first appearance in this scene falls at the same point in the sequence as in the
        // Korean version.
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "รอน", 200, 400, "เจ้าโง่เอ๊ย ฉันไม่อยากเชื่อเลย", "ว่าแกแพ้ให้กับพวกโง่นี่"));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(coLafukyIn(node0));
        yield return StartCoroutine(coTalk3("free", "ลาฟุกี้", -200, -400, "ฮึ่ม อภัยให้ข้าด้วย"));
        yield return StartCoroutine(coLafukyOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "rock00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "พวกมนุษย์นี่โง่จริงๆ"));
        yield return StartCoroutine(FunStandEx2("leftend", "rock00", 200));

        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "นายนั่นแหละที่โง่!"));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        // Three lines here against two in the Korean version of this beat. The `FunStandEx2`
        // arguments around it are the same.
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, 
            "โอ๊ย! พอได้แล้ว! ฉันเต็มกลืนกับเรื่องบ้าๆ", 
            "นี่แล้วเราแค่มาเยี่ยมชมศูนย์วิจัยของด็อกเตอร์เคจ", 
            "นายจะหยุดพวกเรางั้นเหรอ?"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        yield return StartCoroutine(coLawnIn(node0));
        // Six text arguments, including an empty one, matching the Korean counterpart's pattern of
        // a first line followed by an empty argument.
        yield return StartCoroutine(coTalk3("free", "รอน", 200, 400, 
            "เจ้าด็อกเตอร์รู้เยอะเกินไป", 
            "", 
            "นายน่าจะไปจากที่นี่ตอนยังมีโอกาสนะ ", 
            "แต่ตอนนี้มันสายไปแล้ว", 
            "พวกเราไม่อยากจะทำร้ายใคร", 
            "นอกจากจะจำเป็นจริงๆ โทษตัวเองเถอะ"));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, 
            "โปรเจ็คต์เอ็กซ์ต้องมีดีอะไรแน่", 
            "นายถึงได้อวดดีขนาดนี้!"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free", "รอน", 200, 400, 
            "เจ้าโง่ เราไม่ใช่พวกคนร้ายเลย ", 
            "เราแค่พยายามปกป้องโลก", 
            "และมนุษยชาติด้วยการศึกษา", 
            "พวกเอเลี่ยน"));
        yield return StartCoroutine(coLawnOut(node0));

        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        // Last dialogue beat of the scene. As in the Korean version, `ulsiz00` speaks from the
        // left with 200 on both calls.
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "มาสู้กัน ไว้คุยทีหลัง!"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));

        // Same ending as every scene in this class. Pause, start the 0.5-second fade of `node0`,
        // wait out that fade, then clear `isRun`.
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0, 0.5f);
        yield return StartCoroutine(Wait(0.5f));

        this.isRun = false;
    }
}
