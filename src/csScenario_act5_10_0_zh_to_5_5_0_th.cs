/*
 * Scripted story scenes run as coroutines on the partial csScenario class. Each scene builds a
 * background cut-in with FunBG and chained setters, and animates it with SetAni, MovePos, ScaleAni
 * and AlphaAni. Between those moves it runs dialogue in which each speaker enters with
 * FunStandEx2, speaks through coTalk3 and leaves with a matching "…end" FunStandEx2 call. Every
 * step is yielded, so speeches play strictly in order, while background animations are started
 * without being awaited and keep running under the talk. The scenes share the node0, node1 and
 * node2 fields and clear isRun as their last step; the three act 5_5_0 methods stage one scene
 * with identical numbers and differ only in the text.
 */
using UnityEngine;
using System.Collections;

public partial class csScenario : MonoBehaviour {

//각 상황에 따른 씬 및 대사
	public IEnumerator co_act5_10_0_zh() {
		// A half-second pause before the first background is built; the same Wait(0.5f) opens each
		// scene in this file.
		yield return StartCoroutine(Wait(0.5f));
		// node0 is created at depth -1000, the depth every background here uses, and the setters
		// are chained on the returned node so one statement creates and frames it: scale 0.5 at
		// (-1416, 515) is the starting framing for the slow pan below.
		node0 = FunBG(0, "scenario_scene11").SetDepth(-1000f).SetScale(0.5f, 0.5f).SetPos(-1416f, 515f).SetAlpha(1f);
		// The 0.2 passed to SetAni matches the Wait(0.2f) that follows, so the next move is issued
		// only once the entry animation has had its time.
		node0.SetAni(csCutInNode.eAni.Right, 1000f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		// Both the scale from 0.5 to 0.3 and the move to (-243, 214) get a duration of 60, far
		// longer than the other timings in this block, so the pan keeps drifting under all the
		// dialogue that follows; nothing waits for it to end.
		node0.ScaleAni(0.3f, 0.3f, 60f).MovePos(-243f, 214f, 60f);

		// Each speech is three yields: FunStandEx2 with a side name, coTalk3 with the lines, and
		// FunStandEx2 with that side plus "end" and the same portrait name. When reordering or
		// deleting dialogue, move or remove the whole group of three, not the coTalk3 call alone.
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"如此神奇！ 这正如你所期望的，恩知小姐。"}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));

		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"我不知道这是一个赞扬还是一个笑话...", "", "这个项目X似乎比我想象的更加乱糟糟 。"}));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200f));

		// roll00 enters with an offset of 0 but leaves with 200, a pairing that recurs for roll00
		// and landy00 throughout, so one speaker's entry and exit offsets need not be equal.
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"嗯，这并不是必需的！ ", "", "所有人猜测",
				"它被藏在墙里面，",
				"因为我们有坐标，",
				"但是没有其他人能够用肉眼发现它。",
				"另外，由于我的扫描技能，",
				"我们已经找到了隐藏的装置。",
				" 罗尔的技能是最好的！！！"}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200f));
		
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"好吧，我确实不想承认，",
				"但这话很正确。",
				"如果罗尔没有使用她的扫描器，",
				"我们甚至不知道如何打开这面墙。",
				"他们能够在旅游景点中间建造这个工厂。",
				"",
				"我羡慕他们的胆量...",
				"而且他们一定很有钱...",
				"这个组织肯定不容易对付。"}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"我们下去吧。"}));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200f));

		// Exit mirrors entry: SetAni with eAni.Left, the matching 0.2 wait, and only then
		// SetAlpha(0f), so the background is hidden after the exit animation has run rather than
		// at its start.
		node0.SetAni(csCutInNode.eAni.Left, 1000f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.SetAlpha(0f);





		// The second background uses slot 1 and the node1 field, so node0 is left as it is. It
		// starts at (0, 2100) with scale 0.35, enters with eAni.Down, and after the 0.2 wait
		// drifts to (0, 1000) over 60 while the talk runs.
		node1 = FunBG(1, "scenario_scene03").SetDepth(-1000f).SetScale(0.35f, 0.35f).SetPos(0f, 2100f);
		node1.SetAni(csCutInNode.eAni.Down, 1000f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node1.MovePos(0f, 1000f, 60f);

		yield return StartCoroutine(FunStandEx2("right", "eunji01", -200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"这个地方和恶魔岛的一样...。", "", "我确定这里肯定进行了大量可怕的实验。", ""}));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"那些傻瓜...！"}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));

		yield return StartCoroutine(FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"嗯。 这个地方相当大。", "", "我确定我们能够收集到我们需要的材料。"}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200f));
		// Speakers follow each other directly: one speaker's end call and the next speaker's entry
		// call are consecutive yields with no Wait between them.
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"你需要帮忙吗？"}));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200f));

		yield return StartCoroutine(FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"噢~蒙！", " 请帮我切断这根管。"}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"就这样? ", "非常好，哼哼！！"}));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"你用剑切断了铁管？", " 你是怪物！"}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"萨亚！ 请把这也切断~"}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"...像这样？"}));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200f));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"...我能在这些怪物中幸存下来吗？"}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));

		yield return StartCoroutine(FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"好的！ 现在我们拥有足够的材料了！ ", "", "我们放手一搏吧！ 开工...！"}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200f));

		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"*劈啪*"}));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200f));






		// node1 leaves with eAni.Up and is hidden after the 0.2 wait, the same exit pattern as
		// node0, before node2 is built.
		node1.SetAni(csCutInNode.eAni.Up, 1000f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node1.SetAlpha(0f);

		// node2 is built at full scale at (2618, -3732) and pushed 1000 units on each axis to
		// (1618, -2732) in 0.2, which serves as its entry here instead of SetAni. After the
		// matching wait, a 5-unit move and a scale to 0.6 begin and carry on during the talk
		// below.
		node2 = FunBG(2, "scenario_scene12").SetDepth(-1000f).SetScale(1f, 1f).SetPos(2618f, -3732f).SetAlpha(1f);
		node2.MovePos(1618f, -2732f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node2.MovePos(637f, -1512f, 5f).ScaleAni(0.6f, 0.6f, 5f);


		// This call uses the "free" side with a speaker name string and a vertical offset of -400,
		// and it is not wrapped in a FunStandEx2 pair. Together with the later "free" call, these
		// are the only coTalk3 calls in the file with non-zero offsets.
		yield return StartCoroutine(coTalk3("free", "罗克", 0f, -400f, new string[]{"嘟嘟，嘟嘟——运行ADRX-NO.01，", "左手关节损伤22%，", "下肢盔甲修复71%..."}));
		// WaitInput(2f) is yielded before the background moves again, so the next pan does not
		// start until that coroutine finishes.
		yield return StartCoroutine(WaitInput(2f));

		node2.MovePos(-822f, -1685f, 0.2f).ScaleAni(0.7f, 0.7f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		// Timing trace: this 5-unit move starts here, Wait(3f) lets 3 of it pass, the 2-unit fade
		// then starts, and Wait(2f) lets 2 more pass. Read in the same units, the move and the
		// fade therefore both end at 5, just before the node is repositioned.
		node2.MovePos(-1087f, -1884f, 5f);

		yield return StartCoroutine(Wait(3f));

		node2.AlphaAni(0f, 2f);

		yield return StartCoroutine(Wait(2f));
		// SetPos and SetScale run while alpha is at 0 from the fade above, so the jump to (-13,
		// 1180) at scale 0.5 happens out of view. The fade back to 1 over 2 and a 10-unit move to
		// (-13, 411) then start together.
		node2.SetPos(-13f, 1180f).SetScale(0.5f, 0.5f);
		node2.AlphaAni(1f, 2f).MovePos(-13f, 411f, 10f);

		// Wait(5f) returns with the 10-unit move only half done, so the next lines play while the
		// background is still sliding.
		yield return StartCoroutine(Wait(5f));


		yield return StartCoroutine(coTalk3("free", "罗克", 0f, -400f, new string[]{"普通操作。 需要额外修理。", "嘟嘟——操作开始。"}));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"罗克！ 你终于获得了手臂和腿！"}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"这就是罗克真实的样子？ ", "", "但是，罗尔，你确定他被好好修复了吗？"}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));

		// Three 0.2 animations run together: a move to (-26, 306), a scale to 0.4 and a fade to
		// alpha 0.2, which leaves the background dimmed rather than hidden while the following
		// portraits speak. After the wait, a 60-unit drift to x -1000 starts.
		node2.MovePos(-26f, 306f, 0.2f).ScaleAni(0.4f, 0.4f, 0.2f).AlphaAni(0.2f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node2.MovePos(-1000f, 306f, 60f);
		yield return StartCoroutine(FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"你竟敢跟我妹妹鲁莽地说话。"}));
		yield return StartCoroutine(FunStandEx2("leftend", "rock00", 200f));

		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"哇。 太吓人了！"}));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200f));
		yield return StartCoroutine(FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"嗯..！还没完成...", "罗尔，顺便说下！", "你在世界上这么个危险的地方做什么！"}));
		yield return StartCoroutine(FunStandEx2("leftend", "rock00", 200f));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"叹气~唠叨的人来了〜", "", "如果不是因为我，", "你仍然是一个无用的胖子！"}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200f));

		yield return StartCoroutine(FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"呜，啊..\u00A0那是..."}));
		yield return StartCoroutine(FunStandEx2("leftend", "rock00", 200f));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"告诉我发生了什么！", "在我把你变回废金属之前！！ ", "傀儡！！"}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200f));

		yield return StartCoroutine(FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"所以说..."}));
		yield return StartCoroutine(FunStandEx2("leftend", "rock00", 200f));
		yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"为什么我突然这么同情你...？"}));
		yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"我还没有恢复我所有的记忆电路。",
			"",
			"我不能完全恢复直到我拥有更多的零件。",
			"",
			"我不记得到底发生了什么，",
			"因为我的记忆受损了...",
			"无论如何，",
			"让我们进入凯奇博士的实验室。 ",
			"我们也许能够在那里修复我。"}));
		yield return StartCoroutine(FunStandEx2("leftend", "rock00", 200f));

		// Closing sequence: a 0.5 pause, a 0.5 fade of node2 to alpha 0, and a second 0.5 wait, so
		// the fade has had its full time before the flag is cleared.
		yield return StartCoroutine(Wait(0.5f));
		node2.AlphaAni(0f, 0.5f);

		yield return StartCoroutine(Wait(0.5f));
		// isRun is cleared only as the final statement, so code reading it sees this scene as
		// running through the whole sequence above, including the last fade.
		isRun = false;
	}


	/// <summary>
	/// Staging for this scene: node0 starts at (402, -2174) with scale 0.5, enters with eAni.Up,
	/// then pans to (-135, -771) while scaling to 0.4 over 60. The Korean and Thai methods below
	/// repeat these numbers, offsets and speaker order exactly, so a staging change here must be
	/// copied to both to keep the versions in step.
	/// </summary>
	public IEnumerator co_act5_5_0() {
		yield return StartCoroutine(Wait(0.5f));
		node0 = FunBG(0, "scenario_scene11").SetDepth(-1000f).SetScale(0.5f, 0.5f).SetPos(402f, -2174f).SetAlpha(1f);
		node0.SetAni(csCutInNode.eAni.Up, 1000f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-135f, -771f, 60f).ScaleAni(0.4f, 0.4f, 60f);

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"This place looks too quaint", "to be a secret lab."}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"But it matches Papa's coordinates.!"}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200f));

		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200f));
		// Both entries here are wrapped in a bracketed tag prefix and a [-] suffix that go to
		// coTalk3 as part of the string; the Korean and Thai versions of this speech carry no such
		// tags.
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"[0c35ff]*Beep* Searching coordinates...[-]",
				"[0c35ff]Destination is near.[-]"}));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200f));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"Oh, gods! The Japs have built", "themselves big castles!",
				"The world has changed a lot."}));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"The Japs?", "You can't say that—that's,", "like, a racist insult."}));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200f));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"Lady Zin...", "How could you be so cold to me?", "*Sad*"}));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200f));

		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"I like watching these two. Ho ho."}));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"By the way, how could Project X", "hide its lab", "inside this old castle?"}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));

		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200f));
		// This speech has nine entries, while the Korean version has six and the Thai one seven.
		// The versions stay aligned speech by speech, not entry by entry, so a translation change
		// only needs to edit this one array.
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"Maybe there's",
				"a secret passageway.",
				"Or since this castle is open to", "tourists,",
				"it could've been the perfect place to",
				"hide secrets out in the open.",
				"That is, the researchers could've", "come and", "go freely without rousing suspicion."}));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"Hm, that makes sense.", "Let's move to those coordinates first."}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));

		yield return StartCoroutine(FunStandEx2("right", "landy00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"Look at this gigantic building!", "It's so cool!"}));
		yield return StartCoroutine(FunStandEx2("rightend", "landy00", 200f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"We're not here to have fun."}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));

		// Same closing as the other scenes: node0 fades over 0.5 between two 0.5 waits, then isRun
		// is cleared.
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
	}



	/// <summary>
	/// Korean text for the same scene; the background setup, every FunStandEx2 side, portrait and
	/// offset, and the closing fade match the method above value for value.
	/// </summary>
	public IEnumerator co_act5_5_0_kr() {
		yield return StartCoroutine(Wait(0.5f));
		node0 = FunBG(0, "scenario_scene11").SetDepth(-1000f).SetScale(0.5f, 0.5f).SetPos(402f, -2174f).SetAlpha(1f);
		node0.SetAni(csCutInNode.eAni.Up, 1000f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-135f, -771f, 60f).ScaleAni(0.4f, 0.4f, 60f);

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"연구소라기엔 시설이 너무 고풍스러운데."}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"아빠가 알려준 좌표는 이 근처가 맞아!"}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200f));

		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"삐빕- 좌표 탐색 중. 목표지점 근처."}));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200f));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"허! 왜놈들 성이 이렇게 크다니.", "세상이 많이 변하긴 변했군."}));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"왜놈이라니.", "요즘 그런 말 쓰면 안 돼요."}));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200f));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"진 낭자...어찌 나에게..", "그리 차가운 말투를...(몽무룩)"}));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200f));

		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"이 두 사람 묘하게 재밌네요. 헤헷."}));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"근데 프로젝트 X의 연구 시설이 어떻게", "이런 오래된 성에 있을 수 있는 거지?"}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));

		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"성 내부에 비밀 통로 같은 곳이", "있는 거 아닐까요?",
				"어쩌면 사람들이 많이 찾는 이런 곳이", "오히려 비밀을 숨기기에 좋을지 몰라요.",
				"연구소 사람들이 의심받지 않고", "자유롭게 출입할 수 있고요."}));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"흠. 그럴 수도 있겠네요.", "일단 정확한 좌표 지점으로 가죠!"}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));

		yield return StartCoroutine(FunStandEx2("right", "landy00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"와! 커다란 건물이라니.. 신기해요!"}));
		yield return StartCoroutine(FunStandEx2("rightend", "landy00", 200f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"우린 놀러 온 게 아니랍니다..."}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));

		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
	}



	/// <summary>
	/// Thai text for the same scene, with staging, speaker order and offsets identical to the
	/// English and Korean methods; only the string arrays differ.
	/// </summary>
	public IEnumerator co_act5_5_0_th() {
		yield return StartCoroutine(Wait(0.5f));
		node0 = FunBG(0, "scenario_scene11").SetDepth(-1000f).SetScale(0.5f, 0.5f).SetPos(402f, -2174f).SetAlpha(1f);
		node0.SetAni(csCutInNode.eAni.Up, 1000f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-135f, -771f, 60f).ScaleAni(0.4f, 0.4f, 60f);

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"ที่นี่ดูประหลาดเกินกว่าจะเป็น", "ห้องทดลองลับนะ"}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"แต่มันตรงกับพิกัดที่พ่อระบุนะ!"}));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200f));

		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"บี๊บ*กำลังค้นหาพิกัด...จุดหมาย", "อยู่ในบริเวณใกล้เคียง"}));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200f));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"โอ้ พระเจ้า!\u00A0พวกยุ่นสร้างปราสาท", "ซะใหญ่โตเลย! โลกเปลี่ยนไปมากจริงๆ"}));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200f));

		yield return StartCoroutine(FunStandEx2("left", "saya00", -200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"ยุ่น? เธอพูดแบบนั้นไม่ได้นะ", "มันเป็นการดูถูกทางเชื้อชาติ"}));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200f));
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"แม่นางซิน...ทำไมท่านถึงเย็นชา", "กับข้าเยี่ยงนี้? *เสียใจ*"}));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200f));

		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"ฉันชอบดูสองคนนี้\u00A0โฮะโฮะ"}));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"ยังไงก็ตาม โปรเจ็คต์เอ็กซ์ซ่อน", "ห้องทดลองไว้ในปราสาทเก่าๆ", "ได้ยังไง?"}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));

		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"บางทีอาจจะมีทางลับอยู่", "หรือเพราะปราสาทนี้เปิดต้อนรับให้",
				"นักท่องเที่ยวเข้าชมได้",
				"นี่อาจจะเป็นสถานที่ซ่อนห้องทดลอง", "ที่ดีที่สุดก็ได้",
				"เพราะนักวิจัยจะสามารถเข้าออกได้", "โดยไม่มีคนสงสัย"}));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"อืม ก็มีเหตุผลอยู่นะ ไปตามพิกัด", "กันก่อนเลยละกัน"}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));

		yield return StartCoroutine(FunStandEx2("right", "landy00", 0f));
		yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, new string[]{"ดูตึกขนาดใหญ่นั่นสิ! เจ๋งไปเลย!"}));
		yield return StartCoroutine(FunStandEx2("rightend", "landy00", 200f));

		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, new string[]{"เราไม่ได้มาสนุกกันนะ"}));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200f));

		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
	}
}
