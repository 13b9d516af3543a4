/*
 * Three coroutines script cutscenes on a shared background node. Each one builds the background
 * with FunBG, keeps it in node0, and then interleaves position, scale and alpha animations on that
 * node with portrait calls (FunStandEx2) and dialogue boxes (coTalk3). Every portrait, talk and
 * wait step is started with StartCoroutine and yielded, so it finishes before the next line runs,
 * and the scene plays strictly in source order. Two coroutines carry Thai text and one carries
 * Chinese. Each ends by fading node0 to zero alpha, waiting, and clearing isRun.
 */
using UnityEngine;
using System.Collections;

public partial class csScenario : MonoBehaviour {
		
	/// <summary>
	/// Plays a scene with Thai dialogue. The background enters with the Up animation, moves and
	/// scales during a fixed wait and a WaitInput, and is then dimmed to 0.2 alpha while a portrait
	/// speaker talks. It is restored to full alpha before each line from a "free" speaker, who gets
	/// no FunStandEx2 portrait.
	/// </summary>
	public IEnumerator co_act1_10_0_th(){
			// node0 must be assigned here, because every later animation call in this coroutine
			// and the closing fade act on that field. The chained setters fix the pose before the
			// entrance animation: depth -1000, scale 0.35 and position (0,-1900).
			node0 = FunBG(0,"scenario_scene04").SetDepth(-1000).SetScale(0.35f,0.35f).SetPos(0,-1900);
			node0.SetAni(csCutInNode.eAni.Up,1000,0.21f);
			// The 0.21 wait equals the third argument of the SetAni call above, so the next move
			// is not issued until that span has passed.
			yield return StartCoroutine(Wait(0.21f));
			// These calls are not yielded, so the move to (0,-1000) and the scale to 0.45 start
			// and run alongside the waits that follow.
			node0.MovePos(0,-1000,30).ScaleAni(0.45f,0.45f,30);
			yield return StartCoroutine(Wait(1f));
			// Runs only after the fixed one-second wait above has completed, because both calls
			// are yielded in sequence.
			yield return StartCoroutine(WaitInput(2f)); 
			// Dims the background before the first portrait appears. The same dim to 0.2 and
			// restore to 1 pairing brackets portrait and free speakers through the rest of the
			// scene.
			node0.AlphaAni(0.2f,0.2f);
		// FunStandEx2 is called with "left" and a portrait name before a talk, and with "leftend"
		// and the same name after it. The right side uses "right" and "rightend" the same way. The
		// last argument (200, -200 or -100 in this file) is passed through as given.
		yield return StartCoroutine(FunStandEx2("left","roll00",200));
		yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"ทุกคน!\u00A0ตรงนี้!",
			"ฉันจับสัญญาณของร๊อคได้จากข้างหน้านี่"}));
		yield return StartCoroutine(FunStandEx2("leftend","roll00",200));
		yield return StartCoroutine(FunStandEx2("right","ulsiz00",200));
		yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"โอเค ไปช่วยเขาแล้วรีบเผ่นออกจากที่นี่กันเถอะ",
			"",
			"ที่นี่มันทำให้ฉันขนลุก"}));
		yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",-100));	
			// Three animations start together: a move to (-1195,2111), a scale to 0.6 and an alpha
			// back to 1. The following Wait(0.35f) equals the scale's third argument. The next
			// MovePos then shifts y by 100, with 30 as its third argument.
			node0.MovePos(-1195,2111,0.5f).ScaleAni(0.6f,0.6f,0.35f).AlphaAni(1,0.2f);
			yield return StartCoroutine(Wait(0.35f));
			node0.MovePos(-1195,2011,30);
		// A free line runs with node0 at full alpha, because no portrait is shown for it.
		yield return StartCoroutine(coTalk3("free","แมทธิว",0,0,new string[]{"*หึหึ*",
			"สัมผัสดีนี่นา"}));
			node0.AlphaAni(0.2f,0.21f);
		yield return StartCoroutine(FunStandEx2("left","eunji01",-200));
		// A trailing comma inside a C# array initializer adds no element, so this array holds one
		// string.
		yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"*สะดุ้ง*ส-เสียงนี้มัน! T.T",}));
			node0.AlphaAni(1,0.21f);
		yield return StartCoroutine(FunStandEx2("leftend","eunji01",-200));
		yield return StartCoroutine(coTalk3("free","แมทธิว",0,0,new string[]{"ฮ่าฮ่าฮ่า!\u00A0ใช่แล้ว ฉันเอง! ที่รัก ฉันกลับมาแล้ว!",
			"",
			"แมทธิวมาถึงบ้านแล้ว!"}));
			node0.MovePos(-1355,1391,0.21f);
			yield return StartCoroutine(Wait(0.21f));
			node0.MovePos(-1255,1391,30);
		yield return StartCoroutine(coTalk3("free","เจคอบ",0,0,new string[]{"*เฮ้อ*",
			"ไม่ตลกเลย ไอ้แก่ประหลาด"}));
			node0.MovePos(-1195,2111,0.35f);
			yield return StartCoroutine(Wait(0.35f));
			node0.MovePos(-1195,2011,30);
		yield return StartCoroutine(coTalk3("free","แมทธิว",0,0,new string[]{"ฉันไม่ได้แก่นะ!\u00A0*กัดฟัน*"}));
			node0.AlphaAni(0.2f,0.21f);
		yield return StartCoroutine(FunStandEx2("right","ulsiz00",-200));		
		yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"อ้อ ดีใจที่ได้เจอนะ เจ้าพวกบ้า!",
			"",
			"ถึงเวลาที่พวกแกต้องชดใช้ในสิ่งที่ทำกับคุณผู้หญิงอึนจีแล้ว",
			""}));
		yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",-200));
		yield return StartCoroutine(FunStandEx2("left","eunji01",-200));
		yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"ได้โปรด อย่าให้พวกนั้นเอาตัวฉันไปอีกเลย...",
			"",
			"*สะอื้น* T.T"}));
		yield return StartCoroutine(FunStandEx2("leftend","eunji01",-200));
		yield return StartCoroutine(FunStandEx2("right","ulsiz00",-200));
		yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"ไม่ต้องห่วง คณผู้หญิงอึนจี ฉันจะปกป้องเธอเอง",
			"",
			"ไอ้พวกบ้า!\u00A0พวกแกทำให้คุณอึนจีกลัว",
			"ไสหัวไปจากที่นี่เลย!\u00A0ชิ่ว!"}));		
		yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",-200));
		yield return StartCoroutine(FunStandEx2("left","roll00",-200));
		yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"แต่นายเพิ่งบอกไปว่า ดีใจที่ได้เจอ",
			"ให้ตายสิ เลือกซักอย่างเถอะ"}));
		yield return StartCoroutine(FunStandEx2("leftend","roll00",-200));
			// Restores alpha, moves to (50,0) and scales to 0.45, all with 0.21 as their last
			// argument. The Wait(0.21f) lets that span pass before the scale to 0.35 with 30 is
			// started.
			node0.AlphaAni(1f,0.21f).MovePos(50,0,0.21f).ScaleAni(0.45f,0.45f,0.21f);
			yield return StartCoroutine(Wait(0.21f));
			node0.ScaleAni(0.35f,0.35f,30);
			yield return StartCoroutine(WaitInput(3f)); 
			node0.AlphaAni(0.2f,0.2f);
		yield return StartCoroutine(FunStandEx2("left","rockcore",200));
		// The text is wrapped in a bracketed six-hex-digit opening tag and a [-] closing tag. The
		// rockcore lines in this file use the same pair, so an edit to them should keep both tags.
		yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"[0c35ff]*บี๊บ*[-]",}));
		yield return StartCoroutine(FunStandEx2("leftend","rockcore",200));
		yield return StartCoroutine(FunStandEx2("left","roll00",200));
		yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"...!\u00A0อูลซิส จัดการเจ้าพวกโง่นั่นเดี๋ยวนี้!",
			"ร๊อคอยู่ซักที่ข้างหลังพวกมัน"}));
			node0.AlphaAni(1f,0.1f).MovePos(-1355,1391,0.21f).ScaleAni(0.6f,0.6f,0.21f);
		yield return StartCoroutine(FunStandEx2("leftend","roll00",200));
			node0.MovePos(-1255,1391,30);
		yield return StartCoroutine(coTalk3("free","เจคอบ",0,0,new string[]{"ไม่มีทาง!",
			"นายรุกล้ำพื้นที่ของพวกเรา"}));
			node0.AlphaAni(1f,0.21f).MovePos(50,0,0.21f).ScaleAni(0.45f,0.45f,0.21f).AlphaAni(0.2f,0.2f);
			yield return StartCoroutine(Wait(0.21f));
			node0.ScaleAni(0.35f,0.35f,30);
		yield return StartCoroutine(FunStandEx2("right","ulsiz00",200));
		yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"*ฮึ* เอานี่ไปกิน!",}));
		yield return StartCoroutine(FunStandEx2("rightend","ulsiz",200));
		
		// The final fade starts with 1 as its second argument, and the Wait(1) after it has the
		// same value.
		node0.AlphaAni(0,1);
		yield return StartCoroutine(Wait(1)); 
		// isRun is cleared only as the last state change, after the fade's wait. Any code reading
		// it sees true for the whole scene.
		isRun =false;
		yield break;
	}
	
	
	
	public IEnumerator co_act1_10_1_th(){
			node0 = FunBG(0,"scenario_scene04").SetDepth(-1000).SetScale(0.55f,0.55f).SetPos(-3300,1350);
			node0.SetAni(csCutInNode.eAni.Right,2000,0.35f);
			// Equals the 0.35 last argument of SetAni, so the move below starts after the entrance
			// span.
			yield return StartCoroutine(Wait(0.35f));
			node0.MovePos(-1100,1350,60);
		// The combined speaker label is just one string passed to coTalk3. This first free line
		// passes 0,0 as the integers, while the later free lines pass 200,200.
		yield return StartCoroutine(coTalk3("free","เจคอบ&แมทธิว",0,0,new string[]{"อั่ก...ให้ตายสิ!",}));
			node0.AlphaAni(0.3f,0.3f);
		yield return StartCoroutine(FunStandEx2("right","ulsiz00",-200));
		yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"ฉันจะไม่ฆ่าพวกแกหรอก ถึงโลกทั้งใบจะวุ่นวาย",
			"",
			"แต่ฉันจะไม่ยอมลดตัวลงไปเป็นแบบพวกแกแน่นอน",
			""}));
			node0.AlphaAni(1f,0.21f);
		yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",-200));
		yield return StartCoroutine(coTalk3("free","เจคอบ",200,200,new string[]{"ลดตัวมาเป็นแบบพวกเราเหรอ?",
			"อุ๊บ...\u00A0ฮ่าฮ่าฮ่า!"}));
			node0.AlphaAni(0.3f,0.21f);
		yield return StartCoroutine(FunStandEx2("right","ulsiz00",-200));
		yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"ขำอะไร?"}));
			node0.AlphaAni(1f,0.21f);
		yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",-200));
		yield return StartCoroutine(coTalk3("free","เจคอบ",200,200,new string[]{"นายไม่รู้ด้วยซ้ำว่าทำไมศูนย์ทดลองขนาดยักษ์นี่ปรากฏตัว",
			"",
			"ขึ้นมากลางอัลคาแทรซในชั่วข้ามคืน",
			"หรือทำไมฉันถึงคุ้มกันมัน",
			"ต่อให้ไม่ชอบก็ตาม"}));
			node0.AlphaAni(0.3f,0.21f);
		yield return StartCoroutine(FunStandEx2("right","ulsiz00",-200));
		yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"ถ้านายรู้ ทำไมไม่บอกพวกเราก่อนล่ะ?"}));
			node0.AlphaAni(1f,0.21f);
		yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",-200));
		yield return StartCoroutine(coTalk3("free","เจคอบ",200,200,new string[]{"เฮอะ ทำไมฉันต้องบอกล่ะ?",
			"นายกำลังรุกล้ำพื้นที่ของฉัน"}));
			node0.AlphaAni(0.3f,0.21f);
		yield return StartCoroutine(FunStandEx2("right","ulsiz00",-200));
		yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"เล่นตัวสินะ?"}));
		yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",-200));
			node0.AlphaAni(1f,0.21f).MovePos(50,0,0.21f).ScaleAni(0.45f,0.45f,0.21f);
			yield return StartCoroutine(Wait(0.21f));
			node0.ScaleAni(0.35f,0.35f,30);
			yield return StartCoroutine(WaitInput(1f)); 
			node0.AlphaAni(0.2f,0.2f);
			yield return StartCoroutine(FunStandEx2("left","rockcore",200));
			yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"[0c35ff]*บี๊บ*[-]",}));
			yield return StartCoroutine(FunStandEx2("leftend","rockcore",200));
			yield return StartCoroutine(FunStandEx2("left","roll00",200));
			// This string uses a single ellipsis character rather than three dots, and it is
			// passed to coTalk3 unchanged.
			yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"อ้า อยู่ที่นี่เอง!\u00A0ทุกคน ทักทาย…",
				"พี่ชายฉันหน่อย!"}));
			yield return StartCoroutine(FunStandEx2("leftend","roll00",200));
			yield return StartCoroutine(FunStandEx2("left","rockcore",200));
			// The tag pair is closed inside the first string. The empty second string is passed
			// through like any other element.
			yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"[0c35ff]....[-]",
				""}));
			yield return StartCoroutine(FunStandEx2("leftend","rockcore",200));
			yield return StartCoroutine(FunStandEx2("right","ulsiz00",200));
			yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"...."}));
			yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",200));
			yield return StartCoroutine(FunStandEx2("left","roll00",200));
			yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"เอ่อ พวกเธอไม่เข้าใจเขาเหรอ? เอาล่ะ",
				"งั้นฉันจะเป็นคนแนะนำให้เอง",
				"นี่คือแกนของพี่ชายฉัน"}));
			yield return StartCoroutine(FunStandEx2("leftend","roll00",200));
			yield return StartCoroutine(FunStandEx2("right","ulsiz00",200));
			yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"เอิ่ม...\u00A0ฉันควรจะสวัสดีด้วยมั้ย?"}));
			yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",200));
			yield return StartCoroutine(FunStandEx2("left","rockcore",200));
			yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"[0c35ff]*ครึ่ก*โรลล์...[-]",
				"[0c35ff]ลอนดอน...ด็อกเตอร์...[-]"}));
			yield return StartCoroutine(FunStandEx2("leftend","rockcore",200));
			yield return StartCoroutine(FunStandEx2("left","eunji00",200));
			yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"ฉันคิดว่าพี่ชายของเธอพยายาม",
				"บอกอะไรเราอยู่นะ"}));
			yield return StartCoroutine(FunStandEx2("leftend","eunji00",200));
			yield return StartCoroutine(FunStandEx2("left","roll00",200));
			yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"หืม? ร๊อค พี่ต้องการจะบอกอะไรน่ะ?"}));
			yield return StartCoroutine(FunStandEx2("leftend","roll00",200));
			yield return StartCoroutine(FunStandEx2("left","rockcore",200));
			yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"[0c35ff]...ลอนดอน...[-]",
				"[0c35ff]*ครึ่ก*ด็อกเตอร์...ตัวประกัน...[-]"}));
			yield return StartCoroutine(FunStandEx2("leftend","rockcore",200));
			yield return StartCoroutine(FunStandEx2("left","roll00",200));
			yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"อืม ฟังดูเหมือนว่าเขาอยากให้เราไป",
				"ที่ลอนดอนนะ"}));
			yield return StartCoroutine(FunStandEx2("leftend","roll00",200));
			yield return StartCoroutine(FunStandEx2("right","ulsiz00",200));
			yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"หมายความว่ายังไงที่บอกว่าฟังดูเหมือน",
				"นั่นหมายความว่าเธอไม่เข้าใจเขา",
				"เหมือนกันนี่"}));
			yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",200));
			yield return StartCoroutine(FunStandEx2("left","roll00",200));
			yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"แหะแหะ ยังไงก็ตาม ไปลอนดอนกันเถอะ!",
				""}));
			yield return StartCoroutine(FunStandEx2("leftend","roll00",200));
			yield return StartCoroutine(FunStandEx2("left","eunji00",200));
			yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"ฉันไม่เคยไปที่อังกฤษมาก่อนเลย!",
				"ใจเต้นไปหมดแล้ว!"}));
			yield return StartCoroutine(FunStandEx2("leftend","eunji00",200));
			yield return StartCoroutine(FunStandEx2("right","ulsiz00",200));
			yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"แม้แต่อึนจียังเป็นไปด้วย...?"}));
			yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",200));
		// Same closing sequence as the first scene: fade to zero with 1 as the second argument, a
		// matching Wait(1), then isRun cleared.
		node0.AlphaAni(0,1);
		yield return StartCoroutine(Wait(1)); 
		isRun =false;
		yield break;
	}
	/// <summary>
	/// Plays the Chinese counterpart of co_act1_10_0_th. Every node0 call, Wait, WaitInput and
	/// FunStandEx2 argument appears in the same order with the same values, and only the dialogue
	/// arrays differ in text and in how the lines are split. A timing or staging change made to one
	/// of these two methods has to be repeated in the other to keep them in step.
	/// </summary>
	public IEnumerator co_act1_10_0_zh(){
			node0 = FunBG(0,"scenario_scene04").SetDepth(-1000).SetScale(0.35f,0.35f).SetPos(0,-1900);
			node0.SetAni(csCutInNode.eAni.Up,1000,0.21f);
			yield return StartCoroutine(Wait(0.21f));
			node0.MovePos(0,-1000,30).ScaleAni(0.45f,0.45f,30);
			yield return StartCoroutine(Wait(1f));
			yield return StartCoroutine(WaitInput(2f)); 
			node0.AlphaAni(0.2f,0.2f);
		yield return StartCoroutine(FunStandEx2("left","roll00",200));
		// This array has three strings, including an empty one, where the Thai version has two.
		// coTalk3 receives whatever count each array holds.
		yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"所有人！\u00A0这里！",
			"",
			"我感觉到了罗克从我们前面的某个地方发来的信号。"}));
		yield return StartCoroutine(FunStandEx2("leftend","roll00",200));
		yield return StartCoroutine(FunStandEx2("right","ulsiz00",200));
		// The trailing comma after the last string adds no element, so this array has three
		// strings.
		yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"好的，我们去救他，",
			"然后逃离这个鬼地方。",
			"这个地方给我毛骨悚然的感觉。",}));
		yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",-100));	
			node0.MovePos(-1195,2111,0.5f).ScaleAni(0.6f,0.6f,0.35f).AlphaAni(1,0.2f);
			yield return StartCoroutine(Wait(0.35f));
			node0.MovePos(-1195,2011,30);
		yield return StartCoroutine(coTalk3("free","马修",0,0,new string[]{"*轻笑*",
			"你拥有灵敏的直觉。"}));
			node0.AlphaAni(0.2f,0.21f);
		yield return StartCoroutine(FunStandEx2("left","eunji01",-200));
		yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"*喘气*这个声音！T.T",}));
			node0.AlphaAni(1,0.21f);
		yield return StartCoroutine(FunStandEx2("leftend","eunji01",-200));
		yield return StartCoroutine(coTalk3("free","马修",0,0,new string[]{"哈哈！\u00A0是的，是我！",
			"",
			"亲爱的，我回来了！",
			"",
			"马修在屋里！"}));
			node0.MovePos(-1355,1391,0.21f);
			yield return StartCoroutine(Wait(0.21f));
			node0.MovePos(-1255,1391,30);
		yield return StartCoroutine(coTalk3("free","雅各",0,0,new string[]{"*叹气*",
			"老傻瓜，你并不可笑。"}));
			node0.MovePos(-1195,2111,0.35f);
			yield return StartCoroutine(Wait(0.35f));
			node0.MovePos(-1195,2011,30);
		yield return StartCoroutine(coTalk3("free","马修",0,0,new string[]{"我不老！\u00A0*咬牙*"}));
			node0.AlphaAni(0.2f,0.21f);
		yield return StartCoroutine(FunStandEx2("right","ulsiz00",-200));		
		yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"啊，很高兴见到你，",
			"你这个傻瓜！",
			"是时候让你为对恩知小姐所做的一切付出代价了。"}));
		yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",-200));
		yield return StartCoroutine(FunStandEx2("left","eunji01",-200));
		yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"请不要让他们再把我带走...",
			" *啜泣* T.T"}));
		yield return StartCoroutine(FunStandEx2("leftend","eunji01",-200));
		yield return StartCoroutine(FunStandEx2("right","ulsiz00",-200));
		// Some strings here begin with a space. They are passed to coTalk3 exactly as written.
		yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"不用担心，恩知小姐。",
			" 我会保护你的。",
			"你个傻瓜！",
			"你在恐吓恩知小姐！",
			"离开这个鬼地方！",
			"嘘！"}));		
		yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",-200));
		yield return StartCoroutine(FunStandEx2("left","roll00",-200));
		yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"但是你刚刚说了“很高兴见到你”。",
			"天啊，下定你的决心。"}));
		yield return StartCoroutine(FunStandEx2("leftend","roll00",-200));
			node0.AlphaAni(1f,0.21f).MovePos(50,0,0.21f).ScaleAni(0.45f,0.45f,0.21f);
			yield return StartCoroutine(Wait(0.21f));
			node0.ScaleAni(0.35f,0.35f,30);
			yield return StartCoroutine(WaitInput(3f)); 
			node0.AlphaAni(0.2f,0.2f);
		yield return StartCoroutine(FunStandEx2("left","rockcore",200));
		yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"[0c35ff]*嘟嘟*[-]",}));
		yield return StartCoroutine(FunStandEx2("leftend","rockcore",200));
		yield return StartCoroutine(FunStandEx2("left","roll00",200));
		yield return StartCoroutine(coTalk3("left","default",0,0,new string[]{"...!乌尔西基，",
			"干掉那些傻瓜，现在！",
			"罗克在他们后面的某个地方"}));
			node0.AlphaAni(1f,0.1f).MovePos(-1355,1391,0.21f).ScaleAni(0.6f,0.6f,0.21f);
		yield return StartCoroutine(FunStandEx2("leftend","roll00",200));
			node0.MovePos(-1255,1391,30);
		yield return StartCoroutine(coTalk3("free","雅各",0,0,new string[]{"那是不会发生的！",
			"你在侵犯我们的财产。"}));
			node0.AlphaAni(1f,0.21f).MovePos(50,0,0.21f).ScaleAni(0.45f,0.45f,0.21f).AlphaAni(0.2f,0.2f);
			yield return StartCoroutine(Wait(0.21f));
			node0.ScaleAni(0.35f,0.35f,30);
		yield return StartCoroutine(FunStandEx2("right","ulsiz00",200));
		yield return StartCoroutine(coTalk3("right","default",0,0,new string[]{"*哼哼*拿着这个！",}));
		yield return StartCoroutine(FunStandEx2("rightend","ulsiz",200));
		
		// Starts the closing fade. The Wait(1) below uses the same value as the fade's second
		// argument, and only then is isRun cleared.
		node0.AlphaAni(0,1);
		yield return StartCoroutine(Wait(1)); 
		isRun =false;
		yield break;
	}
	
	
}
