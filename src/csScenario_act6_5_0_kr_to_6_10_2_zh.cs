/*
 * Plays scripted dialogue scenes as coroutines on csScenario. Each scene builds one background
 * node, node0, then alternates two kinds of beats: party members' standing portraits with talk
 * boxes, and reframings of node0 around a speaking NPC. Every step is awaited with yield return
 * StartCoroutine, so each beat finishes before the next one starts. The private helpers in the
 * func region move, scale and fade that same node0, so the NPC In and Out helpers reframe the
 * background itself. Each scene ends by fading node0 to alpha 0 over 0.5s, waiting out that fade,
 * and setting isRun to false.
 */
using UnityEngine;
using System.Collections;

public partial class csScenario : MonoBehaviour {

	/// <summary>
	/// Korean-text scene. It makes the same sequence of calls as co_act6_5_0, with the same slots,
	/// portraits, offsets and timings; only the dialogue lines differ. A staging change in one
	/// should be copied to the other so the two languages stay in step.
	/// </summary>
	public IEnumerator co_act6_5_0_kr() {
		// The 0.5s wait comes before node0 exists, so the scene opens on whatever was on screen
		// before.
		yield return StartCoroutine(Wait(0.5f));
		// node0 starts at half scale at (-1415, 850), fully opaque and at depth -1000. coKagelabIn
		// then slides it 1000 units right to (-415, 850) in 0.2s.
		node0 = FunBG(0, "scenario_scene13").SetDepth(-1000f).SetScale(0.5f, 0.5f).SetPos(-1415, 850).SetAlpha(1f);	
		// argIsDark is false, so the background fades to alpha 1 rather than 0.2. The 60s pan that
		// coKagelabIn starts is not awaited and keeps running under the dialogue that follows.
		yield return StartCoroutine(coKagelabIn(node0, false));
		// Each party line is bracketed by a "right" FunStandEx2 call before coTalk3 and a
		// "rightend" call after it. The portrait for that line is shown before the text and
		// cleared before the next speaker.
		yield return StartCoroutine(FunStandEx2("right", "roll00"));
		// Party lines use the "default" style with zero offsets. The NPC lines below use "free",
		// pass the speaker name and place the box with offsets (-200, -400).
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"이 앞으로 조금만 더 가면 케이지 연구소야!",
			"집이다~ 홈, 스윗 홈~!"
		));
		// The end call for a portrait must run before coLafukyIn reframes node0. This keeps the
		// portrait and the NPC framing from being on screen together.
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200f));
		// coLafukyIn acts on node0, the background, not a separate sprite. It zooms and shifts the
		// background to frame the NPC for the "free" talk that follows.
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "라푸키", -200f, -400f, 
			"잠깐! 당신들!",
			"케이지 연구소로 가는건가?"
		));
		// coLafukyOut does not wait: it starts a slide and a fade to alpha 0.2, then returns at
		// once. The next portrait therefore appears while node0 is still dimming.
		yield return StartCoroutine(coLafukyOut(node0));
		yield return StartCoroutine(FunStandEx2("right", "roll00"));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, 
			"아저씨는 누구세요?",
			string.Empty,
			"이 앞은 케이지 연구소 밖에 없는데",
			"그럼 어딜 가겠어요?"
		));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00"));
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "라푸키", -200f, -400f, 
			"다들 정신을 온전하게 유지하고 있군."
		));
		yield return StartCoroutine(coLafukyOut(node0));
		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, 
			"그러고 보니 당신도 멀쩡해 보이는데?",
			"복장은 영 수상하지만 말이야."
		));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "라푸키", -200f, -400f, 
			"뭐라?! 내복장?!",
			string.Empty,
			"스판덱스의 아름다움을 모르는",
			"네 녀석이 불쌍하군."
		));
		yield return StartCoroutine(coLafukyOut(node0));
		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, 
			"멀쩡한게 아니였어..."
		));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "라푸키", -200f, -400f, 
			"아무튼 여길 지나가게 둘 순 없다.",
			string.Empty,
			"정말 오랜만에 만난 정상인들이라 아쉽지만",
			"반대로 돌아가줘야겠어."
		));
		yield return StartCoroutine(coLafukyOut(node0));
		yield return StartCoroutine(FunStandEx2("right", "rock00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, 
			"누구 맘대로 이 길을 폐쇄한 거지?"
		));
		yield return StartCoroutine(FunStandEx2("rightend", "rock00", 200f));
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "라푸키", -200f, -400f, 
			"그거야 우리 보스 맘이지.", 
			"해치고 싶지는 않다. 어서 돌아가."
		));
		yield return StartCoroutine(coLafukyOut(node0));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, 
			"케이지 연구소를 점거하고 있는 보스라면...",
			"왠지 프로젝트X 의 소속일 것 같군요."
		));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200f));
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "라푸키", -200f, -400f, 
			"(!!) 너희들... 역시 일반인은 아니었군.",
			string.Empty,
			"모르는 척 넘어가려 했던 나의 호의를 ",
			"거절하다니... 후회하게 될 거다."
		));
		yield return StartCoroutine(coLafukyOut(node0));
		yield return StartCoroutine(FunStandEx2("right", "rock00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, 
			"후회? 뭘 후회하게 된다는 거냐?"
		));
		yield return StartCoroutine(FunStandEx2("rightend", "rock00", 200f));
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "라푸키", -200f, -400f,
			"프로젝트 X 의 이름을 말한 이상 ",
			"살려보낼 수 없다.",
			"고통은 없게 보내주마.",
			"나의 스판..덱스! 의 힘으로!"
		));
		yield return StartCoroutine(coLafukyOut(node0));
		yield return StartCoroutine(FunStandEx2("right", "rock00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"그 이상한 옷이 뇌까지 영향을 줬나보군.",
			"시간이 아까우니 어서 덤벼라."
		));
		yield return StartCoroutine(FunStandEx2("rightend", "rock00", 200f));
		// The half-second pause before the fade keeps the last portrait's exit from overlapping
		// the closing fade.
		yield return StartCoroutine(Wait (0.5f));
		// AlphaAni fades to 0 over 0.5s, and the following 0.5s wait matches that duration. isRun
		// is therefore cleared only once node0 is fully transparent.
		node0.AlphaAni(0f, 0.5f);
		yield return StartCoroutine(Wait (0.5f));
		// Clearing isRun is the last statement of every scene here, so it marks the scene's end
		// after all awaited steps are done.
		isRun = false;
	}

	/// <summary>
	/// English-text version of the same scene. Some talk calls pass more or fewer lines, including
	/// string.Empty entries, but every staging call matches co_act6_5_0_kr.
	/// </summary>
	public IEnumerator co_act6_5_0() {
		yield return StartCoroutine(Wait(0.5f));
		// Same starting frame as the Korean scene: half scale at (-1415, 850), so coKagelabIn's
		// first move is again a 1000-unit slide right.
		node0 = FunBG(0, "scenario_scene13").SetDepth(-1000f).SetScale(0.5f, 0.5f).SetPos(-1415, 850).SetAlpha(1f);	
		yield return StartCoroutine(coKagelabIn(node0, false));
		yield return StartCoroutine(FunStandEx2("right", "roll00"));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"Soon we'll arrive", 
			"at the Cage Research Center.",
			"Yay! I'm going home! Home sweet home!"
		));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "Lapuki", -200f, -400f, 
			"Wait!",
			string.Empty,
			"Are you heading to the Cage Research Center?"
		));
		yield return StartCoroutine(coLafukyOut(node0));
		yield return StartCoroutine(FunStandEx2("right", "roll00"));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, 
			"Who are you?",
			string.Empty,
			"The research center is the only",
			"building in front of us—",
			"where else",
			"do you think we're going?"
		));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00"));
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "Lapuki", -200f, -400f, 
			"You all look like",
			"you are still sane..."
		));
		yield return StartCoroutine(coLafukyOut(node0));
		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, 
			"So do you,",
			"though what you're wearing looks",
			"pretty crazy."
		));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "Lapuki", -200f, -400f, 
			"What? What about it?",
			string.Empty,
			"You just don't know",
			"the beauty of spandex."
		));
		yield return StartCoroutine(coLafukyOut(node0));
		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, 
			"I withdraw my earlier assessment.",
			"You're crazy."
		));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "Lapuki", -200f, -400f, 
			"Anyway, I can't let you pass.",
			string.Empty,
			"I'm glad to meet some normal",
			"people,",
			"but you guys can't be going there."
		));
		yield return StartCoroutine(coLafukyOut(node0));
		yield return StartCoroutine(FunStandEx2("right", "rock00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, 
			"Who says we can't?"
		));
		yield return StartCoroutine(FunStandEx2("rightend", "rock00", 200f));
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "Lapuki", -200f, -400f, 
			"My boss.", 
			string.Empty,
			"I really don't want to hurt you.", 
			"Turn around and leave."
		));
		yield return StartCoroutine(coLafukyOut(node0));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, 
			"You're squatting in the Cage",
			"Research Center.",
			"Are you from Project X?"
		));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200f));
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "Lapuki", -200f, -400f,
			"...! You're not normal people.",
			string.Empty,
			"I tried to be really nice,",
			"and you blew it.", 
			"You're going to regret this."
		));
		yield return StartCoroutine(coLafukyOut(node0));
		yield return StartCoroutine(FunStandEx2("right", "rock00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, 
			"Regret what?"
		));
		yield return StartCoroutine(FunStandEx2("rightend", "rock00", 200f));
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "Lapuki", -200f, -400f,
			"Now that you spoke about Project X,",
			"I can't let you leave alive.",
			"But I'll kill you quickly and painlessly.", 
			string.Empty, 
			"With the power of my spandex!"
		));
		yield return StartCoroutine(coLafukyOut(node0));
		yield return StartCoroutine(FunStandEx2("right", "rock00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"It's affecting your brain, apparently",
			"We don't have time to waste.", 
			"Let's get this over with!"
		));
		yield return StartCoroutine(FunStandEx2("rightend", "rock00", 200f));
		yield return StartCoroutine(Wait (0.5f));
		node0.AlphaAni(0f, 0.5f);
		yield return StartCoroutine(Wait (0.5f));
		isRun = false;
	}

	/// <summary>
	/// Post-fight scene. It opens on the framing used by coNewyorkIn, lets the NPC speak, then cuts
	/// to the lab framing and switches the party portraits to the left slot.
	/// </summary>
	public IEnumerator co_act6_5_1() {
		yield return StartCoroutine(Wait(0.5f));
		// node0 starts at (-423, -2190). coNewyorkIn moves it to (-423, -1190), 1000 units on y,
		// in 0.2s.
		node0 = FunBG(0, "scenario_scene13").SetDepth(-1000f).SetScale(0.5f, 0.5f).SetPos(-423, -2190).SetAlpha(1f);
		yield return StartCoroutine(coNewyorkIn(node0, false));
		// The extra 1.5s gives the slow New York pan time to run before the NPC framing takes
		// over.
		yield return StartCoroutine(Wait(1.5f));
		// The NPC beats here use the same coLafukyIn and coLafukyOut pair and (-200, -400) offsets
		// as co_act6_5_0.
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "Lapuki", -200f, -400f, 
			"Oh no, I lost!"
		));
		yield return StartCoroutine(coLafukyOut(node0));
		yield return StartCoroutine(FunStandEx2("right", "rock00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, 
			"Your stamina is impressive.",
			"You took a good beating, and you're",
			"still moving."
		));
		yield return StartCoroutine(FunStandEx2("rightend", "rock00", 200f));
		yield return StartCoroutine(coLafukyIn(node0));
		yield return StartCoroutine(coTalk3("free", "Lapuki", -200f, -400f, 
			"Hmpf, I'm nothing compared to my",
			"boss.", 
			"He'll crush you!", 
			"You'll see!"
		));
		// The NPC's last line has no coLafukyOut. Instead node0 is pushed out with SetAni Left,
		// distance 1000, over 0.2s, and the 1s wait covers that move plus a pause.
		node0.SetAni(csCutInNode.eAni.Left, 1000f, 0.2f);
		yield return StartCoroutine(Wait (1f));
		// coKagelabIn now reframes the same node0 to the lab view at (-415, 850) and alpha 1, and
		// starts its 60s pan.
		yield return StartCoroutine(coKagelabIn(node0, false));
		// From this point the portraits alternate between the "left"/"leftend" and
		// "right"/"rightend" slots. Each slot is opened and closed around its own coTalk3, so only
		// one portrait is up at a time.
		yield return StartCoroutine(FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"Everything about him is pathetic.",
			"Humans bore me."
		));
		yield return StartCoroutine(FunStandEx2("leftend", "rock00", 200f));
		yield return StartCoroutine(FunStandEx2("right", "roll00"));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"You bore me!"
		));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"Oh Roll, come on. *Whine* T.T"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "rock00", 200f));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"I like watching these two, too.",
			"Heh heh!"
		));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200f));
		yield return StartCoroutine(Wait (0.5f));
		// Same closing as the other scenes: a 0.5s fade, a matching 0.5s wait, then isRun is
		// cleared.
		node0.AlphaAni(0f, 0.5f);
		yield return StartCoroutine(Wait (0.5f));
		isRun = false;
	}

	/// <summary>
	/// Chinese-text scene built on the New York framing. The NPC is framed by coLawnIn and
	/// coLawnOut and speaks through "free" talks at offsets (200, 400), the mirror of the (-200,
	/// -400) used in the other scenes. Party lines use the left slot, except one beat near the end.
	/// </summary>
	public IEnumerator co_act6_10_2_zh() {
		yield return StartCoroutine(Wait(0.5f));
		// Same starting frame as co_act6_5_1: (-423, -2190) at half scale. coNewyorkIn then lifts
		// it to (-423, -1190) and starts its 60s pan.
		node0 = FunBG(0, "scenario_scene13").SetDepth(-1000f).SetScale(0.5f, 0.5f).SetPos(-423, -2190).SetAlpha(1f);	
		yield return StartCoroutine(coNewyorkIn(node0, false));
		yield return StartCoroutine(Wait (1.5f));
		// coLawnIn reframes node0 toward (1638, 252) at scale 0.6. Each later NPC line repeats
		// this call after coLawnOut, so each NPC beat is entered with the same call.
		yield return StartCoroutine(coLawnIn(node0));
		yield return StartCoroutine(coTalk3("free", "罗恩", 200f, 400f,
			"你...! ",
			"你是如何变得这么强大的？"
		));
		// coLawnOut returns immediately, like coLafukyOut. The left portrait that follows appears
		// while node0 is still sliding right and dimming to 0.2.
		yield return StartCoroutine(coLawnOut(node0));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"我不知道，",
			"但这一定与外星人能量波有关。"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(coLawnIn(node0));
		yield return StartCoroutine(coTalk3("free", "罗恩", 200f, 400f,
			"这意味着只有这么多的外星人技术",
			"我们可以复制。",
			"我的理由..."
		));
		yield return StartCoroutine(coLawnOut(node0));
		yield return StartCoroutine(FunStandEx2("left", "eunji00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"不管你的理由是什么， ",
			"都无法为你",
			"进行的卑鄙实验辩护。"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "eunji00", -200f));
		yield return StartCoroutine(coLawnIn(node0));
		yield return StartCoroutine(coTalk3("free", "罗恩", 200f, 400f,
			"咳嗽，我是他们其中的一个！",
			"我自愿接受实验，并且我幸存下来了！",
			"然而，我还是没有强大到",
			"可以击败你们这群失败者！"
		));
		yield return StartCoroutine(coLawnOut(node0));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"你是自愿的？",
			"为什么你会做如此愚蠢的事情？"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(coLawnIn(node0));
		yield return StartCoroutine(coTalk3("free", "罗恩", 200f, 400f,
			"20年前，当UFO第一次被发现时，",
			"我们很天真。",
			"我们没有发现它们会威胁到我们，",
			"因为它们只是漂浮在天空。",
			"联合国启动了维护者，",
			"一个联合调查组，",
			"但就像我们创造的其他东西一样，",
			"它很快就变成了一个政治工具。",
			"有些人不得不继续阻止外星人，",
			"而我们就是做这件事的人。"
		));
		yield return StartCoroutine(coLawnOut(node0));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"你本可以告诉全世界你所做的事情，",
			"并公开进行，",
			"而不是偷偷摸摸和神神秘秘。"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(coLawnIn(node0));
		yield return StartCoroutine(coTalk3("free", "罗恩", 200f, 400f,
			"你们这些傻瓜！ 你可能不记得了，",
			"但在维护者成立的时候，",
			"联合国的成员们同意不组",
			"建他们各自的外星人调查机构。"
		));
		yield return StartCoroutine(coLawnOut(node0));
		yield return StartCoroutine(FunStandEx2("left", "eunji00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"为什么他们会达成",
			"这么一个不合理的约定？"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "eunji00", -200f));
		yield return StartCoroutine(coLawnIn(node0));
		yield return StartCoroutine(coTalk3("free", "罗恩", 200f, 400f,
			"因为我们天生就是不合理的。",
			"UFO只在少数几个国家上空出现，",
			"如果每个国家都决定成",
			"立他们自己的外星人研究中心，",
			"几年内他们就会都发展出未来的技术，",
			"因此，",
			"超级大国要求联合国来阻止它。",
			"这是一个自私和白痴的决定。"
		));
		yield return StartCoroutine(coLawnOut(node0));
		yield return StartCoroutine(FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"人类真蠢。",
			"不要再废话了，继续前进。",
			"你们一直都知道外星人有能力",
			"用他们的能量波控制人类的头脑吗？"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "rock00", 200f));
		yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"是不是？"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200f));
		yield return StartCoroutine(coLawnIn(node0));
		yield return StartCoroutine(coTalk3("free", "罗恩", 200f, 400f,
			"是的，我们一直知道。",
			"我利用人工复制的外星人",
			"能量波获得了超级能量。"
		));
		yield return StartCoroutine(coLawnOut(node0));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"那你为什么不警示我们？",
			"难道你看不到世界正",
			"处在毁灭的边缘吗？"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(coLawnIn(node0));
		yield return StartCoroutine(coTalk3("free", "罗恩", 200f, 400f,
			"你这样做有什么好处吗？",
			string.Empty,
			"当UFO第一次出现时， ",
			"人们像白痴一样。",
			"如果他们知道能量波，",
			"你认为他们会做些什么？"
		));
		yield return StartCoroutine(coLawnOut(node0));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"好吧..."
		));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(FunStandEx2("left", "eunji00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"至少在这一切发生的时候， ",
			"他们应当知道是什么击中了他们。",
			"我们做出了愚蠢的决定，",
			"是的，当我们这样做时",
			"我们会为此付出代价。",
			"但是这次我们甚至都",
			"没有机会来做个决定。",
			"因为你没把你所知道的告诉我们。"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "eunji00", -200f));
		yield return StartCoroutine(coLawnIn(node0));
		yield return StartCoroutine(coTalk3("free", "罗恩", 200f, 400f,
			"哈哈，也许你是对的。",
			"但是我会让你知道， ",
			"项目X是出于拯救人类的目的而创建的。",
			"而不是摧毁人类。"
		));
		yield return StartCoroutine(coLawnOut(node0));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"你继续说你的，我是不会相信你的。"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));
		// 0F is the same float literal as 0f. The roll00 portrait is passed 0 here, while earlier
		// calls for the same portrait in this scene pass 200.
		yield return StartCoroutine(FunStandEx2("left", "roll00", 0F));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"啊，不要讨论这么复杂的事情了。",
			"我的爸爸在哪里？"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0F));
		yield return StartCoroutine(coLawnIn(node0));
		yield return StartCoroutine(coTalk3("free", "罗恩", 200f, 400f,
			"我不知道。",
			"据我所知，他仍然没有被捕，",
			"但是，也许我的信息不对。 D日起，",
			"我们的通信设备",
			"就没法正常运行了。"
		));
		yield return StartCoroutine(coLawnOut(node0));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"好吧。",
			"为什么你突然这么配合我们了？"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(coLawnIn(node0));
		yield return StartCoroutine(coTalk3("free", "罗恩", 200f, 400f,
			"因为我看到了你们的能量。"
		));
		yield return StartCoroutine(coLawnOut(node0));
		yield return StartCoroutine(FunStandEx2("left", "eunji00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"我们的能量？"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "eunji00", -200f));
		yield return StartCoroutine(coLawnIn(node0));
		yield return StartCoroutine(coTalk3("free", "罗恩", 200f, 400f,
			"项目X的实验 ",
			"让许多人付出了生命代价。",
			"我想要相信他们死得有价值。 ",
			"我一直不同意项目X的研究方向，",
			"但是我相信它的目标。",
			"自D日起，",
			"我就再没有收到总部的信息。",
			" 原因可能很简单，",
			"如通信设备故障，但..."
		));
		yield return StartCoroutine(coLawnOut(node0));
		yield return StartCoroutine(FunStandEx2("left", "eunji00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"你怀疑你自己的信念。",
			string.Empty
		));
		yield return StartCoroutine(FunStandEx2("leftend", "eunji00", -200f));
		yield return StartCoroutine(coLawnIn(node0));
		yield return StartCoroutine(coTalk3("free", "罗恩", 200f, 400f,
			"我只是项目X的一个中层经理，",
			"但是我知道它能用外星人能量波做什么 ",
			string.Empty,
			"如果我所认为的是正确的，",
			string.Empty,
			"那么外星人不是我们面对的唯一敌人。"
		));
		yield return StartCoroutine(coLawnOut(node0));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"麻烦总是由那些聪明的家伙惹出来的。"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(FunStandEx2("left", "roll00", 0f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"幸好，你并不聪明。"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0f));
		yield return StartCoroutine(coLawnIn(node0));
		yield return StartCoroutine(coTalk3("free", "罗恩", 200f, 400f,
			"哈哈！",
			"你竟然能在这种情况下发挥幽默，",
			"我喜欢这样。",
			"走，去看看项目X到底是什么。  ",
			"当你在这时，你也许",
			"能够找到外星人来地球的原因。"
		));
		yield return StartCoroutine(coLawnOut(node0));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"你认为你是谁，教我们做事？",
			string.Empty,
			"我们不是英雄——我们",
			"没有力量拯救世界。"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));
		// This exchange uses the "right" slot for a single line. The end call at the next step
		// names eunji01 rather than the eunji00 used to show it.
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f,
			"嗯，实际上我认为我们可以。"
		));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200f));
		yield return StartCoroutine(FunStandEx2("left", "roll00", 0F));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f,
			"呜呼！ 我们是“明天之英雄”！"
		));
		yield return StartCoroutine(FunStandEx2("leftend", "roll00", 0F));
		// Same closing sequence: a pause, a 0.5s fade to 0, a wait equal to the fade, then isRun =
		// false.
		yield return StartCoroutine(Wait (0.5f));
		node0.AlphaAni(0f, 0.5f);
		yield return StartCoroutine(Wait (0.5f));
		isRun = false;
	}
	#region func
	/// <summary>
	/// Frames node0 on the lab view in two phases. First, a 0.2s snap to scale 0.5 at (-415, 850),
	/// fading to alpha 1, or to 0.2 when argIsDark is set. It waits that 0.2s so the snap
	/// completes, then starts a slow 60s move to (-2, 680) while scaling down to 0.35. The second
	/// phase is started but not awaited, so the coroutine returns after about 0.2s while the pan
	/// continues. Every call shown passes argIsDark false.
	/// </summary>
	IEnumerator coKagelabIn(csCutInNode argNode, bool argIsDark = false) {
		// The three animations are chained on one node and share the 0.2s duration, so they finish
		// together before the wait ends.
		argNode.ScaleAni(0.5f, 0.5f, 0.2f).MovePos(-415, 850, 0.2f).AlphaAni((argIsDark) ? 0.2f : 1f, 0.2f);
		yield return StartCoroutine(Wait (0.2f));
		// From (-415, 850) the pan covers 413 units on x and -170 on y over 60s, which is a slow
		// drift under the dialogue.
		argNode.MovePos(-2, 680, 60f).ScaleAni(0.35f, 0.35f, 60f);
	}

	/// <summary>
	/// Same two-phase pattern as coKagelabIn, for the New York framing. A 0.2s snap to scale 0.5 at
	/// (-423, -1190), then a non-awaited 60s move to (-2, -663) with the scale easing to 0.35.
	/// </summary>
	IEnumerator coNewyorkIn(csCutInNode argNode, bool argIsDark = false) {
		argNode.ScaleAni(0.5f, 0.5f, 0.2f).MovePos(-423, -1190, 0.2f).AlphaAni((argIsDark) ? 0.2f : 1f, 0.2f);
		yield return StartCoroutine(Wait (0.2f));
		// The 60s pan moves 421 units on x and 527 on y. Later reframings issue new moves on the
		// same node partway through it.
		argNode.MovePos(-2, -663, 60f).ScaleAni(0.35f, 0.35f, 60f);
	}

	/// <summary>
	/// Zooms node0 to 0.6 at (-1525, -13) and restores alpha to 1 in 0.2s. This undoes the 0.2 dim
	/// left by coLafukyOut. After the awaited 0.2s it starts a 30s drift 332 units right to (-1193,
	/// -13), which is not awaited.
	/// </summary>
	IEnumerator coLafukyIn(csCutInNode argNode) {
		argNode.ScaleAni(0.6f, 0.6f, 0.2f).MovePos(-1525, -13, 0.2f).AlphaAni(1f, 0.2f);
		yield return StartCoroutine(Wait (0.2f));
		argNode.MovePos(-1193, -13, 30f);
	}

	/// <summary>
	/// Starts a leftward SetAni move of 500 over 30s and fades node0 to alpha 0.2 over 0.2s, then
	/// ends with yield break without waiting. Callers using yield return StartCoroutine therefore
	/// continue at once, while both animations are still running.
	/// </summary>
	IEnumerator coLafukyOut(csCutInNode argNode) {
		argNode.SetAni(csCutInNode.eAni.Left, 500f, 30f).AlphaAni(0.2f, 0.2f);
		yield break;
	}

	/// <summary>
	/// Mirror of coLafukyIn for the NPC on the other side. It zooms to 0.6 at (1638, 252) with
	/// alpha 1 in 0.2s, waits that out, then starts a 30s SetAni Left move of 500 instead of a
	/// fixed MovePos target.
	/// </summary>
	IEnumerator coLawnIn(csCutInNode argNode) {
		argNode.ScaleAni(0.6f, 0.6f, 0.2f).MovePos(1638f, 252f, 0.2f).AlphaAni(1f, 0.2f);
		yield return StartCoroutine(Wait (0.2f));
		argNode.SetAni(csCutInNode.eAni.Left, 500f, 30f);
	}

	/// <summary>
	/// Mirror of coLafukyOut. It starts a SetAni Right move of 500 over 30s and a 0.2s fade to
	/// alpha 0.2, then returns immediately. The caller's next portrait appears during the slide.
	/// </summary>
	IEnumerator coLawnOut(csCutInNode argNode) {
		argNode.SetAni(csCutInNode.eAni.Right, 500f, 30f).AlphaAni(0.2f, 0.2f);
		yield break;
	}
	#endregion
}
