/*
 * Plays one story cutscene as two coroutines, one with Korean dialogue and one with Thai dialogue,
 * which make the same staging calls in the same order with the same numbers. Each moves through
 * three backgrounds in turn, held in the shared fields node0, node1 and node2. Every field is
 * assigned before any later step reads it, and each background slides out and is set to alpha 0
 * before the next one is built. Dialogue runs as a blocking chain: FunStandEx2 shows a sprite on a
 * side, coTalk3 plays the lines there, and a matching "leftend" or "rightend" call removes it. The
 * camera moves are started without waiting, so they keep running under the dialogue. Each
 * coroutine ends by fading the last background and clearing isRun.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class csScenario : MonoBehaviour
{
	/// <summary>
	/// Korean version. Each step is wrapped in yield return StartCoroutine, so no step starts until
	/// the one before it has finished, apart from node animations that are started without a Wait.
	/// </summary>
	public IEnumerator co_act5_10_0_kr()
	{
		// A 0.5 s delay runs before the first background is created.
		yield return StartCoroutine(Wait(0.5f));
		// FunBG returns the node, so the setters can be chained on it. The node is kept in node0
		// because the slide-out and hide steps further down act on this field.
		this.node0 = this.FunBG(0, "scenario_scene11").SetDepth(-1000f).SetScale(0.5f, 0.5f).SetPos(-1416f, 515f).SetAlpha(1f);
		// The 0.2 s Wait after SetAni matches the slide duration, so the slow pan below starts
		// only once the slide-in has finished.
		this.node0.SetAni(csCutInNode.eAni.Right, 1000f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		// This pan is not awaited. Over 60 s the node would shrink from 0.5 to 0.3 and move from
		// (-1416, 515) to (-243, 214). The dialogue runs while it plays, and node0 is slid away as
		// soon as the talk ends, however much of the 60 s has gone by.
		this.node0.ScaleAni(0.3f, 0.3f, 60f).MovePos(-243f, 214f, 60f);
		// Each speech block uses the same three calls: show the sprite on a side, call coTalk3 on
		// that side, then call FunStandEx2 with that side plus "end" and the same sprite name. The
		// exit call must repeat the sprite used on entry.
		yield return StartCoroutine(this.FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"놀랍네요. 정말 은지 씨 예상대로였어요."
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "eunji00", -200f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"사실 반쯤은 재미 삼아 꺼낸 이야기였는데...",
			"프로젝트X는 의외로 허술한 조직인가 봐요."
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "eunji00", -200f));
		// roll00 enters with an offset of 0 and leaves with 200. The other sprites in this scene
		// use the same offset for entering and leaving.
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"흐음. 꼭 그렇지만은 않아!",
			string.Empty,
			"우리는 좌표를 정확하게 알고 있으니",
			"이 벽을 뒤져볼 생각을 했지만,",
			"일반인은 생각도 못 했을껄? 게다가",
			"벽에 숨겨진 장치를 찾을 수 있었던 것도",
			"전부 나의 스캔 기능 덕분이야!",
			"롤의 스캔 기능은 세계 제이이일!!"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(this.FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"인정하고 싶진 않지만 롤이 아니었다면",
			"우리는 절대 알 수 없었을 거에요.",
			"관광 명소 한복판에 이런 시설을",
			"만들 수 있는 대담함과 재력...",
			"절대 만만한 조직은 아닐 겁니다."
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(this.FunStandEx2("left", "saya00", -200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"일단 내려가보죠."
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "saya00", -200f));
		// node0 slides out to the left over 0.2 s. After the matching Wait its alpha is set to 0,
		// so it stays hidden while node1 takes over.
		this.node0.SetAni(csCutInNode.eAni.Left, 1000f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		this.node0.SetAlpha(0f);
		// The second background starts at scale 0.35 and y 2100, then slides in with eAni.Down
		// over the same 0.2 s timing.
		this.node1 = this.FunBG(1, "scenario_scene03").SetDepth(-1000f).SetScale(0.35f, 0.35f).SetPos(0f, 2100f);
		this.node1.SetAni(csCutInNode.eAni.Down, 1000f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		// Unawaited 60 s pan that lowers y from 2100 to 1000, a change of 1100, while the
		// conversation below plays.
		this.node1.MovePos(0f, 1000f, 60f);
		yield return StartCoroutine(this.FunStandEx2("right", "eunji01", -200f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"알카트라즈 때와 거의 유사해요...",
			string.Empty,
			"여기서도 분명 여기서도 분명",
			"끔찍한 실험이 이뤄졌겠죠..."
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "eunji01", -200f));
		yield return StartCoroutine(this.FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"이런 나쁜 놈들...!"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"흠. 일단 이 정도 시설이면,",
			"필요한 재료를 구할 수 있겠는걸!"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "leemong00", 200f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"뭔가 도울 게 있소?"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "leemong00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"오~ 하얀 오빠",
			"여기 이 파이프를 잘라줘용~"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "leemong00", 200f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"그냥 자르면 되는 거요?",
			"그렇다면, 흡...!"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "leemong00", 200f));
		yield return StartCoroutine(this.FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"검으로 쇠파이프를 자르다니?!",
			"괴물이잖아!"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"진언니! 언니는 이쪽을 잘라주세요~"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(this.FunStandEx2("left", "saya00", -200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"아..이렇게?"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "saya00", -200f));
		yield return StartCoroutine(this.FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"...괴물들 사이에서 연약한",
			"제가 버틸 수 있을지 걱정입니다."
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"재료는 대충 모였으니깐! 해볼까?",
			"이야아압! 자라나라, 머리머리!"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		// rockcore is shown through the ordinary left-side block, just before the cut to the third
		// background.
		yield return StartCoroutine(this.FunStandEx2("left", "rockcore", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"키이이잉-"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "rockcore", 200f));
		// node1 leaves upward and is hidden, the same way node0 was at the first cut.
		this.node1.SetAni(csCutInNode.eAni.Up, 1000f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		this.node1.SetAlpha(0f);
		// The third background starts at full scale at (2618, -3732). The first move shifts it by
		// (-1000, +1000) in 0.2 s and is awaited, so it ends at (1618, -2732).
		this.node2 = this.FunBG(2, "scenario_scene12").SetDepth(-1000f).SetScale(1f, 1f).SetPos(2618f, -3732f).SetAlpha(1f);
		this.node2.MovePos(1618f, -2732f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		// Slower 5 s drift to (637, -1512) that also shrinks the scale from 1 to 0.6. It is not
		// awaited, so the talk below appears while the drift is still going.
		this.node2.MovePos(637f, -1512f, 5f).ScaleAni(0.6f, 0.6f, 5f);
		// The call uses the "free" side with its own speaker label and a y offset of -400, where
		// the other coTalk3 calls use "default" and 0, 0. No FunStandEx2 enter or exit is placed
		// around it.
		yield return StartCoroutine(this.coTalk3("free", "락", 0f, -400f, new string[]
		{
			"삐비빗- ADRX-NO.01 가동,",
			string.Empty,
			"좌완 관절 손상률 22%,",
			"하반신 장갑 수리율 71%..."
		}));
		// WaitInput(2f) is the gate between this talk and the fast camera cut below.
		yield return StartCoroutine(WaitInput(2f));
		// Quick 0.2 s jump to (-822, -1685) at scale 0.7, awaited before the slower 5 s drift
		// starts.
		this.node2.MovePos(-822f, -1685f, 0.2f).ScaleAni(0.7f, 0.7f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		this.node2.MovePos(-1087f, -1884f, 5f);
		// The fade starts after 3 s of the 5 s drift and lasts 2 s, so the image reaches alpha 0
		// at the 5 s mark, just as the drift ends.
		yield return StartCoroutine(Wait(3f));
		this.node2.AlphaAni(0f, 2f);
		yield return StartCoroutine(Wait(2f));
		// The node is moved and rescaled while its alpha is 0, so the jump to (-13, 1180) at scale
		// 0.5 cannot be seen.
		this.node2.SetPos(-13f, 1180f).SetScale(0.5f, 0.5f);
		// Fade-in over 2 s while y falls from 1180 to 411 over 10 s. With the 5 s Wait below, the
		// next talk begins about halfway through this move.
		this.node2.AlphaAni(1f, 2f).MovePos(-13f, 411f, 10f);
		yield return StartCoroutine(Wait(5f));
		yield return StartCoroutine(this.coTalk3("free", "락", 0f, -400f, new string[]
		{
			"정상가동 가능. 추가 보수 필요.",
			"삐비빅- 가동개시."
		}));
		// roll00 comes back through the usual enter, talk, exit block once the free-standing talk
		// is over.
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"오빠! 드디어 팔다리가 돌아왔어!"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(this.FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"드디어 락이 본체를 되찾은 건가?",
			"근데 이거 제대로 고친 거 맞아? 롤?"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "ulsiz00", 200f));
		// Within 0.2 s the image moves to (-26, 306), shrinks to 0.4 and dims to alpha 0.2. The 60
		// s slide toward x -1000 that follows is not awaited, so the dim image drifts behind the
		// dialogue that comes next.
		this.node2.MovePos(-26f, 306f, 0.2f).ScaleAni(0.4f, 0.4f, 0.2f).AlphaAni(0.2f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		this.node2.MovePos(-1000f, 306f, 60f);
		// rock00 is a different sprite name from the rockcore used before the cut, so its exit
		// calls must also use rock00.
		yield return StartCoroutine(this.FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"내 동생에게 함부로 말하지 마라."
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "rock00", 200f));
		// ulsiz00 is shown on the right with an offset of -200, and the matching rightend call
		// repeats -200. On the left it uses 200 for both calls.
		yield return StartCoroutine(this.FunStandEx2("right", "ulsiz00", -200f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"으왓. 깜짝이야."
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -200f));
		yield return StartCoroutine(this.FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"흐음...! 완전하지는 않군...",
			string.Empty,
			"그나저나 롤!!",
			"이 위험한 곳에서 대체 뭐하고 있는 거야!"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "rock00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"에휴~ 잔소리!!",
			string.Empty,
			"내가 아니었으면",
			"여전히 쇳덩어리였을 거면서!"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(this.FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"크윽, 그건..."
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "rock00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"얼른 무슨 일이 있었는지나 말해!",
			"다시 고철로 만들어버리기 전에!",
			"이 바보 오빠야!"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(this.FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"너, 너무해... T.T"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "rock00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "ulsiz00", -200f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"...묘하게 동병상련의 마음이",
			"일어나는 이유는 뭐지?"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -200f));
		yield return StartCoroutine(this.FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"아직 기억회로가 전부 복구되지 않았어.",
			"모두 복구하기엔 파츠가 부족해서 무리야.",
			"그 때문에 나도 내 본체가 어떻게",
			"파괴되었는지는 기억나지 않아.",
			"일단 케이지 연구소로 돌아가자.",
			"거기에 가면 고칠 수 있을 거야."
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "rock00", 200f));
		// Short pause after the last exit so the stand is gone before the background fades.
		yield return StartCoroutine(Wait(0.5f));
		// node0 and node1 already have alpha 0, so node2 is the only background faded out here.
		this.node2.AlphaAni(0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		// isRun is cleared only after the 0.5 s fade has had its full Wait, as the last step
		// before the coroutine ends.
		this.isRun = false;
		yield break;
	}

	/// <summary>
	/// Thai version. Every staging call matches the Korean coroutine in order and value, so a
	/// timing or position change made in one must be copied to the other to keep them in step. Only
	/// the dialogue arrays and the free-talk speaker label differ.
	/// </summary>
	public IEnumerator co_act5_10_0_th()
	{
		yield return StartCoroutine(Wait(0.5f));
		this.node0 = this.FunBG(0, "scenario_scene11").SetDepth(-1000f).SetScale(0.5f, 0.5f).SetPos(-1416f, 515f).SetAlpha(1f);
		this.node0.SetAni(csCutInNode.eAni.Right, 1000f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		this.node0.ScaleAni(0.3f, 0.3f, 60f).MovePos(-243f, 214f, 60f);
		yield return StartCoroutine(this.FunStandEx2("left", "ulsiz00", 200f));
		// The number of lines per array differs between the two languages. Here one Korean line
		// becomes two, and coTalk3 is given arrays of whatever length each language needs.
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"เหลือเชื่อจริงๆ! อย่างที่เธอบอกไว้เลย",
			"คุณอึนจี"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "eunji00", -200f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"ฉันไม่รู้ว่านั่นมันคำชมหรือคำล้อเลียนนะ...",
			"โปรเจ็คต์เอ็กซ์ดูจะไร้ระเบียบกว่าที่คิดนะ"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "eunji00", -200f));
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		// This array has nine entries against eight in the Korean block at the same point, with
		// the empty entry kept in the same second position.
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"อืมมม ไม่จำเป็นเสมอไป! ทุกคนเดาว่า",
			string.Empty,
			"มันซ่อนอยู่หลังกำแพง เพราะเรามี",
			"พิกัดบอกตำแหน่ง แต่กลับไม่มีใคร",
			"หาเจอเลย",
			"นอกจากนี้ เรายังเจอกับอุปกรณ์",
			"ที่ซ่อนอยู่ด้วยการใช้ทักษะ",
			"การสแกนของฉัน! ",
			"ทักษะของโรลล์เจ๋งที่สุด!!!"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(this.FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"ฉันก็ไม่อยากจะยอมรับนะ แต่มันก็จริง",
			"ถ้าโรลล์ไม่ใช้เครื่องสแกน เราคงไม่รู้",
			"วิธีเปิดกำแพงนี่ออก",
			"พวกนั้นสร้างโรงงานอยู่ใจกลาง",
			"สถานที่ท่องเที่ยวแบบนี้",
			"นับถือความกล้าของพวกนั้นเลย…",
			"แล้วพวกนั้นต้องรวยมากด้วย…",
			"องค์กรนี้คงไม่ใช่เรื่องเล่นๆ แล้ว"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(this.FunStandEx2("left", "saya00", -200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"ลงไปข้างล่างกันเถอะ"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "saya00", -200f));
		this.node0.SetAni(csCutInNode.eAni.Left, 1000f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		this.node0.SetAlpha(0f);
		this.node1 = this.FunBG(1, "scenario_scene03").SetDepth(-1000f).SetScale(0.35f, 0.35f).SetPos(0f, 2100f);
		this.node1.SetAni(csCutInNode.eAni.Down, 1000f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		this.node1.MovePos(0f, 1000f, 60f);
		yield return StartCoroutine(this.FunStandEx2("right", "eunji01", -200f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"ที่นี่ดูคล้ายกับที่อัลคาแทรซนะ...",
			string.Empty,
			"ฉันมั่นใจว่ามีการทดลองที่ไม่ดีเกิดขึ้น",
			"ที่นี่แน่ๆ"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "eunji01", -200f));
		yield return StartCoroutine(this.FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"ไอ้พวกบ้านั่น...!"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"อืมมม ที่นี่ค่อนข้างใหญ่นะ ฉันมั่นใจว่า",
			"เราน่าจะรวบรวมวัตถุดิบที่ต้องการได้!!"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "leemong00", 200f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"เจ้าต้องการความช่วยเหลือไหม?"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "leemong00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"โอ้~\u00A0หมง! ตัดท่อนี้ให้ฉันทีสิ"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "leemong00", 200f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"แค่นั้นเหรอ? ก็ได้ ย๊ากกกก!"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "leemong00", 200f));
		yield return StartCoroutine(this.FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"นี่นายตัดท่อเหล็กด้วยดาบเหรอ?!",
			"นายมันปิศาจชัดๆ!"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"ซาย่า! ตัดตรงนี้ให้ด้วยสิ~"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(this.FunStandEx2("left", "saya00", -200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"...แบบนี้เหรอ?"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "saya00", -200f));
		yield return StartCoroutine(this.FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"...ฉันจะรอดชีวิตท่ามกลางปิศาจ",
			"พวกนี้ได้ยังไงเนี่ย?"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "ulsiz00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"เอาล่ะ! ทีนี้เราก็มีวัตถุดิบเพียงพอแล้ว!",
			"มาลุยกันเถอะ! ทำงานได้แล้ว...!!"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(this.FunStandEx2("left", "rockcore", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"*ครึ่ก*"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "rockcore", 200f));
		this.node1.SetAni(csCutInNode.eAni.Up, 1000f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		this.node1.SetAlpha(0f);
		// Same third-background entry as the Korean version: it starts at (2618, -3732) and moves
		// by (-1000, +1000) in an awaited 0.2 s.
		this.node2 = this.FunBG(2, "scenario_scene12").SetDepth(-1000f).SetScale(1f, 1f).SetPos(2618f, -3732f).SetAlpha(1f);
		this.node2.MovePos(1618f, -2732f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		this.node2.MovePos(637f, -1512f, 5f).ScaleAni(0.6f, 0.6f, 5f);
		// The speaker label here differs from the Korean one, and this array has no empty entry,
		// while the Korean call at the same point has one as its second element.
		yield return StartCoroutine(this.coTalk3("free", "ร๊อค", 0f, -400f, new string[]
		{
			"บี๊บ บี๊บ - ปฏิบัติการ ADRX-หมายเลข 1,",
			"บาดแผลข้อต่อที่มือซ้าย 22%,",
			"ซ่อมแซมเกราะส่วนล่าง 71%..."
		}));
		// The same WaitInput(2f) gate as in the Korean version sits before the fast camera cut.
		yield return StartCoroutine(WaitInput(2f));
		this.node2.MovePos(-822f, -1685f, 0.2f).ScaleAni(0.7f, 0.7f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		this.node2.MovePos(-1087f, -1884f, 5f);
		yield return StartCoroutine(Wait(3f));
		// Same timing as the Korean version: a 2 s fade starting after 3 s of the 5 s drift, so
		// both end together.
		this.node2.AlphaAni(0f, 2f);
		yield return StartCoroutine(Wait(2f));
		// Reposition while invisible, then a 2 s fade-in during a 10 s move, with dialogue
		// starting after 5 s, as in the Korean version.
		this.node2.SetPos(-13f, 1180f).SetScale(0.5f, 0.5f);
		this.node2.AlphaAni(1f, 2f).MovePos(-13f, 411f, 10f);
		yield return StartCoroutine(Wait(5f));
		// This closing free talk has three lines here, against two in the Korean version.
		yield return StartCoroutine(this.coTalk3("free", "ร๊อค", 0f, -400f, new string[]
		{
			"ปฏิบัติการปกติ ต้องการการซ่อมแซม",
			"เพิ่มเติม",
			"บี๊บ-!-เริ่มปฏิบัติการ"
		}));
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"ร๊อค! ในที่สุด เธอก็มีแขนกับขาแล้ว!"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(this.FunStandEx2("left", "ulsiz00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"งั้นตัวจริงร๊อคก็เป็นแบบนี้สินะ?",
			string.Empty,
			"แต่ว่านะ โรลล์ เธอแน่ใจเหรอว่า",
			"เราซ่อมเขาจนหายแล้วน่ะ?"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "ulsiz00", 200f));
		// Same dim-and-shrink to alpha 0.2 and scale 0.4, followed by the unawaited 60 s slide
		// toward x -1000.
		this.node2.MovePos(-26f, 306f, 0.2f).ScaleAni(0.4f, 0.4f, 0.2f).AlphaAni(0.2f, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		this.node2.MovePos(-1000f, 306f, 60f);
		yield return StartCoroutine(this.FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"ห้ามพูดกับน้องสาวของฉันห้วนๆ",
			"แบบนั้นนะ"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "rock00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "ulsiz00", -200f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"โว้ว น่ากลัวจริงๆ!"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -200f));
		yield return StartCoroutine(this.FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"ฮึ่ม...! มันยังไม่ค่อยสมบูรณ์เท่าไหร่...",
			"แต่ว่านะ โรลล์!!",
			"เธอมาทำอะไรในที่อันตรายแบบนี้!"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "rock00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"เฮ้อ~ ได้เวลาบ่นแล้วสินะ~",
			string.Empty,
			"ถ้าไม่ใช่เพราะฉัน",
			"นายก็ยังเป็นแค่เศษเหล็กอยู่นะ!"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(this.FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"เอ่อ นั่นมัน...\u00A0มัน..."
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "rock00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "roll00", 0f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"บอกฉันมาสิว่าเกิดอะไรขึ้น!",
			"ก่อนที่ฉันจะเปลี่ยนนายให้กลับเป็น",
			"เศษเหล็กอีกรอบ!ไอ้หุ่นกระป๋อง!!"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "roll00", 200f));
		yield return StartCoroutine(this.FunStandEx2("left", "rock00", 200f));
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"ใจร้ายจริงๆ..."
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "rock00", 200f));
		yield return StartCoroutine(this.FunStandEx2("right", "ulsiz00", -200f));
		yield return StartCoroutine(this.coTalk3("right", "default", 0f, 0f, new string[]
		{
			"ทำไมอยู่ๆ ฉันถึงสงสารนายขึ้นมาเนี่ย...?"
		}));
		yield return StartCoroutine(this.FunStandEx2("rightend", "ulsiz00", -200f));
		yield return StartCoroutine(this.FunStandEx2("left", "rock00", 200f));
		// Eight entries with an empty second entry, where the Korean version of this block has six
		// lines and no empty entry.
		yield return StartCoroutine(this.coTalk3("left", "default", 0f, 0f, new string[]
		{
			"ฉันยังไม่ได้กู้ระบบความจำกลับมาครบ",
			string.Empty,
			"ฉันคงกู้มันกลับมาไม่ได้จนกว่าจะมีอะไหล่",
			"ฉันจำไม่ได้ว่าเกิดอะไรขึ้นกันแน่",
			"เพราะความจำของฉันเสียหาย...",
			"ยังไงก็เถอะ เข้าไปในห้องทดลอง",
			"ของด็อกเตอร์เคจกันเถอะ",
			"ฉันน่าจะซ่อมตัวเองที่นั่นได้"
		}));
		yield return StartCoroutine(this.FunStandEx2("leftend", "rock00", 200f));
		// Same ending as the Korean version: a 0.5 s pause, a 0.5 s fade of node2, a matching
		// Wait, then isRun is cleared.
		yield return StartCoroutine(Wait(0.5f));
		this.node2.AlphaAni(0f, 0.5f);
		yield return StartCoroutine(Wait(0.5f));
		this.isRun = false;
		yield break;
	}
}
