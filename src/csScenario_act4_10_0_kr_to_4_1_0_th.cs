/*
 * Plays scripted dialogue scenes as Unity coroutines on the partial csScenario class: act4_10_0 in
 * Korean, Thai and Chinese, and act4_1_0 in Korean and Thai. Each script stores a background node
 * in the shared node0 field and starts its movement and scaling with chained calls that are not
 * yielded, so they continue while the script moves on. The dialogue is then a strict sequence of
 * yielded coroutines; because each step goes through yield return StartCoroutine, the next step
 * starts only after the previous one has finished. Each script ends by issuing a fade on node0,
 * waiting, and clearing isRun. The language variants of one act use identical staging values, so
 * any staging change has to be repeated in each of them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class csScenario : MonoBehaviour {

	/// <summary>
	/// Korean version of act4_10_0. It runs in four phases: the background enters and starts a slow
	/// pan, a run of short spoken lines plays, the background is reframed with a pause that
	/// includes WaitInput, and one long message plays before the fade-out and the isRun reset.
	/// </summary>
	public IEnumerator co_act4_10_0_kr () {
		// This wait runs before node0 is reassigned, so during it node0 still refers to whatever
		// an earlier script left in the field.
		yield return StartCoroutine(Wait(0.5f));

		// FunBG returns a node whose setters return that same node, so one chain sets depth,
		// scale, position and full alpha before the result is stored in node0. Every later step in
		// this method reaches the background through that field.
		node0 = FunBG( 0, "scenario_scene10" ).SetDepth(-1000).SetScale(0.35f, 0.35f).SetPos(0,-1666).SetAlpha(1);
		// The last argument, 0.2f, is matched by the 0.2f Wait on the next line, and the pan below
		// starts only after that wait. When retiming, keep the two values equal.
		node0.SetAni( csCutInNode.eAni.Up, 1000, 0.2f );
		yield return StartCoroutine(Wait(0.2f));
		// MovePos and ScaleAni are called with 40 but not yielded, so the script goes straight on
		// to the dialogue without waiting for them to end.
		node0.MovePos(-55,-1003,40).ScaleAni(0.5f,0.5f,40f );

		// Each speech uses three yielded calls: FunStandEx2 with a side, coTalk3 on that same
		// side, then FunStandEx2 with the side name plus "end". New lines should follow the same
		// three-call shape.
		yield return StartCoroutine(FunStandEx2( "left", "rockcore", 200f ) );
		// coTalk3 receives the side, the label "default", two zero values and then the text lines.
		// Two lines are passed here.
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "삐비비빅-", "근처. 신호감지. 근처. 신호감지." ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "rockcore", 200f ) );

		yield return StartCoroutine(FunStandEx2( "left", "ulsiz00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "이 주변이 목적지 같은데?" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "ulsiz00", 200f ) );

		yield return StartCoroutine(FunStandEx2( "right", "eunji00", -200f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "관리인들은 모두 도망간 걸까요?", "아무도 없네요." ) );
		// The entry call named eunji00, but this closing call names eunji01. The same mix appears
		// in every language variant of this exchange, so keep the variants consistent when
		// editing.
		yield return StartCoroutine(FunStandEx2( "rightend", "eunji01", -200f ) );

		yield return StartCoroutine(FunStandEx2( "left", "saya00", -200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "일단 흩어져서 찾아보죠.", "뭘 찾아야 하는 건지도 모르겠지만." ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "saya00", -200f ) );

		// roll00 enters with 0f as the third argument and leaves with 200f. Every other speaker in
		// this file uses the same value on both calls.
		yield return StartCoroutine(FunStandEx2( "right", "roll00", 0f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "아마도 메모리칩 같은 형태일거야.", "나나 오빠에게 남기는 메시지겠지?." ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "roll00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "ulsiz00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "이건가?", "너무 흔하게 생긴 USB 메모리인걸.") );
		yield return StartCoroutine(FunStandEx2( "leftend", "ulsiz00", 200f ) );

		yield return StartCoroutine(FunStandEx2( "right", "roll00", 0f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "오! 율오빠도 쓸모 있을 때가 있네용!" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "roll00", 200f ) );

		yield return StartCoroutine(FunStandEx2( "left", "ulsiz00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "계속 쓸모 있었거든?" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "ulsiz00", 200f ) );

		// Both calls carry 0.2f and are matched by the following Wait, so this quick reframe has
		// its full interval before the slower MovePos with 5f is started.
		node0.ScaleAni(0.5f,0.5f,0.2f).MovePos(470,368,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(478,697,5f);

		// The two waits add up to 1 + 3.5 = 4.5. The 5f MovePos above is not yielded, so nothing
		// in this method holds the script until that move ends.
		yield return StartCoroutine(Wait(1f));
		yield return StartCoroutine(WaitInput(3.5f));
		
		// The second reframe follows the same pattern: a 0.2f pair, a matching 0.2f wait, then a
		// 60f scale and move that keep running while the message below is shown.
		node0.ScaleAni(0.6f,0.6f,0.2f).MovePos(-1058,1245,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.ScaleAni(0.4f,0.4f,60f).MovePos(-548,759,60f);


		// Unlike the earlier lines, this call uses the "free" side, a speaker name in place of
		// "default", the values 0f and -400f, and many text lines. The string.Empty entries are
		// ordinary elements of that argument list, so adding or removing one shifts the position
		// of every later line.
		yield return StartCoroutine(coTalk3( "free", "케이지 박사", 0f, -400f, 
			"락 앤 롤! 자랑스런 나의 아이들아!", string.Empty, 
			"갑작스레 사라진 내가 걱정되겠지만",
			"나는 잠시 여행을 떠났단다.", 
			"나를 쫓는 놈들이 있지만, 사내놈들은", 
			"취향이 아니라서 말이지. 하하하!", 
			"기억하렴. 지금 전 세계에서 일어나는", 
			"모든 일의 열쇠는 '프로젝트X'다.", 
			"그들은 'D-DAY'가 오기 전부터", 
			"외계인들의 목적을 눈치챘을 거다.", 
			"그리고 그것을 모두에게 알리기보다", 
			"자신들의 이익을 위해 숨겼단다.", 
			"때문에... 지금 이렇게 많은 사람들이", 
			"파장으로부터 자유로울 수 없게 되었지.", 
			"그 자들의 행적을 쫓거라!", string.Empty, 
			"세계 각지에 숨겨진 연구시설을 찾거라.", 
			"지금 너희와 가장 가까운 곳은 일본이다.", 
			"일본은 아시아의 총괄 본부이니", 
			"반드시 수색해야만 해.", 
			"어쩌면 락을 수리할 부품을 얻을 수", 
			"있을지도 모르겠구나.", 
			"치직- 오사카 지부의 좌표는", 
			"메모리에 들어 있으니 확인해 보거라.", 
			"그럼, 락 앤 롤! 락 스피릿을 잃지 말고!", 
			"안녕! 뚜- 뚜- 뚜", "(....신호 끊김)") );

		// The fade is issued only after the message coroutine finishes. AlphaAni(0, 0.5f) is not
		// yielded, and the 0.5f Wait after it matches its second argument.
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0,0.5f);

		yield return StartCoroutine(Wait(0.5f));
		// isRun is cleared as the very last step, after the fade call and its wait. Any code
		// reading the flag therefore sees this script as running until that interval has passed.
		isRun= false;
		yield break;
	}
	
	/// <summary>
	/// Thai version of act4_10_0. Every staging call and value matches the Korean method; only the
	/// dialogue text and the way it is split into lines differ.
	/// </summary>
	public IEnumerator co_act4_10_0_th () {
		yield return StartCoroutine(Wait(0.5f));

		node0 = FunBG( 0, "scenario_scene10" ).SetDepth(-1000).SetScale(0.35f, 0.35f).SetPos(0,-1666).SetAlpha(1);
		node0.SetAni( csCutInNode.eAni.Up, 1000, 0.2f );
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-55,-1003,40).ScaleAni(0.5f,0.5f,40f );

		yield return StartCoroutine(FunStandEx2( "left", "rockcore", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "*บี๊บ*ตรวจจับสัญญาณได้", "ตรวจจับ\u00A0สัญญาณได้" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "rockcore", 200f ) );

		yield return StartCoroutine(FunStandEx2( "left", "ulsiz00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "ฉันว่าเรามาถึงจุดหมายแล้วนะ" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "ulsiz00", 200f ) );

		yield return StartCoroutine(FunStandEx2( "right", "eunji00", -200f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "แล้วพนักงงานประจำหอคอยไปไหน", "กันหมด? ไม่มีใครอยู่ที่นี่เลย" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "eunji01", -200f ) );

		yield return StartCoroutine(FunStandEx2( "left", "saya00", -200f ) );
		// One speech is split across two string arguments. The break point is part of what coTalk3
		// receives, so rewrapping the text changes how many lines are passed.
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "แยกกันไปดูรอบๆ เถอะ... แต่ฉันไม่รู้ว่า"
		          						         , "เราต้องหาอะไรหรอกนะ" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "saya00", -200f ) );

		yield return StartCoroutine(FunStandEx2( "right", "roll00", 0f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "มันอาจอยู่ในรูปแบบชิพหน่วยความจำน่ะ"
		          						        , "พ่อทิ้งข้อความไว้ให้ฉัน ไม่ก็ร๊อค" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "roll00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "ulsiz00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "อันนี้ใช่หรือเปล่า?\u00A0"
		          						        , "แต่มันเป็นแค่แท่ง USB ธรรมดาเองนะ") );
		yield return StartCoroutine(FunStandEx2( "leftend", "ulsiz00", 200f ) );

		yield return StartCoroutine(FunStandEx2( "right", "roll00", 0f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "โอ้~ นายก็มีประโยชน์เหมือนกันนี่" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "roll00", 200f ) );

		yield return StartCoroutine(FunStandEx2( "left", "ulsiz00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "ฉันก็มีประโยชน์เสมอแหละ!" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "ulsiz00", 200f ) );

		node0.ScaleAni(0.5f,0.5f,0.2f).MovePos(470,368,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(478,697,5f);

		yield return StartCoroutine(Wait(1f));
		yield return StartCoroutine(WaitInput(3.5f));
		
		node0.ScaleAni(0.6f,0.6f,0.2f).MovePos(-1058,1245,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.ScaleAni(0.4f,0.4f,60f).MovePos(-548,759,60f);


		// This is the same "free" call as in the Korean method, but with its own line splits and
		// its own placement of string.Empty entries. The entry counts differ between the language
		// versions, so the versions cannot be matched up by index.
		yield return StartCoroutine(coTalk3( "free", "ด็อกเตอร์เคจ", 0f, -400f, 
		          					"ร๊อคและโรล ลูกๆ ที่น่าภูมิใจของพ่อ!", string.Empty, 
		          					"พ่อขอโทษที่หายตัวไปกระทันหัน",
		          					"แต่พ่อปลอดภัยดี", 
		          					"พ่อแค่ออกเดินทางนิดหน่อย", 
		          					"คือมีคนแอบสะกดรอยตามพ่อน่ะ", 
		          					"แต่พ่อไม่จำเป็นต้องห่วงอะไรมากหรอก", 
		          					"ฮ่าฮ่าฮ่า! จำไว้นะ", 
		          					"กุญแจสำคัญที่จะเข้าใจถึงการรุกราน", 
		          					"ของพวกเอเลี่ยนคือโปรเจ็คต์เอ็กซ์", 
		          					"เป็นไปได้ว่าสมาชิกของโปรเจ็คต์เอ็กซ์", 
		          					"รู้มาก่อนวันดีเดย์ด้วยซ้ำว่าพวกเอเลี่ยน", 
		          					"ต้องการอะไร", string.Empty, 
		          					"แต่พวกเขากลับเลือกที่จะเงียบ โดย", 
		          					"ไม่บอกว่าพวกเอเลี่ยนต้องการอะไร", 
		          					"เพราะพวกเขาเลือกที่จะเงียบ คนดีๆ", 
		          					"มากมายบนโลกต้องตกเป็นเหยื่อของ", 
		          					"คลื่นเอเลี่ยน", string.Empty,  
		          					"ค้นหาพวกเขาให้เจอ พวกนั้นมี", 
		          					"ห้องทดลองลับอยู่ทั่วโลก", 
		          					"ที่ที่ใกล้ที่สุดอยู่ในญี่ปุ่น", string.Empty, 
		          					"และสาขาที่ญี่ปุ่นเป็นสำนักงานใหญ่", 
		          					"ของเอเซีย ลูกต้องหาให้พบ", 
		          					"ลูกอาจค้นพบส่วนประกอบที่จะช่วย", 
		          					"ฟื้นฟูร๊อคขึ้นมาได้", 
		          					"*ครึ่ก*พ่อได้ใส่พิกัดของสาขา", 
		          					"โอซาก้าไว้ในชิพความจำนี้แล้ว", 
		          					"หวังว่ามันจะมีประโยชน์ เอาล่ะ", 
		          					"ร๊อคและโรลล์ อย่าลืมที่จะ", 
		          					"ร๊อคแอนด์โรลล์นะ! ลาก่อน!", 
		          					"*ตู๊ด-ตู๊ด-ตู๊ด*", 
		          					"*สัญญาณขาด*") );

		yield return StartCoroutine(Wait(0.5f));
		// This is the same closing as the Korean method: a fade that is not yielded, followed by a
		// 0.5f wait that matches its second argument.
		node0.AlphaAni(0,0.5f);
		
		yield return StartCoroutine(Wait(0.5f));
		isRun= false;
		yield break;
	}

	/// <summary>
	/// Chinese version of act4_10_0. Its staging values are again identical to the Korean and Thai
	/// methods.
	/// </summary>
	public IEnumerator co_act4_10_0_zh () {
		yield return StartCoroutine(Wait(0.5f));

		node0 = FunBG( 0, "scenario_scene10" ).SetDepth(-1000).SetScale(0.35f, 0.35f).SetPos(0,-1666).SetAlpha(1);
		node0.SetAni( csCutInNode.eAni.Up, 1000, 0.2f );
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(-55,-1003,40).ScaleAni(0.5f,0.5f,40f );
		
		yield return StartCoroutine(FunStandEx2( "left", "rockcore", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "*嘟嘟*检测到信号。", "检测到信号。" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "rockcore", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "ulsiz00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "我猜我们已经到达了我们的目的地。" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "ulsiz00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "right", "eunji00", -200f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "无线电塔的员工在哪？ ", "这里没有员工。" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "eunji01", -200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "saya00", -200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "让我们分头寻找...", "但是我不知道我们应该寻找什么。" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "saya00", -200f ) );
		
		yield return StartCoroutine(FunStandEx2( "right", "roll00", 0f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "可能是一张存储器片。 ", "爸爸给我或者罗克留了信息。" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "roll00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "ulsiz00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "是这个吗？\u00A0", "但这只是个普普通通的USB内存。") );
		yield return StartCoroutine(FunStandEx2( "leftend", "ulsiz00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "right", "roll00", 0f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "噢~有时候你还是可以帮上忙的。" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "roll00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "ulsiz00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "我一直都能帮上忙！" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "ulsiz00", 200f ) );
		
		node0.ScaleAni(0.5f,0.5f,0.2f).MovePos(470,368,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.MovePos(478,697,5f);
		
		yield return StartCoroutine(Wait(1f));
		yield return StartCoroutine(WaitInput(3.5f));

		node0.ScaleAni(0.6f,0.6f,0.2f).MovePos(-1058,1245,0.2f);
		yield return StartCoroutine(Wait(0.2f));
		node0.ScaleAni(0.4f,0.4f,60f).MovePos(-548,759,60f);
		
		// In this version, string.Empty follows most text lines, including the last one, so much
		// of the argument list alternates between text and empty entries.
		yield return StartCoroutine(coTalk3( "free", "凯奇博士", 0f, -400f, 
		                                    "罗克和罗尔，我骄傲的孩子们！", string.Empty, 
		                                    "我很抱歉，我突然间消失了，",
		                                    "但是我一直很安全。", 
		                                    "我只是在旅行。 ", 
		                                    "哦，有一些人在跟踪我。", 
		                                    "但是我并不担心他们。 ", 
		                                    "哈哈！ 记住。", 
		                                    "项目X是了解这个外星人入侵的关键。", string.Empty, 
		                                    "很可能项目的成员在D日之前就知道外星人想要什么，", string.Empty, 
		                                    "但他们选择了保持沉默，不管他们有什么收益。", string.Empty, 
		                                    "由于他们的沉默，", string.Empty, 
		                                    "地球上大量的人们成为了外星人能量波的受害者。", string.Empty, 
		                                    "找到他们。", 
		                                    "他们的秘密实验室遍布世界，", 
		                                    "最近的一个位于日本。", string.Empty, 
		                                    "并且，他们的日本分支是他们的亚洲总部。", string.Empty, 
		                                    "你必须得找到它。", string.Empty, 
		                                    "你也许能够找到部件来恢复罗克的剩余部分。", string.Empty, 
		                                    "*劈啪*我把他们大阪分支的坐标放在这个存储器片中。", string.Empty, 
		                                    "我希望他们能够有用。 ", string.Empty, 
		                                    "现在，罗克和罗尔，继续摇摆和滚动！", 
		                                    "拜拜！\u00A0", string.Empty, 
		                                    "*嘟嘟-嘟嘟-嘟嘟*", string.Empty, 
		                                    "*无信号*", string.Empty) );
		
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0,0.5f);
		
		yield return StartCoroutine(Wait(0.5f));
		// The final isRun reset comes after the fade wait, as in the other two variants.
		isRun= false;
		yield break;
	}
	
	/// <summary>
	/// Korean version of act4_1_0. Unlike act4_10_0, it has no opening wait, no reframing, no
	/// WaitInput and no long message. The background is created and set moving at once, the
	/// dialogue runs, and the same fade and isRun reset close the script.
	/// </summary>
	public IEnumerator co_act4_1_0_kr () {

		// SetAlpha(0) comes before AlphaAni(0.2f, 1f) in the same chain, so the node is fully
		// transparent when AlphaAni is applied. node0 is assigned before any yield, so it is
		// already set when the first dialogue step runs.
		node0 = FunBG( 0, "scenario_scene02" ).SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(300,800).SetAlpha(0).AlphaAni(0.2f,1f);
		// This MovePos with 150 is not yielded and continues while the whole dialogue below plays.
		// Its coordinates (-300, -800) are the negation of the SetPos(300, 800) above.
		node0.MovePos(-300,-800,150);

		yield return StartCoroutine(FunStandEx2( "right", "roll00", 0f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "겁쟁이 율시즈~ 겁쟁이~ 겁쟁이~" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "roll00", 200f ) );

		yield return StartCoroutine(FunStandEx2( "left", "ulsiz00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "시끄러워! 애초에 공항에 가서", "비행기를 탈취할 생각이었으면서", "왜 내 손을 붙잡는 척을 한 거야?" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "ulsiz00", 200f ) );

		yield return StartCoroutine(FunStandEx2( "right", "roll00", 0f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "후후 그게 더 재밌으니까??" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "roll00", 200f ) );

		yield return StartCoroutine(FunStandEx2( "left", "ulsiz00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "악마... 이건 악마야..." ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "ulsiz00", 200f ) );

		yield return StartCoroutine(FunStandEx2( "left", "rockcore", 200f ) );
		// This line mixes an English "Beep! Beep!" with Korean text. The Thai version passes the
		// same English words.
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "Beep! Beep!", "높은 전파 탑. 가장 높은 전파 탑." ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "rockcore", 200f ) );

		yield return StartCoroutine(FunStandEx2( "right", "eunji00", -200f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "전파 탑이 목적지인 걸까요?" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "eunji01", -200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "saya00", -200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "서울에서 가장 높은 전파 탑이라면,", "남산 타워겠네요." ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "saya00", -200f ) );

		yield return StartCoroutine(FunStandEx2( "left", "rockcore", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "전파 탑, 확인요망. 전파 탑, 확인요망." ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "rockcore", 200f ) );

		yield return StartCoroutine(FunStandEx2( "right", "leemong00", 200f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "저 익숙한 삼각산의 산세는...", "설마 이곳이 한성인 것이오?" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "leemong00", 200f ) );

		yield return StartCoroutine(FunStandEx2( "left", "eunji00", 200f ) );
		// A string.Empty sits between the first line and the rest of the speech and is passed to
		// coTalk3 like any other line.
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "한성이라니... 대체 어디서 왔어요?", string.Empty, "한성은 아주 옛날 명칭이에요.", "지금은 서울입니다." ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "eunji00", 200f ) );

		yield return StartCoroutine(FunStandEx2( "right", "leemong00", 200f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "서울?", string.Empty, "그, 그렇다면 한성이라는 명칭은", "대체 몇 년 전이란 말이오?" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "leemong00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "eunji00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "적어도 백년...", string.Empty, "많은 사람이 쓰던 시기로 따진다면", "수 백 년 전이라고 봐야겠네요." ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "eunji00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "right", "leemong00", 200f ) );
		// The argument list continues on the next source line. It is still one coTalk3 call with
		// four entries, one of which is string.Empty.
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "(나는 윤회의 고리를 뚫고 미래로 온 것인가?)", string.Empty,
		                                    	"(그렇다면 진 낭자와 나는 전생의 인연.", "기억을 못 하는 것도 이상할 것 없다...)" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "leemong00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "ulsiz00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "무슨 생각을 하길래 그렇게", "심각한 표정입니까? 미스터 리?" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "ulsiz00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "right", "leemong00", 200f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "아니, 아무것도 아닐세." ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "leemong00", 200f ) );

		yield return StartCoroutine(FunStandEx2( "left", "saya00", -200f ) );
		// This is the last speech before the closing. It uses the same string.Empty separator
		// after the first line.
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "일단 남산타워로 가보죠.", string.Empty, "케이지 박사님의 전언이", "현재로써는 유일한 단서니까요." ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "saya00", -200f ) );

		// This is the same closing sequence as in the act4_10_0 scripts: a wait, the 0.5f fade on
		// node0, a 0.5f wait to match it, then clearing isRun.
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0,0.5f);

		yield return StartCoroutine(Wait(0.5f));
		isRun = false;
		yield break;
	}

		/// <summary>
		/// Thai version of act4_1_0. Its staging calls and values match the Korean method; only the
		/// text and its line splits differ.
		/// </summary>
		public IEnumerator co_act4_1_0_th () {
		
		node0 = FunBG( 0, "scenario_scene02" ).SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(300,800).SetAlpha(0).AlphaAni(0.2f,1f);
		node0.MovePos(-300,-800,150);
		
		yield return StartCoroutine(FunStandEx2( "right", "roll00", 0f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "อูลซิสเป็นพวกปอดแหกน่ะ\u00A0ปอดแหก", "ปอดแหกกกก!" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "roll00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "ulsiz00", 200f ) );
		// Four text lines are passed in one call, wrapped across two source lines.
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "หุบปากไปเลย! ตลอดเวลามานี่ ", "เธอคิดที่จะขโมยเครื่องบินจากสนามบิน", 
			"แต่เธอแกล้งพาฉันบินไปมาตลอด", "เลยเนี่ยนะ ทำไมกัน?" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "ulsiz00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "right", "roll00", 0f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "ฮิฮิ ก็ฉันชอบแกล้งนายไง" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "roll00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "ulsiz00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "ยัยปิศาจเอ๊ย!" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "ulsiz00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "rockcore", 200f ) );
		// This speech has three text entries here, against two in the Korean version. The number
		// of lines per speech does not have to match across languages.
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "Beep! Beep!", "บี๊บ-! บี๊บ-! หอวิทยุที่สูงที่สุด", "หอวิทยุที่สูงที่สุด" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "rockcore", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "right", "eunji00", -200f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "เธอคิดว่าเขาอยากให้เราไปที่หอวิทยุ"
			                                    , "ที่สูงที่สุดหรือเปล่า?" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "eunji01", -200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "saya00", -200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "หอวิทยุที่สูงที่สุดในโซลคือ", "เอ็นโซลทาวเวอร์" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "saya00", -200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "rockcore", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "ตรวจสอบหอวิทยุ ตรวจสอบหอวิทยุ" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "rockcore", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "right", "leemong00", 200f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "หุบเขาซามกั๊กอันเก่าแก่... "
			                                    , "ใช่ฮันยางหรือเปล่า?" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "leemong00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "eunji00", 200f ) );
		// The string.Empty after the first line matches the Korean version of this speech.
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "ฮันยาง? นี่ เธอมาจากไหนกัน?", string.Empty, 
			"เขาไม่เรียกว่าฮันยางกันแล้วนะ", "ตอนนี้คือโซล" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "eunji00", 200f ) );

		yield return StartCoroutine(FunStandEx2( "right", "leemong00", 200f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "โซล?", string.Empty, 
			"ต-ตั้งแต่เมื่อไหร่กัน? กี่ปีมาแล้ว?" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "leemong00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "eunji00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "อย่างน้อยก็ร้อยปีมาแล้ว...ไม่สิ ", string.Empty, 
			"ที่จริงแล้วคนเลิกเรียกที่นั่นว่า", "ฮันยางมาหลายร้อยปีแล้วนะ" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "eunji00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "right", "leemong00", 200f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "(แบบนั้นก็ไม่น่าแปลกใจที่แม่นางซิน", 
			                                    "จะจำข้าไม่ได้ ข้าไม่เคยเกี่ยวข้อง", "กับนางเลย\u00A0ไม่ใช่ในชาตินี้)" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "leemong00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "left", "ulsiz00", 200f ) );
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "เฮ้ นายเป็นอะไรน่ะ? ดูเหมือนว่านาย", 
			                                    "กำลังคิดอะไรแผลงๆ อยู่นะ คุณหลี่" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "ulsiz00", 200f ) );
		
		yield return StartCoroutine(FunStandEx2( "right", "leemong00", 200f ) );
		yield return StartCoroutine(coTalk3( "right", "default", 0,0, "อ้อ ไม่มีอะไรหรอก" ) );
		yield return StartCoroutine(FunStandEx2( "rightend", "leemong00", 200f ) );

		yield return StartCoroutine(FunStandEx2( "left", "saya00", -200f ) );
		// Three text lines with no string.Empty, whereas the Korean version of this speech
		// includes one.
		yield return StartCoroutine(coTalk3( "left", "default", 0,0, "ไปที่เอ็นโซลทาวเวอร์กันเถอะ",
			                                    "ข้อความของด็อกเตอร์เคจเป็น",
			                                    "เบาะแสเดียวที่เรามี" ) );
		yield return StartCoroutine(FunStandEx2( "leftend", "saya00", -200f ) );
		
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0,0.5f);
		
		yield return StartCoroutine(Wait(0.5f));
		// Clearing isRun is again the final step, after the closing wait.
		isRun = false;
		yield break;
	}
}
