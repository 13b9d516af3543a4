/*
 * Scripts three cutscene scenes as coroutines on the partial csScenario component, with a Korean
 * version of all three and a Thai version of the first two. Each coroutine puts its images into
 * the shared node0 and node1 fields through chained setter calls. It then steps through dialogue
 * by yielding on nested coroutines started with StartCoroutine, so each stand, talk and wait
 * finishes before the next begins. MovePos, SetAni, ScaleAni and AlphaAni are started without a
 * yield and run alongside those steps. Every scene ends by fading its last image, waiting, and
 * only then setting isRun to false.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class csScenario : MonoBehaviour
{
    /// <summary>
    /// Korean first scene: two speakers talk over a drifting backdrop, and a second image slides in
    /// and back out once. Each turn is three yielded calls: FunStandEx2 with a side name, coTalk3
    /// on that side, then FunStandEx2 with the side name plus "end" and the same sprite key.
    /// </summary>
    public IEnumerator co_act1_7_0_kr()
	{
        // SetAlpha(0f) comes before AlphaAni in the chain, so the fade starts from fully
        // transparent rather than from whatever alpha the image already had.
        this.node0 = this.FunBG(0, "scenario_scene02").SetDepth(-1000f).SetScale(0.5f, 0.5f).SetPos(300f, 800f).SetAlpha(0f).AlphaAni(0.2f, 1f);
        // node1 is placed on a different depth from node0 with no fade. It stays where it is until
        // the SetAni calls further down move it.
        this.node1 = this.FunLoad(1, "scenario_scene_rock").SetDepth(0f).SetScale(0.3f, 0.3f).SetPos(-2161f, 319f);
        // Not yielded, so this move keeps running while the dialogue below plays.
        node0.MovePos(-300f, -800f, 150);

        // Waits the same 1 that the fade-in passes as its second argument before the first speaker
        // stands.
        yield return base.StartCoroutine(this.Wait(1f));
        // Every "right" talk in this method is preceded by this call and followed by a "rightend"
        // call with -100 as the third argument.
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
        { "근데 너는 여기서 뭐하고 있는거야?",
          "위험한 곳에 아이 혼자 있으면 못 써."}));
        yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));
        // Left turns stand with 200 and close with "leftend" and 0, while right turns use -100
        // both times.
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
        { "아이라니! 나는 생김새만 아이지!!",
          "진짜 아이가 아니라구!!!"}));
        yield return base.StartCoroutine(this.FunStandEx2("leftend", "roll00", 0f));
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
        { "그래? 그래서 지금 몇 살인데?"}));
        yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
        { "4살? 아니 3살?"}));
        yield return base.StartCoroutine(this.FunStandEx2("leftend", "roll00", 0f));
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
        { "그건 아이가 아니라 애기 수준이잖아..."}));
        yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        // The longest turn of the scene, eight strings in one coTalk3 call. The Thai version
        // passes the same number of strings.
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
        { "아앙 몰라! 자꾸 꼬치꼬치 따지지마.",
          "매력없는 오빠 같으니!",
          "어쨌든 나는 아빠를 찾아서 이곳에 왔어.",
          "아빠는 분명 오빠랑 같이 있었는데..",
          "내가 화재 현장에 사람들을 구하러",
          "간 사이 둘 다 행방불명 상태야.",
          "롤은 아무것도 못 봤어.",
          "롤은 미치고 퐁당 뛰겠다!"}));
        yield return base.StartCoroutine(this.FunStandEx2("leftend", "roll00", 0f));
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
        { "퐁당이 아니라 팔짝이야.",
          "근데 아빠라구?",
          "네 아빠라면 세계적인 로봇박사",
          "케이지 박사님을 말하는거야?"}));
        yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
        { "그래 잔소리쟁이 아빠가 사라졌어...",
          "(롤무룩) 그리고 오빠도 사라졌어."}));
        yield return base.StartCoroutine(this.FunStandEx2("leftend", "roll00", 0f));

        // Starts node1's Right slide before the right-side turn. Because it is not yielded, the
        // slide overlaps the stand and talk that follow.
        node1.SetAni(csCutInNode.eAni.Right, 1500f, 0.35f);
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
        { "오빠라면... 너보다 먼저 만들어진",
          "테러진압용 안드로이드 락을 말하는 거야?"}));
        yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));
        // Mirrors the earlier slide with Left and the same 1500 and 0.35 arguments, issued once
        // the right turn has closed.
        node1.SetAni(csCutInNode.eAni.Left, 1500f, 0.35f);
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
        { "맞아. 그리고 여기 알카트라즈에서",
          "작지만, 오빠의 신호가 잡혀!"}));
        yield return base.StartCoroutine(this.FunStandEx2("leftend", "roll00", 0f));
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
        { "여기서..?내 기억이 맞다면 알카트라즈는",
          "분명 폐쇄된 관광지일 뿐인데..."}));
        yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));

        // The Wait after this fade uses the same 1, so the fade has had its full time before isRun
        // is cleared.
        this.node0.AlphaAni(0f, 1f);
        yield return base.StartCoroutine(this.Wait(1f));

        // Cleared only after the closing fade and wait. It is the last state change before yield
        // break ends the coroutine.
        isRun = false;
        yield break;
    }

	/// <summary>
	/// Korean second scene: two backdrops, a scream effect built from a talk box and the shared
	/// label, then a three-voice exchange. The third voice uses "free" talks with
	/// Fun_1_7_1_MatthewShow toggled around them.
	/// </summary>
	public IEnumerator co_act1_7_1_kr()
	{
        this.node0 = this.FunBG(0, "scenario_scene02").SetDepth(-1000f).SetScale(0.5f, 0.5f).SetPos(-200f, 500f).SetAlpha(0f).AlphaAni(0.2f, 1f);
        // Loaded through FunBG rather than FunLoad, at a far x of -2981. It only moves when the
        // SetAni Right call further down slides it, at the moment node0 fades.
        this.node1 = this.FunBG(1, "scenario_scene03").SetDepth(-500f).SetScale(0.6f, 0.6f).SetPos(-2981f, -1030f);

        this.node0.MovePos(200f, 100f, 60f);

        yield return base.StartCoroutine(this.Wait(1f));
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        // The string.Empty element sits between the two groups of lines. The Thai version keeps it
        // at the same fourth index, so both languages split the speech at the same point.
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
        { "알카트라즈 한 가운데서 락의 신호가",
          "감지되는 이유는 모르겠지만,",
          "어쨌든 함께 찾으러 가보자.",
          string.Empty,
          "난 왜 여기서 정신을",
          "차린건지 알아봐야지."}));
        yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
        { "오오? 오빠는 사실 좋은 사람이구나?"}));
        yield return base.StartCoroutine(this.FunStandEx2("leftend", "roll00", 0f));

        // A local node in slot 6, not stored in node0 or node1. It starts at scale 0.1 and alpha 0
        // so the next line can pop it in.
        csCutInNode _screambox = this.FunLoad(6, "scenario_scene_talkbox_1").RegRenderer("all").SetScale(0.1f, 0.1f).SetAlpha(0f);
        // Scale and alpha rise using the same 0.1 that the following Wait uses, and the shake
        // starts at the same moment. None of the three is yielded.
        _screambox.ScaleAni(1f, 1f, 0.1f).AlphaAni(1f, 0.1f).Shake(1.5d, 15d, 40d);
        yield return base.StartCoroutine(this.Wait(0.1f));
        // Puts the shared label into per-character mode with 5 as the second argument for the
        // scream. It is set back to 10 once the label is hidden.
        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 5f, 100f);
        // The text is wrapped in a six-hex-digit color tag and the closing [-] tag, so only the
        // scream itself is colored.
        csCutInManager.instance.SetLabelDirect("[c80e12]까아아아악![-]", 0, 0, 100);
        // Holds the scream for 1.4. The label is hidden before the box shrinks, so the text never
        // outlasts its box.
        yield return base.StartCoroutine(this.Wait(1.4f));
        csCutInManager.instance.LabelHide();
        // Shrinks and fades together over 0.15. No line in this method removes the node; it is
        // only left at scale 0 and alpha 0.
        _screambox.AlphaAni(0f, 0.15f).ScaleAni(0f, 0f, 0.15f);
        yield return base.StartCoroutine(this.Wait(1f));
        // Restores 10 before normal dialogue resumes. csCutInManager.instance is one shared
        // object, so the 5 would otherwise stay in effect for whatever uses it next.
        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 10f, 100f);

        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
        { "응? 이게 무슨 소리지?!",
          "롤. 얼른 가보자!"}));
        yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        // This left turn is not closed straight away. The background swap below is started first,
        // and the "leftend" call comes after it.
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
        { "왠지 여자 목소리라서",
          "반응한 것 같은데..."}));

        // node0 fades over 0.3 while node1 slides in with Right. Both run unyielded during the
        // "leftend" call and the 0.6 wait after it.
        this.node0.AlphaAni(0f, 0.3f);
        this.node1.SetAni(csCutInNode.eAni.Right, 2000f, 0.35f);
        yield return base.StartCoroutine(this.FunStandEx2("leftend", "roll00", 0f));
        yield return base.StartCoroutine(this.Wait(0.6f));
        // "free" talks pass a speaker name instead of "default" and have no FunStandEx2 around
        // them. Fun_1_7_1_MatthewShow(false) follows each one, and (true) comes after the other
        // speaker's talk, before that speaker's closing call.
        yield return base.StartCoroutine(this.coTalk3("free", "매튜", 0f, 0f, new string[]
        { "흐흐흐...",
          "평생 나만을 위해 노래하게 해주마."}));
        yield return base.StartCoroutine(this.Fun_1_7_1_MatthewShow(false));
        // A third sprite key on the left. Its "leftend" uses -100 where roll00 closes with 0.
        yield return base.StartCoroutine(this.FunStandEx2("left", "eunji01", 200f));
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
        { "꺄아아아악! 살려주세요!"}));
        yield return base.StartCoroutine(this.Fun_1_7_1_MatthewShow(true));
        yield return base.StartCoroutine(this.FunStandEx2("leftend", "eunji01", -100f));
        yield return base.StartCoroutine(this.coTalk3("free", "매튜", 0f, 0f, new string[]
        { "그래, 더 소리 지르라구 더!",
          "으헤헤헤!"}));
        yield return base.StartCoroutine(this.Fun_1_7_1_MatthewShow(false));
        // Here the right speaker stands and closes with 200 instead of the usual -100.
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", 200f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
        { "아니 이런 삭막한 곳에 저런 미녀가?",
          "..가 아니고, 저런 나쁜 자식이!"}));
        yield return base.StartCoroutine(this.Fun_1_7_1_MatthewShow(true));
        yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", 200f));
        yield return base.StartCoroutine(this.coTalk3("free", "매튜", 0f, 0f, new string[]
        { "어엉?",
          "너희는 뭐야?"}));
        yield return base.StartCoroutine(this.Fun_1_7_1_MatthewShow(false));
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
        { "우리는 미녀를 구하는 정의의 사도!",
          string.Empty,
          "눈 앞에 벌어지는 불의를 두고 볼 수 없지.",
          "가자 롤!!!"}));
        // This turn has no "rightend". nodeRight is slid off with Right, using the same 2000 and
        // 0.35 as node1's slide, and the 0.5 wait gives it time before the left turn.
        this.nodeRight.SetAni(csCutInNode.eAni.Right, 2000f, 0.35f);

        yield return base.StartCoroutine(this.Wait(0.5f));
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
        { "...역시 바보였어."}));
        // Same replacement for the left side: nodeLeft slides Right instead of taking a "leftend"
        // call.
        this.nodeLeft.SetAni(csCutInNode.eAni.Right, 2000f, 0.35f);

        yield return base.StartCoroutine(this.Wait(0.7f));
        // Only node1 is faded here, because node0 was already taken to 0 earlier in the scene.
        this.node1.AlphaAni(0f, 1f);
        yield return base.StartCoroutine(this.Wait(1f));

        isRun = false;
        yield break;
	}

	/// <summary>
	/// Korean third scene, driven by node1 alone: one large image is panned and zoomed between
	/// fixed framings, and each "free" line plays while the view rests on its speaker's framing.
	/// Most framing changes are a fast snap with 0.21, a Wait of the same 0.21, then a slow drift
	/// with 30 that runs during the talk.
	/// </summary>
	public IEnumerator co_act1_7_2_kr()
	{
        // Only node1 is set in this scene; no line here touches node0.
        this.node1 = this.FunBG(1, "scenario_scene03").SetDepth(-1000f).SetScale(0.5f, 0.5f).SetPos(460f, -2716f);
        // Enters with an Up slide. The 0.35 wait matches the slide's last argument before the next
        // SetAni is issued.
        this.node1.SetAni(csCutInNode.eAni.Up, 1500f, 0.35f);
        yield return base.StartCoroutine(this.Wait(0.35f));
        // A Left animation with 50 and 10, much smaller than the 1500 and 2000 slides. It is
        // started unyielded right before WaitInput, so it runs during that wait.
        this.node1.SetAni(csCutInNode.eAni.Left, 50f, 10f);
        yield return base.StartCoroutine(this.WaitInput(2f));
        // The wait of 0.35 matches the ScaleAni value, not the 0.5 passed to MovePos.
        this.node1.MovePos(0f, -926f, 0.5f).ScaleAni(0.35f, 0.35f, 0.35f);
        yield return base.StartCoroutine(this.Wait(0.35f));
        // The drift is a small offset from the framing just reached: 14 on x and -926 to -792,
        // which is 134, on y.
        this.node1.MovePos(14f, -792f, 30f).ScaleAni(0.3f, 0.3f, 30f);
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
        { "잘 가라...!!",
          "어... 뭐야!!"}));
        // Closes the right turn with 200, not the -100 it stood with.
        yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", 200f));
        this.node1.MovePos(0f, -626f, 0.5f).ScaleAni(0.35f, 0.35f, 0.35f);
        yield return base.StartCoroutine(this.Wait(0.35f));
        this.node1.MovePos(100f, -640f, 30f).ScaleAni(0.4f, 0.4f, 30f);
        // The two numbers after the name differ per framing: 0, -200 here; -200, 200 for the view
        // at (-981, -1030); 200, 200 at (-1258, 289); and 0, 0 at (175, 15).
        yield return base.StartCoroutine(this.coTalk3("free", "제이콥", 0f, -200f, new string[]
        { "거기까지.",
          "우리 매튜 아재가 실례가 많았군."}));
        // This position and scale are repeated before each talk under the same speaker name, so
        // changing one framing means changing every copy.
        this.node1.ScaleAni(0.6f, 0.6f, 0.21f).MovePos(-981f, -1030f, 0.21f);
        yield return base.StartCoroutine(this.Wait(0.21f));
        // Drifts 100 on y, from -1030 to -930, while the talk runs.
        this.node1.MovePos(-981f, -930f, 30f);
        yield return base.StartCoroutine(this.coTalk3("free", "매튜", -200f, 200f, new string[]
        { "누가 아재야!"}));
        // Second framing, (-1258, 289) at 0.5, followed by a drift of 100 down to 189.
        this.node1.ScaleAni(0.5f, 0.5f, 0.21f).MovePos(-1258f, 289f, 0.21f);
        yield return base.StartCoroutine(this.Wait(0.21f));
        this.node1.MovePos(-1258f, 189f, 30f);
        yield return base.StartCoroutine(this.coTalk3("free", "제이콥", 200f, 200f, new string[]
        { "시끄러워 매튜.",
          "아무나 그렇게 납치하면 안 된다고 했지?"}));
        this.node1.ScaleAni(0.6f, 0.6f, 0.21f).MovePos(-981f, -1030f, 0.21f);
        yield return base.StartCoroutine(this.Wait(0.21f));
        this.node1.MovePos(-981f, -930f, 30f);
        yield return base.StartCoroutine(this.coTalk3("free", "매튜", -200f, 200f, new string[]
        { "그, 그치만 이 여자의 목소리엔",
          "뭔가 다른게 있다고! 놓치지 않겠어."}));
        // Third framing, at (175, 15). It drifts only in scale, from 0.4 toward 0.35, and waits a
        // further 0.21 before the talk.
        this.node1.ScaleAni(0.4f, 0.4f, 0.21f).MovePos(175f, 15f, 0.21f);
        yield return base.StartCoroutine(this.Wait(0.21f));
        this.node1.ScaleAni(0.35f, 0.35f, 30f);
        yield return base.StartCoroutine(this.Wait(0.21f));
        yield return base.StartCoroutine(this.coTalk3("free", "은지", 0f, 0f, new string[]
        { "히익."}));
        // Dims node1 to 0.2 over 0.21 while a standing speaker talks over it. The next snap raises
        // it back to 1.
        this.node1.AlphaAni(0.2f, 0.21f);
        yield return base.StartCoroutine(this.Wait(0.21f));
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
        { "점점 더 가관이군.",
          "더는 봐줄 수가 없다!"}));
        yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", 200f));
        // Alpha 1 is restored as part of the same snap. The drift after it moves 200 on x, from
        // -1258 to -1058, instead of on y.
        this.node1.ScaleAni(0.5f, 0.5f, 0.21f).MovePos(-1258f, 289f, 0.21f).AlphaAni(1f, 0.21f);
        yield return base.StartCoroutine(this.Wait(0.21f));
        this.node1.MovePos(-1058f, 289f, 30f);
        yield return base.StartCoroutine(this.coTalk3("free", "제이콥", 200f, 200f, new string[]
        { "그만! 아무리 주책스런 아재라지만",
          "이렇게 죽게 둘 수는 없지.",
          "미안하지만 매튜는 내가 데려가겠다."}));
        // Snaps and dims to 0.3 with no Wait. The yielded FunStandEx2 stands in for the wait, and
        // the scale drift is issued only after it returns.
        this.node1.ScaleAni(0.4f, 0.4f, 0.21f).MovePos(175f, 15f, 0.21f).AlphaAni(0.3f, 0.21f);
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        this.node1.ScaleAni(0.35f, 0.35f, 30f);
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
        { "뭐? 거기서 이 놈들!"}));
        yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", 200f));
        // Restores alpha 1, and this time the drift is a zoom from 0.6 to 0.65 rather than a move.
        this.node1.ScaleAni(0.6f, 0.6f, 0.21f).MovePos(-981f, -1030f, 0.21f).AlphaAni(1f, 0.21f);
        yield return base.StartCoroutine(this.Wait(0.21f));
        this.node1.ScaleAni(0.65f, 0.65f, 30f);
        yield return base.StartCoroutine(this.coTalk3("free", "매튜", -200f, 200f, new string[]
        { "야! 누가 아재냐고!!"}));
        // Closing fade over 1, matched by the Wait below before isRun is cleared.
        this.node1.AlphaAni(0f, 1f);
        yield return base.StartCoroutine(this.Wait(1f));

        isRun = false;
        yield break;
	}

    /// <summary>
    /// Thai first scene, with the same nodes, positions, timings and turn order as the Korean one.
    /// Some turns split their text into three strings where the Korean uses two, so staging changes
    /// must be made in both methods.
    /// </summary>
    public IEnumerator co_act1_7_0_th()
	{
        // Split across lines, but every value matches the Korean chain.
        this.node0 = this.FunBG(0, "scenario_scene02")
		.SetDepth(-1000f)
		.SetScale(0.5f, 0.5f)
		.SetPos(300f, 800f)
		.SetAlpha(0f)
		.AlphaAni(0.2f, 1f);

        this.node1 = this.FunLoad(1, "scenario_scene_rock")
		.SetDepth(0f)
		.SetScale(0.3f, 0.3f)
		.SetPos(-2161f, 319f);

        // Same unyielded drift as the Korean scene.
        node0.MovePos(-300f, -800f, 150);

        yield return base.StartCoroutine(this.Wait(1f));
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]{ "แล้วเธอมาทำอะไรที่นี่ล่ะ?",
          "ด็กแบบเธอไม่ควรอยู่คนเดียวแบบนี้นะ"}));
        
		yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]{ "เด็ก? ฉันไม่ใช่เด็กนะ",  "ฉันแค่ดูเหมือนเด็ก!"}));
        
		yield return base.StartCoroutine(this.FunStandEx2("leftend", "roll00", 0f));
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]{ "อ้อ เหรอ? แล้วเธออายุเท่าไหร่?"}));
        
		yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]{ "4—ไม่สิ น่าจะ 3"}));
        
		yield return base.StartCoroutine(this.FunStandEx2("leftend", "roll00", 0f));
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]{ "เอ่อ นั่นมันเด็กวัยหัดเดินเลยนะนั่น"}));
        
		yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        // Eight strings, the same count as the matching Korean turn.
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]{ "โอ๊ย เลิกถามคำถามโง่ๆ ได้แล้ว! ฮึ่ย!",  "นายนี่มันไร้เสน่ห์จริงๆ เลย รู้ตัวบ้างมั้ย?",
          "ยังไงก็แล้วแต่ ฉันมาที่นี่เพื่อตามหาพ่อ",  "เขาอยู่กับพี่ชายของฉันก่อนที่จะหายตัวไป",  "ฉันติดภารกิจช่วยเหลือคนที่ติดอยู่บนตึก",  "ตอนไฟไหม้อยู่ นั่นทำให้ฉันรู้สึกแย่มาก",
          "โรลล์ยังไม่ทันได้เห็นอะไรเลย!",  "โรลล์โกรธจนตัวเขียวแล้ว!"}));
        
		yield return base.StartCoroutine(this.FunStandEx2("leftend", "roll00", 0f));
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]{ "เธอน่าจะโกรธจน ตัวสั่น มากกว่านะ",  "แล้วใครเป็นพ่อของเธอกันล่ะ",  "เธอหมายถึงวิศวกรหุ่นยนต์ชื่อดัง",  "ระดับโลก ด็อกเตอร์เคจรึเปล่า"}));
        
		yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]{ "ใช่ เขาล่ะ พ่อจอมบ่นของฉันหายตัวไป...",  "*เสียใจ* พี่ชายของฉันด้วยอีกคน",  "โรลล์เหลือตัวคนเดียวแล้ว"}));
        
		yield return base.StartCoroutine(this.FunStandEx2("leftend", "roll00", 0f));

        // Same Right and Left pair around the right-side turn as in the Korean scene.
        node1.SetAni(csCutInNode.eAni.Right, 1500f, 0.35f);
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]{ "เธอหมายถึงร๊อค",  "หุ่นยนต์ต่อต้านการก่อการร้าย",  "ที่ถูกสร้างขึ้นมาก่อนเธอรึเปล่า?"}));
        
		yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));
        node1.SetAni(csCutInNode.eAni.Left, 1500f, 0.35f);
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]{ "ถูกต้อง ฉันจับสัญญาณฉุกเฉินของเขา",  "ได้จากที่อัลคาแทรซนี่",  "แต่สัญญาณมันอ่อนเกินไป"}));
        
		yield return base.StartCoroutine(this.FunStandEx2("leftend", "roll00", 0f));
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]{ "ที่อัลคาแทรซนี่เหรอ?",  "แต่อัลคาแทรซเป็นเพียงแค่คุกเก่าๆ นะ",  "แถมยังกลายเป็นแหล่งท่องเที่ยวไปแล้วด้วย"}));
        
		yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));
        // Closing fade over 1, then a matching wait before isRun is cleared.
        this.node0.AlphaAni(0f, 1f);
        yield return base.StartCoroutine(this.Wait(1f));

        isRun = false;
        yield break;
    }

	/// <summary>
	/// Thai second scene, staged exactly like the Korean one. Only the strings differ, including
	/// the free speaker name and the scream label.
	/// </summary>
	public IEnumerator co_act1_7_1_th()
	{
        this.node0 = this.FunBG(0, "scenario_scene02").SetDepth(-1000f).SetScale(0.5f, 0.5f).SetPos(-200f, 500f).SetAlpha(0f).AlphaAni(0.2f, 1f);
        this.node1 = this.FunBG(1, "scenario_scene03").SetDepth(-500f).SetScale(0.6f, 0.6f).SetPos(-2981f, -1030f);

        this.node0.MovePos(200f, 100f, 60f);

        yield return base.StartCoroutine(this.Wait(1f));
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        // string.Empty is again the fourth element, matching the Korean split.
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]{ "ฉันก็ไม่รู้ว่าทำไมเธอถึงรับ",  "สัญญาณของร๊อคได้แถวๆ นี้",  "แต่ฉันจะช่วยเธอตามหาเขาเอง",  string.Empty,
          "ฉันต้องหาคำตอบให้ได้ว่าทำไม",  "ฉันถึงตื่นขึ้นมาบนเกาะแห่งนี้"}));
        
		yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]{ "โอ้ สรุปว่านายเป็นคนดีเหรอเนี่ย?"}));
        
		yield return base.StartCoroutine(this.FunStandEx2("leftend", "roll00", 0f));

        // Same scream-box chain as the Korean scene.
        csCutInNode _screambox = this.FunLoad(6, "scenario_scene_talkbox_1").RegRenderer("all").SetScale(0.1f, 0.1f).SetAlpha(0f);
        _screambox.ScaleAni(1f, 1f, 0.1f).AlphaAni(1f, 0.1f).Shake(1.5d, 15d, 40d);
        yield return base.StartCoroutine(this.Wait(0.1f));
        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 5f, 100f);
        // Same color tag pair as the Korean label; only the text between the tags changes.
        csCutInManager.instance.SetLabelDirect("[c80e12]*กรีดร้อง*[-]", 0, 0, 100);
        yield return base.StartCoroutine(this.Wait(1.4f));
        csCutInManager.instance.LabelHide();
        _screambox.AlphaAni(0f, 0.15f).ScaleAni(0f, 0f, 0.15f);
        yield return base.StartCoroutine(this.Wait(1f));
        // Restores 10 after the scream, as in the Korean scene.
        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 10f, 100f);

        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]{ "เอ่อ นั่นมันอะไรน่ะ?",  "โรลล์ ไปดูตรงนั้นกันเถอะ!"}));
        
		yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]{ "นายอยากไปดูเพราะว่าเป็นเสียงผู้หญิง",  "ใช่มั้ยเนี่ย?"}));

        this.node0.AlphaAni(0f, 0.3f);
        this.node1.SetAni(csCutInNode.eAni.Right, 2000f, 0.35f);
        yield return base.StartCoroutine(this.FunStandEx2("leftend", "roll00", 0f));
        yield return base.StartCoroutine(this.Wait(0.6f));
        // The free speaker's name argument differs from the Korean call, while the MatthewShow
        // toggling that follows is the same.
        yield return base.StartCoroutine(this.coTalk3("free", "แมทธิว", 0f, 0f, new string[]{ "*หึหึ*",  "เธอจะต้องร้องเพลงให้ฉันฟังคนเดียว",  "ไปตลอดชีวิต"}));
        
		yield return base.StartCoroutine(this.Fun_1_7_1_MatthewShow(false));
        yield return base.StartCoroutine(this.FunStandEx2("left", "eunji01", 200f));
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]{ "*กรีดร้อง*ช่วยด้วย!"}));
        
		yield return base.StartCoroutine(this.Fun_1_7_1_MatthewShow(true));
        yield return base.StartCoroutine(this.FunStandEx2("leftend", "eunji01", -100f));
        yield return base.StartCoroutine(this.coTalk3("free", "แมทธิว", 0f, 0f, new string[]{ "อย่างนั้นแหละ! ดังอีก!\u00A0ดังอีก!",  "ฮ่าฮ่าฮ่า!"}));
        
		yield return base.StartCoroutine(this.Fun_1_7_1_MatthewShow(false));
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", 200f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]{ "ผู้หญิงสวยอย่างเธอ",  "มาทำอะไรในที่เปลี่ยวแบบนี้น่ะ?",  "...เดี๋ยวนะ นั่นมันไม่สำคัญนี่ เฮ้ย เจ้าบ้า!"}));
        
		yield return base.StartCoroutine(this.Fun_1_7_1_MatthewShow(true));
        yield return base.StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", 200f));
        yield return base.StartCoroutine(this.coTalk3("free", "แมทธิว", 0f, 0f, new string[]{ "หืม?",  "แกเป็นใคร?"}));
        
		yield return base.StartCoroutine(this.Fun_1_7_1_MatthewShow(false));
        yield return base.StartCoroutine(this.FunStandEx2("right", "ulsiz00", -100f));
        yield return base.StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]{ "พวกเราคือฮีโร่แห่งอนาคต!",  "เรามาช่วยเธอแล้ว!",  "ฉันจะไม่ยอมเพิกเฉยต่อเรื่องแบบนี้เด็ดขาด",  "ไปกันเลย โรลล์!"}));
        
		// As in the Korean scene, nodeRight slides off instead of taking a "rightend" call.
		this.nodeRight.SetAni(csCutInNode.eAni.Right, 2000f, 0.35f);
        yield return base.StartCoroutine(this.Wait(0.5f));
        yield return base.StartCoroutine(this.FunStandEx2("left", "roll00", 200f));
        yield return base.StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]{ "...นายนี่มันโง่อย่างที่คิดไว้จริงๆ"}));
        
		// nodeLeft slides off in place of a "leftend" call.
		this.nodeLeft.SetAni(csCutInNode.eAni.Right, 2000f, 0.35f);
        yield return base.StartCoroutine(this.Wait(0.7f));
        // node0 already faded earlier, so only node1 fades here before isRun is cleared.
        this.node1.AlphaAni(0f, 1f);
        yield return base.StartCoroutine(this.Wait(1f));

        isRun = false;
        yield break;
    }
}
