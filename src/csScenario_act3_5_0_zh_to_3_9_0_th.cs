/*
 * Plays scripted story scenes as Unity coroutines on the partial csScenario MonoBehaviour, one
 * method per scene and language. Each method builds a background node with FunBG and stores it in
 * the shared node0 field. It then runs portrait calls (FunStandEx2), dialogue (coTalk3) and Wait
 * steps, each yielded through StartCoroutine so they run strictly one after another. Calls that
 * animate node0 are not yielded; each is started and followed by its own Wait. Each scene ends by
 * calling AlphaAni with 0 on node0 and then setting isRun to false, the only place in this file
 * that flag changes. The _kr and _th methods repeat the positions and timings of the unsuffixed
 * act 3-9 methods with translated text.
 */
using UnityEngine;
using System.Collections;


public partial class csScenario : MonoBehaviour
{
	/// <summary>
	/// Unlike the act 3-9 scenes, this one has no opening 0.5 s Wait, so the background is created
	/// at once. It starts at alpha 0, and its AlphaAni and long MovePos are not yielded, so the
	/// dialogue below begins while they are still running.
	/// </summary>
	public IEnumerator co_act3_5_0_zh()
	{
	    // The setters chain on the node FunBG returns, and the result of the whole chain is what
	    // node0 holds. SetDepth(-1000) is given to the background in every scene in this file.
	    node0 = FunBG( 0, "scenario_scene02" ).SetDepth( -1000 ).SetScale( 0.5f, 0.5f ).SetPos( 300, 800 ).SetAlpha( 0 ).AlphaAni( 0.2f, 1 );
	    // The third argument here is 150, far larger than the 0.2 used for quick moves in
	    // co_act3_9_1. The code does not wait on this call and goes straight to the first
	    // portrait.
	    node0.MovePos( -300, -800, 150 );

	    // Each speaker turn has the same three yielded steps. FunStandEx2 is called with a side
	    // ("left" or "right") and a portrait name, then coTalk3 shows the lines on that side, then
	    // FunStandEx2 is called again with the matching "leftend" or "rightend". Keep the side and
	    // end names paired when adding a turn, because the next turn starts only after the end
	    // call returns.
	    yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
	    // Side turns always pass "default" and offsets (0, 0). Only the "free" talks pass a
	    // speaker name and non-zero offsets.
	    yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "怎么回事？" } ) );
	    yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );
	    // The third argument depends on the portrait. ulsiz00 gets 200 in both of its calls.
	    // roll00 gets 0 on entry and 200 on its end call. In this scene eunji00 gets 0 on entry
	    // and -200 on its end call.
	    yield return StartCoroutine( FunStandEx2( "right", "roll00", 0 ) );
	    yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "我感觉到了一位S级排名者" } ) );
	    yield return StartCoroutine( FunStandEx2( "rightend", "roll00", 200 ) );
	    yield return StartCoroutine( FunStandEx2( "right", "eunji00", 0 ) );
	    // Each array element is one entry passed to coTalk3, so this message has two entries.
	    yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "一位S级排名者？", "可能是我们的 萨亚女士吗？" } ) );
	    yield return StartCoroutine( FunStandEx2( "rightend", "eunji00", -200 ) );
	    yield return StartCoroutine( FunStandEx2( "right", "roll00", 0 ) );
	    // The empty string is a real element, so this array has three entries with an empty one in
	    // the middle.
	    yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "S级排名者占世界所有人口的比例不到1%", "", "因此，从统计上来说，是她的概率很大。" } ) );
	    yield return StartCoroutine( FunStandEx2( "rightend", "roll00", 200 ) );
	    yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
	    yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "那我们在这做什么？"," 让我看看是不是她。" } ) );
	    yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );
	    yield return StartCoroutine( FunStandEx2( "right", "eunji00", 0 ) );
	    yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "但是，如果不是她会怎样？" } ) );
	    yield return StartCoroutine( FunStandEx2( "rightend", "eunji00", -200 ) );
	    yield return StartCoroutine( FunStandEx2( "right", "roll00", 0 ) );
	    yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "哼？我想吃拉面。" } ) );
	    yield return StartCoroutine( FunStandEx2( "rightend", "roll00", 200 ) );
	    yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
	    yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "...." } ) );
	    yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );
	    // This pause comes after the last end call and before the background is faded.
	    yield return StartCoroutine( Wait( 0.5f ) );

	    // The Wait that follows has the same 0.5 s as this call's second argument, so the method
	    // holds for that span before finishing.
	    node0.AlphaAni( 0, 0.5f );
	    yield return StartCoroutine( Wait( 0.5f ) );

	    // isRun is cleared only here, after every wait. Anything that reads it sees the scene as
	    // still running until this point.
	    isRun = false ;
	}

	// ============================================================================
	// 제 3막 9장
	// ============================================================================

	public IEnumerator co_act3_9_0()
	{
		yield return StartCoroutine( Wait( 0.5f ) ) ;

		// SetAlpha(1) here, whereas the act 3-5 scene starts at 0. The start position (134, 1816)
		// goes with the Down animation on the next line.
		node0 = FunBG( 0, "scenario_scene09" ).SetDepth( -1000 ).SetScale( 0.5f, 0.5f ).SetPos( 134, 1816 ).SetAlpha( 1 ) ;
		// SetAni is not yielded. The 0.2 s Wait below equals its last argument, and ScaleAni and
		// MovePos are started only after that span.
		node0.SetAni( csCutInNode.eAni.Down, 1000, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		// Both calls are started together, with third arguments 120 and 60. The code does not wait
		// for either before Landy's line is shown.
		node0.ScaleAni( 0.3f, 0.3f, 120 ).MovePos( 71, 597, 60 ) ;

		// The "free" talk has no FunStandEx2 calls around it and passes "Landy" where side turns
		// pass "default". Landy's later line in this scene reuses the offsets (0, -400).
		yield return StartCoroutine( coTalk3( "free", "Landy", 0, -400, new string[]{ "Boohoo!", "", "I just want to make friends.", "Why are these people being so mean", "to me? T.T" } ) );

		// This dims the background to 0.2 before the side portraits talk. The 0.2 s Wait after it
		// keeps the portrait from starting until that span is over.
		node0.AlphaAni( 0.2f, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		// In the act 3-9 scenes Eunji enters as eunji00 with -200, and her end call names eunji01,
		// also with -200.
		yield return StartCoroutine( FunStandEx2( "right", "eunji00", -200 ) ) ;
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "Ah, there's the S Ranker!", "", "Wait, is that a person or...?", "Whatever that is, it's being hunted!" } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "eunji01", -200 ) ) ;
		yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "Eunji, what are you saying?", "", "Is it a person or not?" } ) );
		yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );

		// This restores alpha 1 before Landy speaks again. The Wait after it has the same 0.2 s as
		// the second argument.
		node0.AlphaAni( 1, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		yield return StartCoroutine( coTalk3( "free", "Landy", 0, -400, new string[]{ "Wow, humans! T.T" } ) );

		node0.AlphaAni( 0.2f, 0.2f ) ;
		yield return StartCoroutine( Wait( 0.2f ) ) ;

		yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "Yes, we're human. What are you?", "", "Bah, whatever you are,", "you're too cute to die." } ) );
		yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );
		yield return StartCoroutine( FunStandEx2( "right", "roll00", 0 ) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "I'm not a human." } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "roll00", 200 ) );
		yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "Put a cork in it!" } ) );
		yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );

		// The closing sequence matches the other scenes: wait 0.5 s, AlphaAni(0, 0.5f), wait 0.5
		// s, then clear isRun.
		yield return StartCoroutine( Wait( 0.5f ) ) ;

		node0.AlphaAni( 0, 0.5f ) ;

		yield return StartCoroutine( Wait( 0.5f ) ) ;

		isRun = false ;
	}

	/// <summary>
	/// The background starts far to the left at (-2117, -274), at scale 0.4, and slides in with
	/// SetAni Right. It then alternates between two states. Before each later Landy line it goes to
	/// scale 0.4, position (-117, -274) and alpha 1, then drifts to (200, -274). After each Landy
	/// line it goes to alpha 0.2, position (157, -485) and scale 0.3, then drifts to (530, -485)
	/// while the side portraits talk.
	/// </summary>
	public IEnumerator co_act3_9_1()
	{
		yield return StartCoroutine( Wait( 0.5f ) ) ;

		node0 = FunBG( 0, "scenario_scene09" ).SetDepth( -1000 ).SetScale( 0.4f, 0.4f ).SetPos( -2117, -274 ).SetAlpha( 1 ) ;
		node0.SetAni( csCutInNode.eAni.Right, 2000, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		// This first drift differs from the later ones: it goes to (-219, -117) with 20, rather
		// than to (200, -274) with 30.
		node0.MovePos( -219, -117, 20 ) ;

		// Landy's offsets are (100, 200) for most lines in this scene and (200, 200) for the
		// self-introduction.
		yield return StartCoroutine( coTalk3( "free", "Landy", 100, 200, new string[]{ "Aww, thank you. T.T" } ) );

		// The three chained calls all take 0.2 as their last argument, and the Wait below matches
		// it. This dimmed, zoomed-out state is set up before the slower drift is started.
		node0.AlphaAni( 0.2f, 0.2f ).MovePos( 157, -485, 0.2f ).ScaleAni( 0.3f, 0.3f, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		// The drift is not yielded. The next FunStandEx2 starts right away while it runs.
		node0.MovePos( 530, -485, 30 ) ;

		yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "Judging by the way you move, you're", "not weak.", "Why were you being hunted?" } ) );
		yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );
		yield return StartCoroutine( FunStandEx2( "right", "roll00", 0 ) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "Yes, why?", "She's the S Ranker I've detected." } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "roll00", 200 ) );
		yield return StartCoroutine( FunStandEx2( "right", "eunji00", -200 ) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "What happened?", "Please don't cry and tell us." } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "eunji01", -200 ) );

		// This reverses the dimming chain: scale 0.4, position (-117, -274), alpha 1, each with
		// 0.2. The values are written out again at every turn rather than shared, so changing one
		// state means editing each repetition of it.
		node0.ScaleAni( 0.4f, 0.4f, 0.2f ).MovePos( -117, -274, 0.2f ).AlphaAni( 1, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 200, -274, 30 ) ;

		// Long sentences are split into several elements, and single words such as "Howl" stand as
		// entries of their own.
		yield return StartCoroutine( coTalk3( "free", "Landy", 200, 200, new string[]{ "I'm Landy,", "", "the third daughter of Reverberating", "Howl", "and the Biggest Claw of my tribe.", "I want to be friends with you", "humans...", "because I'm one of you." } ) );

		node0.AlphaAni( 0.2f, 0.2f ).MovePos( 157, -485, 0.2f ).ScaleAni( 0.3f, 0.3f, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 530, -485, 30 ) ;

		yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "You're the Biggest Claw of what?" } ) );
		yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );

		node0.ScaleAni( 0.4f, 0.4f, 0.2f ).MovePos( -117, -274, 0.2f ).AlphaAni( 1, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 200, -274, 30 ) ;

		yield return StartCoroutine( coTalk3( "free", "Landy", 100, 200, new string[]{ "As you can tell...", "I don't look like human or wolf.", "But I believe I'm a human.", "", "I've left my tribe in the home forest", "to find my roots." } ) );

		node0.AlphaAni( 0.2f, 0.2f ).MovePos( 157, -485, 0.2f ).ScaleAni( 0.3f, 0.3f, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 530, -485, 30 ) ;

		yield return StartCoroutine( FunStandEx2( "right", "eunji00", -200 ) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "I see." } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "eunji01", -200 ) );

		node0.ScaleAni( 0.4f, 0.4f, 0.2f ).MovePos( -117, -274, 0.2f ).AlphaAni( 1, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 200, -274, 30 ) ;

		// This is the longest Landy message in the scene, with eleven elements in one coTalk3
		// call.
		yield return StartCoroutine( coTalk3( "free", "Landy", 100, 200, new string[]{ "Those who were after me were", "the first ones I approached,", "and I immediately regretted my", "choice.", "They had strange eyes.", "I could've subdued them if I wanted", "to", "but I didn't want to hurt them.", "I was running", "because I didn't know", "what else to do." } ) );

		node0.AlphaAni( 0.2f, 0.2f ).MovePos( 157, -485, 0.2f ).ScaleAni( 0.3f, 0.3f, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 530, -485, 30 ) ;

		yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "I see. I'm sorry.", "", "I don't know how to explain this, but", "long story short,", "the world of humans is in shambles." } ) );
		yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );

		node0.ScaleAni( 0.4f, 0.4f, 0.2f ).MovePos( -117, -274, 0.2f ).AlphaAni( 1, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 200, -274, 30 ) ;

		yield return StartCoroutine( coTalk3( "free", "Landy", 100, 200, new string[]{ "I've sensed it.", "", "I've been watching", "the cities of humans for a long time." } ) );

		node0.AlphaAni( 0.2f, 0.2f ).MovePos( 157, -485, 0.2f ).ScaleAni( 0.3f, 0.3f, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 530, -485, 30 ) ;

		yield return StartCoroutine( FunStandEx2( "right", "roll00", 0 ) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "Hm, according to my scanning", "results,", "Landy is affected by the alien energy ", "waves,", "and only creatures with high", "intelligence levels", "can acquire new abilities through the", "stimulation of the waves.", "That means Landy's genetic makeup", "is more similar", "to human's than a wolf's." } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "roll00", 200 ) );

		node0.ScaleAni( 0.4f, 0.4f, 0.2f ).MovePos( -117, -274, 0.2f ).AlphaAni( 1, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		// This drift uses 20, not the 30 given to the same move before the earlier Landy lines.
		node0.MovePos( 200, -274, 20 ) ;

		yield return StartCoroutine( coTalk3( "free", "Landy", 100, 200, new string[]{ "I'm confused.", "", "Is that good?" } ) );

		node0.AlphaAni( 0.2f, 0.2f ).MovePos( 157, -485, 0.2f ).ScaleAni( 0.3f, 0.3f, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 530, -485, 30 ) ;

		yield return StartCoroutine( FunStandEx2( "right", "eunji00", -200 ) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "I think so!" } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "eunji01", -200 ) );

		// The fade-out and isRun steps below are the same as in co_act3_9_0.
		yield return StartCoroutine( Wait( 0.5f ) ) ;

		node0.AlphaAni( 0, 0.5f ) ;

		yield return StartCoroutine( Wait( 0.5f ) ) ;

		isRun = false ;
	}

	/// <summary>
	/// Same staging as co_act3_9_0 with Korean text: every position, scale, alpha and wait value is
	/// unchanged. The free talks pass the Korean spelling of Landy as the speaker.
	/// </summary>
	public IEnumerator co_act3_9_0_kr()
	{
		yield return StartCoroutine( Wait( 0.5f ) ) ;

		node0 = FunBG( 0, "scenario_scene09" ).SetDepth( -1000 ).SetScale( 0.5f, 0.5f ).SetPos( 134, 1816 ).SetAlpha( 1 ) ;
		node0.SetAni( csCutInNode.eAni.Down, 1000, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.ScaleAni( 0.3f, 0.3f, 120 ).MovePos( 71, 597, 60 ) ;

		yield return StartCoroutine( coTalk3( "free", "랜디", 0, -400, new string[]{ "으아아앙!", "", "난 그저 친구가 되고 싶었던 것뿐인데", "이 사람들은 나한테 왜 이러는 거야. T.T" } ) );

		node0.AlphaAni( 0.2f, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		yield return StartCoroutine( FunStandEx2( "right", "eunji00", -200 ) ) ;
		// This keeps the empty second element, as the English array does, but the lines are split
		// differently.
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "앗, 저기에요!", "", "사람...?", "같은(?) 것이 쫓기고 있어요!" } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "eunji01", -200 ) ) ;
		yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "은지 양. 그게 무슨 말이에요.", "사람이면 사람이지. 같은 건 뭐에요?" } ) );
		yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );

		node0.AlphaAni( 1, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		yield return StartCoroutine( coTalk3( "free", "랜디", 0, -400, new string[]{ "우왕! 사람이다! T.T" } ) );

		node0.AlphaAni( 0.2f, 0.2f ) ;
		yield return StartCoroutine( Wait( 0.2f ) ) ;

		yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "그래. 우리는 확실히 사람이 맞는데...", "에이 몰라! 일단 귀여우니까 구한다!" } ) );
		yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );
		yield return StartCoroutine( FunStandEx2( "right", "roll00", 0 ) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "나는 사람 아닌데요오?" } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "roll00", 200 ) );
		yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "시끄러!" } ) );
		yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );

		yield return StartCoroutine( Wait( 0.5f ) ) ;

		node0.AlphaAni( 0, 0.5f ) ;

		yield return StartCoroutine( Wait( 0.5f ) ) ;

		isRun = false ;
	}

	/// <summary>
	/// Mirrors co_act3_9_1, including the (200, 200) offsets on the self-introduction and the 20 on
	/// the last drift. Only the arrays and the speaker name differ.
	/// </summary>
	public IEnumerator co_act3_9_1_kr()
	{
		yield return StartCoroutine( Wait( 0.5f ) ) ;

		node0 = FunBG( 0, "scenario_scene09" ).SetDepth( -1000 ).SetScale( 0.4f, 0.4f ).SetPos( -2117, -274 ).SetAlpha( 1 ) ;
		node0.SetAni( csCutInNode.eAni.Right, 2000, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( -219, -117, 20 ) ;

		yield return StartCoroutine( coTalk3( "free", "랜디", 100, 200, new string[]{ "우아. 고마워요. T.T" } ) );

		node0.AlphaAni( 0.2f, 0.2f ).MovePos( 157, -485, 0.2f ).ScaleAni( 0.3f, 0.3f, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 530, -485, 30 ) ;

		yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "움직임을 보아하니 약해 보이지는 않던데,", "왜 쫓기고 있었던 거죠?" } ) );
		yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );
		yield return StartCoroutine( FunStandEx2( "right", "roll00", 0 ) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "그러게? 내가 탐지했던 S급 영웅은", "바로 이 언니야." } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "roll00", 200 ) );
		yield return StartCoroutine( FunStandEx2( "right", "eunji00", -200 ) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "무슨 일이 있었나요?", "울지 말고 말해봐요." } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "eunji01", -200 ) );

		node0.ScaleAni( 0.4f, 0.4f, 0.2f ).MovePos( -117, -274, 0.2f ).AlphaAni( 1, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 200, -274, 30 ) ;

		// This array has six elements where the English self-introduction has eight. coTalk3 takes
		// whatever count each array holds.
		yield return StartCoroutine( coTalk3( "free", "랜디", 200, 200, new string[]{ "나는 랜디.", "", "가장 높이 퍼지는 울음소리.", "부족의 가장 큰 발톱의 셋째 딸.", "그리고 인간의 친구가 되고 싶은...", "'사람'이에요!" } ) );

		node0.AlphaAni( 0.2f, 0.2f ).MovePos( 157, -485, 0.2f ).ScaleAni( 0.3f, 0.3f, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 530, -485, 30 ) ;

		yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "부족의 가장 큰... 뭐요?" } ) );
		yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );

		node0.ScaleAni( 0.4f, 0.4f, 0.2f ).MovePos( -117, -274, 0.2f ).AlphaAni( 1, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 200, -274, 30 ) ;

		yield return StartCoroutine( coTalk3( "free", "랜디", 100, 200, new string[]{ "보시다시피 저는...", "인간도 늑대도 아니에요.", "그렇지만 저는 제가 분명 사람일 거라고", "믿고 있어요!", "그래서 제가 자란 숲의 부족을 떠나", "인간들의 도시를 찾아왔어요." } ) );

		node0.AlphaAni( 0.2f, 0.2f ).MovePos( 157, -485, 0.2f ).ScaleAni( 0.3f, 0.3f, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 530, -485, 30 ) ;

		yield return StartCoroutine( FunStandEx2( "right", "eunji00", -200 ) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "그렇군요." } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "eunji01", -200 ) );

		node0.ScaleAni( 0.4f, 0.4f, 0.2f ).MovePos( -117, -274, 0.2f ).AlphaAni( 1, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 200, -274, 30 ) ;

		yield return StartCoroutine( coTalk3( "free", "랜디", 100, 200, new string[]{ "처음으로 사람들에게 손을 내밀어", "친구가 되고 싶었는데...", "보신 것처럼 눈빛이 이상해진", "사람들이 저를 쫓아 왔어요.", "제압하려면 얼마든지 할 수 있었지만,", "다치게 하고 싶지 않아서...", "어찌할지 모르고 도망치고 있었어요." } ) );

		node0.AlphaAni( 0.2f, 0.2f ).MovePos( 157, -485, 0.2f ).ScaleAni( 0.3f, 0.3f, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 530, -485, 30 ) ;

		yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "그랬군요. 이거 참...", "", "뭐라고 해야 할지 모르겠지만", "지금 인간 세계는 정상이 아니에요." } ) );
		yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );

		node0.ScaleAni( 0.4f, 0.4f, 0.2f ).MovePos( -117, -274, 0.2f ).AlphaAni( 1, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 200, -274, 30 ) ;

		yield return StartCoroutine( coTalk3( "free", "랜디", 100, 200, new string[]{ "네. 사실 어렴풋이 느꼈어요.", "", "사실 꽤 오랫동안 인간들의", "도시를 엿보고 있었거든요." } ) );

		node0.AlphaAni( 0.2f, 0.2f ).MovePos( 157, -485, 0.2f ).ScaleAni( 0.3f, 0.3f, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 530, -485, 30 ) ;

		yield return StartCoroutine( FunStandEx2( "right", "roll00", 0 ) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "흐으음~ 나의 스캔 결과에 따르면", "언니는 분명 외계 파장의 영향을 받았어.", "그리고 외계 파장으로", "능력을 얻을 수 있는 건", "높은 사고력을 가진 존재뿐이야.", "", "랜디 언니는 분명 늑대보다는", "인간에 더 가까워!" } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "roll00", 200 ) );

		node0.ScaleAni( 0.4f, 0.4f, 0.2f ).MovePos( -117, -274, 0.2f ).AlphaAni( 1, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		// This is the same shorter drift of 20 used before Landy's last line in the English scene.
		node0.MovePos( 200, -274, 20 ) ;

		yield return StartCoroutine( coTalk3( "free", "랜디", 100, 200, new string[]{ "무슨 말인지 모르겠어요...", "좋은 뜻인가요?" } ) );

		node0.AlphaAni( 0.2f, 0.2f ).MovePos( 157, -485, 0.2f ).ScaleAni( 0.3f, 0.3f, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.MovePos( 530, -485, 30 ) ;

		yield return StartCoroutine( FunStandEx2( "right", "eunji00", -200 ) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "랜디씨는 인간이 맞는 것 같아요!" } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "eunji01", -200 ) );

		yield return StartCoroutine( Wait( 0.5f ) ) ;

		node0.AlphaAni( 0, 0.5f ) ;

		yield return StartCoroutine( Wait( 0.5f ) ) ;

		// isRun is cleared only after the final 0.5 s Wait, as in every scene here.
		isRun = false ;
	}


	/// <summary>
	/// Thai version of co_act3_9_0, with the same background setup, alpha changes, waits and
	/// portrait arguments. Only the text and the speaker name are changed.
	/// </summary>
	public IEnumerator co_act3_9_0_th()
	{
		yield return StartCoroutine( Wait( 0.5f ) ) ;

		node0 = FunBG( 0, "scenario_scene09" ).SetDepth( -1000 ).SetScale( 0.5f, 0.5f ).SetPos( 134, 1816 ).SetAlpha( 1 ) ;
		node0.SetAni( csCutInNode.eAni.Down, 1000, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		node0.ScaleAni( 0.3f, 0.3f, 120 ).MovePos( 71, 597, 60 ) ;

		yield return StartCoroutine( coTalk3( "free", "แลนดี้", 0, -400, new string[]{ "บู!", "", "ฉันก็แค่อยากมีเพื่อนใหม่ ทำไมคน", "พวกนี้ถึงได้โหดร้ายกันจัง? T.T" } ) );

		node0.AlphaAni( 0.2f, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		yield return StartCoroutine( FunStandEx2( "right", "eunji00", -200 ) ) ;
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "เดี๋ยวนะ นั่นมันคนหรือ...?", "", "ไม่ว่าจะเป็นอะไรก็ตาม", "แต่มันกำลังถูกไล่ล่า!" } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "eunji01", -200 ) ) ;
		yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "อึนจี เธอพูดว่าอะไรนะ?", "นั่นใช่คนหรือเปล่า?" } ) );
		yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );

		node0.AlphaAni( 1, 0.2f ) ;

		yield return StartCoroutine( Wait( 0.2f ) ) ;

		yield return StartCoroutine( coTalk3( "free", "แลนดี้", 0, -400, new string[]{ "ว้าว มนุษย์! T.T" } ) );

		node0.AlphaAni( 0.2f, 0.2f ) ;
		yield return StartCoroutine( Wait( 0.2f ) ) ;

		yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "ใช่ เราเป็นมนุษย์\u00A0เธอเป็นอะไรน่ะ?", "", "เอ้อ ไม่ว่าจะยังไง เธอน่ารักเกินกว่า", "จะตายได้นะ" } ) );
		yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );
		yield return StartCoroutine( FunStandEx2( "right", "roll00", 0 ) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, new string[]{ "ฉันไม่ใช่มนุษย์" } ) );
		yield return StartCoroutine( FunStandEx2( "rightend", "roll00", 200 ) );
		yield return StartCoroutine( FunStandEx2( "left", "ulsiz00", 200 ) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, new string[]{ "ใส่จุกไม้เข้าไปด้วย!" } ) );
		yield return StartCoroutine( FunStandEx2( "leftend", "ulsiz00", 200 ) );

		// This holds 0.5 s after the last end call before the background fade starts.
		yield return StartCoroutine( Wait( 0.5f ) ) ;

		node0.AlphaAni( 0, 0.5f ) ;

		yield return StartCoroutine( Wait( 0.5f ) ) ;

		isRun = false ;
	}
}
