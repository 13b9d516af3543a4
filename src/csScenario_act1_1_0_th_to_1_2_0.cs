/*
 * Plays scripted story scenes for csScenario as Unity coroutines. Each scene loads background
 * layers with FunBG into the shared fields node0, node1 and node2, then animates them with chained
 * Set and Ani calls. Between steps it yields on Wait, FunStandEx2, coTalk3 and the label waits, so
 * each step starts only after the nested coroutine before it has finished. co_act1_1_0_th and
 * co_act1_1_0_zh run the same layer moves and timings with Thai and Chinese text. co_act1_2_0 is a
 * shorter English scene on a single layer. Every coroutine ends by setting the shared isRun field
 * to false.
 */
using UnityEngine;
using System.Collections;

public partial class csScenario : MonoBehaviour 
{
	/// <summary>
	/// Plays the opening scene with Thai text. It shows two narration labels over node0, brings in
	/// node1, and then runs the portrait dialogue. It adds node2 for the crowd shot and fades both
	/// remaining layers out before clearing isRun. Because every nested step is yielded, the scene
	/// advances only as each wait, portrait change or talk line completes.
	/// </summary>
	public IEnumerator co_act1_1_0_th()
	{
		// A short pause before the first layer is created, so nothing appears in the scene's first
		// 0.3 seconds.
		yield return StartCoroutine( Wait(0.3f) );
		
		// Each chained setter returns the node, which is why the whole chain can be assigned to
		// node0. Depth, scale and position are fixed here before any animation starts.
		node0 = FunBG(0, "scenario_scene00" )
							.SetDepth(-1000)
							.SetScale( 0.5f, 0.5f )
							.SetPos( 2000, -2800 );
		
		// node1 starts at alpha 0 and scale 2, so it stays invisible until the fade at the later
		// AlphaAni(1, 2) call. Its depth, -500, differs from node0's -1000, which keeps the two
		// layers in a fixed order.
		node1 = FunBG(1, "scenario_scene01" )
							.SetDepth(-500)
							.SetScale( 2f, 2f )
							.SetPos( 0, -3400 )
							.SetAlpha(0);
		
		// A fast move followed by a slow one. The 0.35 wait below matches this MovePos's third
		// argument, so the 10-second drift to (-1500, -900) begins from (500, -1300).
		node0.MovePos( 500, -1300, 0.35f );
		yield return StartCoroutine( Wait(0.35f) );
		node0.MovePos( -1500, -900, 10f );
		
		// The fade starts 2 seconds into the 10-second drift, so node0 keeps moving while it
		// disappears.
		yield return StartCoroutine( Wait(2f) );
		node0.AlphaAni(0,2);
		
		yield return StartCoroutine( Wait(2f) );
		
		// Sets the label to reveal by character with 5 and 15. The setting is held by the
		// csCutInManager singleton, so the second narration label further down uses it too, until
		// the call before the dialogue changes it to 10 and 100.
		csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 5, 15);
		// The embedded \n characters split the narration into lines inside the one label.
		csCutInManager.instance.SetLabelDirect("20 ปีก่อนมีการพบเห็น UFO เป็นครั้งแรก แต่ด้วยเทคโนโลยีของมนุษย์ในตอนนั้นไม่สามารถเข้าถึงได้\nและเพียงแต่ลอยอยู่บนท้องฟ้า โดยไร้การตอบสนองใดๆ\n", 
		                                      0, 0, 40 );
		// The label stays up until this wait finishes. LabelHide then clears it before node0 is
		// reused for the next shot.
		yield return StartCoroutine( WaitLabelShowInput(0, 3f) );
		csCutInManager.instance.LabelHide();
		
		
		// node0 was faded out above and is reused here. It is moved to a new start point and faded
		// back in while it pans from x 600 to x -600 over 6 seconds.
		node0.SetPos(600,70);
		node0.MovePos(-600,70,6).AlphaAni(1f, 1f );
		
		// Waits 5 of the 6 pan seconds, so the 1-second fade-out below overlaps the end of the
		// pan.
		yield return StartCoroutine( Wait( 5 ) );
		
		node0.AlphaAni(0,1);
		
		// No SetLabelControlAndSpeed call comes before this label, so it reveals with the 5 and 15
		// setting made for the first one.
		csCutInManager.instance.SetLabelDirect("เมื่อเวลาผ่านไป UFO ก็ไม่ใช่ของแปลกอีกต่อไป จนกระทั่ง...ในวันนี้!",  
		                                      0, 0, 40 );
		yield return StartCoroutine( WaitLabelShowInput(0, 3f) );
		csCutInManager.instance.LabelHide();

		
		// Scale is reset to 1 before the third use of node0, because the ScaleAni below shrinks it
		// to 0.35 from that value.
		node0.SetScale(1,1).SetPos(1400,1900);
		node0.MovePos(0,650,6).ScaleAni(0.35f, 0.35f, 6 ).AlphaAni( 1, 1 );
		
		yield return StartCoroutine( Wait(5) );
		
		
		
		
		// This is the first time node1 becomes visible: it fades from the alpha 0 set at creation.
		// At the same time it shrinks from 2 to 0.5 and moves over 6 seconds.
		node1.ScaleAni(0.5f, 0.5f,6).MovePos(0,-700,6).AlphaAni(1, 2);
		
		yield return StartCoroutine( Wait(5) );
		
		// Hides node0 at once rather than fading it, so only node1 remains for the dialogue.
		node0.SetAlpha(0);
		// The same quick-then-slow pattern as node0 at the start. The 0.35 move lands at (100,
		// 900), then a 12-second drift carries it to (-300, 900).
		node1.ScaleAni( 0.37f, 0.37f, 0.35f ).MovePos(100, 900, 0.35f );
		yield return StartCoroutine( Wait(0.35f) );
		node1.MovePos( -300, 900, 12 );
		
		
		// Shows the "ulsiz00" portrait on the left with an offset of 200. The 0.35 wait after it
		// comes before the background is dimmed.
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", 200) );
		yield return StartCoroutine( Wait(0.35f) );
		// Dims node1 to 0.2 while the talk line is shown. It is raised back to 1 once the portrait
		// has left.
		node1.AlphaAni(0.2f, 0.2f );
		
		// Switches the reveal setting to 10 and 100 for the dialogue. All later coTalk3 lines in
		// this coroutine run under it.
		csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 10, 100);
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "เอ่อ...", "เกิดอะไรขึ้นน่ะ?") );
		
		
		yield return StartCoroutine( Wait( 0.35f ) );
		// Removes the left portrait. "leftend" and "rightend" with an empty key are the calls this
		// file uses to clear a side.
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		
		// Restores node1 to full alpha, then repeats the quick zoom and slow drift. The 0.35 wait
		// lets the first move finish, and the 6-second ScaleAni and MovePos continue it.
		node1.AlphaAni(1, 0.2f );
		node1.ScaleAni(0.6f, 0.6f, 0.5f).MovePos(550, -120, 0.35f);
		yield return StartCoroutine( Wait(0.35f) );
		node1.ScaleAni(0.5f, 0.5f, 6).MovePos(500, -100, 6);
		
		yield return StartCoroutine( Wait( 1 ) );
		
		// The right-side portrait uses offset -200, the mirror of the 200 used on the left.
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", -200) );
		node1.AlphaAni(0.2f, 0.2f );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "แสงจาก UFO!")  );
		
		yield return StartCoroutine( FunStandEx2("left", "jack00", 200) );
		// The left side shows a different portrait key here while the right portrait is still up,
		// so the next lines alternate between the two sides without clearing them.
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "เฮ้ นายเป็นอะไรไหม?") );
		
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "น-นายเป็นใครน่ะ?") );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "ฉันชื่อแจ๊คนักผจญเพลิง", "ฉันรอให้นาย ตื่นมาตั้งนานแล้ว") );
		
		
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "ฉันสลบไปเหรอ? ฉันอยู่ที่ไหนเนี่ย?") );
		
		// Both sides are cleared, one after the other, before a single right-side portrait is
		// shown.
		yield return StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		
		
		
		
		
		
		
		
		
		
		// Offset 0 places this portrait without the 200 shift used for the other speakers.
		yield return StartCoroutine( FunStandEx2("right", "jessica00", 0) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "ฉันอธิบายทุกเรื่องได้น่ะ เมื่อไม่กี่ชั่วโมง", 
		                                                                "ก่อนหน้า เรายังไม่ได้อยู่ที่นี่กันเลย") );
		
		yield return StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", -200) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "อะไรพาเรามาที่อัลคาแทรซกัน?") );
		
		yield return StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("left", "jack00", 200) );
		// coTalk3 takes any number of lines after its four leading arguments. Here six strings are
		// passed to one speaker in a single call.
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "ฉันก็ไม่รู้ พวกเราก็สลบไปเพราะแสง", 
		                                       														"จากท้องฟ้านั่นเหมือนกัน",
		                                       														"แล้วเราก็ตื่นขึ้นมาที่อัลคาแทรซนี่แหละ",
		                                       														"ตั้งแต่ที่แสงนั่นปรากฏออกมา ก็เริ่มเกิด",
		                                       														"เรื่องแปลกๆ กับผู้คนไปทั่ว อยู่ดีๆ",
		                                       														"เจสสิก้ากับฉันก็มีพลังพิเศษขึ้นมา...") );
		
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("right", "jessica00", 0) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "แต่คนอื่นกลับโชคไม่ดี บางคน", 
		                                                                "ก็เสียสติไปเลย เหมือนคนพวกนั้น") );
		// Not yielded, so the right portrait's exit runs alongside the left one below. Both sides
		// leave together, and the coroutine waits only on the left exit.
		StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		
		// A 0.2-second zoom on node1, which the Wait(0.2f) below lets finish before node2 is
		// created.
		node1.ScaleAni(0.4f, 0.4f, 0.2f).MovePos(-74, 512, 0.2f );
		yield return StartCoroutine( Wait(0.2f) );

		// node2 is created visible at alpha 1 and already moving. MovePos carries it from (-1324,
		// -1103) to (-374, -153) in 0.2 seconds.
		node2 = FunBG(2, "scenario_scene_zombie00")
							.SetDepth( -200 )
							.SetScale( 0.8f, 0.8f )
							.SetPos( -1324, -1103 )
							.MovePos( -374, -153, 0.2f )
							.SetAlpha(1);
		// A 60-second drift, long enough to keep node1 moving through the dialogue that follows.
		node1.MovePos( 187, 941, 60 );
		// Waiting 0.2 seconds lets node2's entry move end before its own 60-second drift to (-324,
		// -103) is started.
		yield return StartCoroutine( Wait(0.2f) );
		node2.MovePos( -324, -103, 60 );
		yield return StartCoroutine( Wait(1) );
		// Dims node1 for the dialogue, while node2 keeps the alpha of 1 it was created with.
		node1.AlphaAni(0.2f, 0.2f);
						 
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", 0) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "อะไรกันเนี่ย?! เกิดอะไรขึ้นกับพวกเขา?") );
		yield return StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		// From here each speaker change clears the current side before showing the next portrait,
		// so only one portrait is up per line.
		yield return StartCoroutine( FunStandEx2("left", "roll00", 0) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "ฉันอธิบายให้ฟังได้นะ!") );
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", 0) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "*สะดุ้ง*เธอเป็นใคร?") );
		yield return StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("left", "roll00", 0) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "ฉันชื่อโรลล์ ซึ่งเป็นหุ่นยนต์",
		                                                               "ที่ถูกออกแบบมาเพื่อช่วยชีวิต") );
		// The "roll00" portrait is cleared and shown again on the same side between two of its own
		// lines.
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("left", "roll00", 0) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "อัลคาแทรซเริ่มเต็มไปด้วยคนประเภท", 
		                                                               "ที่สูญเสียสติไปเพราะแสงจาก UFO นั่น", 
		                                                               "อย่างที่เขาบอกนั่นแหละ") );
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", 0) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "เธอกำลังบอกว่าแสงนั่นทำให้คนเป็นบ้า", 
		                                                                "งั้นเหรอ?") );
		yield return StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("left", "roll00", 0) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "ใช่แล้ว มันสร้างคลื่นเสียงที่ส่งผลกระทบ", 
		                                                               "รุนแรงต่อสมองของมนุษย์",
		                                                               "บางคนก็เสียสติแบบพวกเขาไปเลย",
		                                                               "แต่บางคนก็ได้รับความสามารถใหม่มา",
		                                                               "แบบเดียวกับนาย") );
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", 0) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "ความสามารถใหม่? ความสามารถอะไร?",
		                                                                "ฉันไม่เห็นรู้สึกว่ามีอะไรแตกต่างเลย...") );
		yield return StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		
		// node1 is brought back to full alpha and zoomed to 0.6 in 0.2 seconds, while node2 zooms
		// to 1.2 over 0.5 seconds.
		node1.AlphaAni(1, 0.2f ).ScaleAni(0.6f, 0.6f, 0.2f).MovePos(-446, 854, 0.2f );
		node2.ScaleAni( 1.2f, 1.2f, 0.5f ).MovePos(-104, 41, 0.5f);
		yield return StartCoroutine( Wait(0.2f) );
		// After the 0.2 zoom, node1 starts a 30-second drift. node2's shake is started during its
		// own 0.5-second zoom.
		node1.MovePos( -668, 735, 30 );
		node2.Shake(5,10,40);
		// The 0.5 wait covers the rest of node2's zoom before the next line is shown.
		yield return StartCoroutine( Wait(0.5f) );
		
		// "free" with an empty portrait key shows a line with no standing portrait, and -100
		// offsets it vertically.
		yield return StartCoroutine( coTalk3( "free", string.Empty, 0, -100, "*ร้องไห้*") );
		
		// Undoes the zoom. node2 returns to (-374, -153) at 0.8, and node1 returns to (-74, 512)
		// at 0.4, both at alpha 0.2. These are the values set just before and after node2 was
		// created.
		node2.MovePos( -374, -153, 0.2f ).ScaleAni( 0.8f, 0.8f, 0.2f );
		node1.ScaleAni(0.4f, 0.4f, 0.2f).MovePos(-74, 512, 0.2f );
		node1.AlphaAni(0.2f, 0.2f);
		yield return StartCoroutine( Wait(0.2f) );
		// Restarts the long drifts. node1 targets (187, 941) again, as before, while node2 now
		// takes 30 seconds rather than 60.
		node1.MovePos( 187, 941, 60 );
		node2.MovePos( -324, -103, 30 );
		yield return StartCoroutine( FunStandEx2("left", "jack00", 200) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "พวกมันมาแล้ว!") );
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		yield return StartCoroutine( Wait(0.35f) );
		// Both layers fade to 0 over 1 second, and Wait(1) lets the fade end before isRun is
		// cleared.
		node1.AlphaAni(0,1);
		node2.AlphaAni(0,1);
		yield return StartCoroutine( Wait(1) );

		// Set only after the final wait, so isRun turns false once every step above has run.
		isRun = false;
	}
	
	/// <summary>
	/// Plays the same scene as co_act1_1_0_th with Chinese text. The layer calls, durations and
	/// portrait keys are the same, and only the label and talk strings differ.
	/// </summary>
	public IEnumerator co_act1_1_0_zh()
	{
		yield return StartCoroutine( Wait(0.3f) );
		
		node0 = FunBG(0, "scenario_scene00" )
							.SetDepth(-1000)
							.SetScale( 0.5f, 0.5f )
							.SetPos( 2000, -2800 );
		
		node1 = FunBG(1, "scenario_scene01" )
							.SetDepth(-500)
							.SetScale( 2f, 2f )
							.SetPos( 0, -3400 )
							.SetAlpha(0);
		
		node0.MovePos( 500, -1300, 0.35f );
		yield return StartCoroutine( Wait(0.35f) );
		node0.MovePos( -1500, -900, 10f );
		
		yield return StartCoroutine( Wait(2f) );
		node0.AlphaAni(0,2);
		
		yield return StartCoroutine( Wait(2f) );
		
		csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 5, 15);
		// The narration is split at a different point than in the Thai scene, and the second label
		// below carries the rest of it.
		csCutInManager.instance.SetLabelDirect("20年前，UFO第一次被人类发现。 但是，使用人类技术无法接近它 ", 
		                                      0, 0, 40 );
		yield return StartCoroutine( WaitLabelShowInput(0, 3f) );
		csCutInManager.instance.LabelHide();
		
		
		node0.SetPos(600,70);
		node0.MovePos(-600,70,6).AlphaAni(1f, 1f );
		
		yield return StartCoroutine( Wait( 5 ) );
		
		node0.AlphaAni(0,1);
		
		// The \n inside this label breaks its two sentences onto separate lines.
		csCutInManager.instance.SetLabelDirect("只是漂浮在蓝天上，没有反应。\n随着时间的流逝，UFO甚至不再被认为是特别的东西。 一直是那样...直到今天！",  
		                                      0, 0, 40 );
		yield return StartCoroutine( WaitLabelShowInput(0, 3f) );
		csCutInManager.instance.LabelHide();
		
		
		node0.SetScale(1,1).SetPos(1400,1900);
		node0.MovePos(0,650,6).ScaleAni(0.35f, 0.35f, 6 ).AlphaAni( 1, 1 );
		
		yield return StartCoroutine( Wait(5) );
		
		
		
		
		node1.ScaleAni(0.5f, 0.5f,6).MovePos(0,-700,6).AlphaAni(1, 2);
		
		yield return StartCoroutine( Wait(5) );
		
		node0.SetAlpha(0);
		node1.ScaleAni( 0.37f, 0.37f, 0.35f ).MovePos(100, 900, 0.35f );
		yield return StartCoroutine( Wait(0.35f) );
		node1.MovePos( -300, 900, 12 );
		
		
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", 200) );
		yield return StartCoroutine( Wait(0.35f) );
		node1.AlphaAni(0.2f, 0.2f );
		
		csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 10, 100);
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "嗯，发生了什么？啊！") );
		
		
		yield return StartCoroutine( Wait( 0.35f ) );
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		
		node1.AlphaAni(1, 0.2f );
		node1.ScaleAni(0.6f, 0.6f, 0.5f).MovePos(550, -120, 0.35f);
		yield return StartCoroutine( Wait(0.35f) );
		node1.ScaleAni(0.5f, 0.5f, 6).MovePos(500, -100, 6);
		
		yield return StartCoroutine( Wait( 1 ) );
		
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", -200) );
		node1.AlphaAni(0.2f, 0.2f );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "UFO的光！?")  );
		
		yield return StartCoroutine( FunStandEx2("left", "jack00", 200) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "嘿，你还好吗？") );
		
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "你是谁？") );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "我是杰克，是一名消防员。", "我已经一直在等你醒来。") );
		
		
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "我昏过去了吗？\u00A0我在哪里？") );
		
		yield return StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		
		
		
		
		
		
		
		
		
		
		yield return StartCoroutine( FunStandEx2("right", "jessica00", 0) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "我能解释一切。", 
		                                                                "我们几小时前才到这里。") );
		
		yield return StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", -200) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "什么把我们带到了恶魔岛？") );
		
		yield return StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("left", "jack00", 200) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "打我。", 
		                                                                       														"我们被来自天空的光击倒了，",
		                                                                       														"然后醒来时，",
		                                                                       														"我们已在这恶魔岛了。",
		                                                                       														"但是自从出现那道光以后，",
		                                                                       														"人们身上发生了奇怪的事情。",
		                                                                       														"杰西卡和我突然获得了特殊能力...") );
		
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("right", "jessica00", 0) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "但是其他人就没有这么幸运了。", 
		                                                                "一些人失去了理智，如那些家伙。") );
		// Run without yield, so both portraits leave at the same time, as in the Thai scene.
		StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		
		node1.ScaleAni(0.4f, 0.4f, 0.2f).MovePos(-74, 512, 0.2f );
		yield return StartCoroutine( Wait(0.2f) );

		node2 = FunBG(2, "scenario_scene_zombie00")
							.SetDepth( -200 )
							.SetScale( 0.8f, 0.8f )
							.SetPos( -1324, -1103 )
							.MovePos( -374, -153, 0.2f )
							.SetAlpha(1);
		node1.MovePos( 187, 941, 60 );
		yield return StartCoroutine( Wait(0.2f) );
		node2.MovePos( -324, -103, 60 );
		yield return StartCoroutine( Wait(1) );
		node1.AlphaAni(0.2f, 0.2f);
						 
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", 0) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "什么？！ 他们怎么了？") );
		yield return StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("left", "roll00", 0) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "我可以给你解释。") );
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", 0) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "*喘气*你是谁？") );
		yield return StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("left", "roll00", 0) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "我是罗尔，", 
		                                                               "一个用来拯救生命的机器人。") );
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("left", "roll00", 0) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "恶魔岛到处都是那些失",
		                                                               "去了理智的人们。",
		                                                               "就像他所讲的，",
		                                                               "这些都是UFO的光所导致的。") );
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", 0) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "你是说光让人们疯狂？") );
		yield return StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("left", "roll00", 0) );
		// The string.Empty argument passes an empty line between "是的。" and the rest of the speech.
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "是的。", 
		                                                               string.Empty,
		                                                               "它生产的能量波对人",
		                                                               "类大脑有强大影响。",
		                                                               "一此人失去了理智，像他们那样；",
		                                                               "而其他人则像你一样获得了新的能力" ) );
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", 0) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "新的能力？\u00A0什么新的能力？",
		                                                                "我没有感觉到有任何区别...") );
		yield return StartCoroutine( FunStandEx2("rightend", string.Empty, 0) );
		
		node1.AlphaAni(1, 0.2f ).ScaleAni(0.6f, 0.6f, 0.2f).MovePos(-446, 854, 0.2f );
		node2.ScaleAni( 1.2f, 1.2f, 0.5f ).MovePos(-104, 41, 0.5f);
		yield return StartCoroutine( Wait(0.2f) );
		node1.MovePos( -668, 735, 30 );
		node2.Shake(5,10,40);
		yield return StartCoroutine( Wait(0.5f) );
		
		yield return StartCoroutine( coTalk3( "free", string.Empty, 0, -100, "*哭泣*") );
		
		node2.MovePos( -374, -153, 0.2f ).ScaleAni( 0.8f, 0.8f, 0.2f );
		node1.ScaleAni(0.4f, 0.4f, 0.2f).MovePos(-74, 512, 0.2f );
		node1.AlphaAni(0.2f, 0.2f);
		yield return StartCoroutine( Wait(0.2f) );
		node1.MovePos( 187, 941, 60 );
		node2.MovePos( -324, -103, 30 );
		yield return StartCoroutine( FunStandEx2("left", "jack00", 200) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "他们来了！") );
		yield return StartCoroutine( FunStandEx2("leftend", string.Empty, 0) );
		yield return StartCoroutine( Wait(0.35f) );
		node1.AlphaAni(0,1);
		node2.AlphaAni(0,1);
		yield return StartCoroutine( Wait(1) );

		isRun = false;
	}
	
	/// <summary>
	/// Plays a shorter scene on node0 alone with English text. The layer fades in and the player is
	/// waited for, then there is a quick zoom, dialogue over a dimmed background, and a final fade
	/// before isRun is cleared.
	/// </summary>
	public IEnumerator co_act1_2_0() 
	{
		// The layer is created at alpha 0 and fades to 1 while a 3-second pan runs on the next
		// line.
		node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.6f,0.6f ).SetPos(-683,-1682).SetAlpha(0).AlphaAni(1,1);
		node0.MovePos(-633,-1682,3);
		yield return StartCoroutine( Wait(1) );
		// Yields on WaitInput after a 1-second pause, so the zoom below does not start until that
		// coroutine has finished.
		yield return StartCoroutine( WaitInput(2) );
		
		// A 0.21-second move and zoom, with a 0.28 wait that gives it slightly more than its
		// duration before the 30-second drift starts.
		node0.MovePos(-148,-1081,0.21f).ScaleAni(0.4f, 0.4f, 0.21f );
		yield return StartCoroutine( Wait(0.28f) );
		
		node0.MovePos(52,-1081,30);
		node0.AlphaAni(0.2f,0.2f);
		
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", 200) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "What the heck...?", "My bow has never been this strong.") );
		// This exit passes the "ulsiz00" key and offset along with "leftend".
		yield return StartCoroutine( FunStandEx2("leftend", "ulsiz00", 200) );

		
		yield return StartCoroutine( FunStandEx2("left", "roll00", -200) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "I told you, that's a part of your new", "abilities.",
		                                                               "Now you can employ the power", "of wind.") );
		yield return StartCoroutine( FunStandEx2("leftend", "roll00", -200) );
		
		yield return StartCoroutine( FunStandEx2("left", "ulsiz00", 200) );
		// string.Empty gives an empty line between the first question and the second.
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "THIS is my new ability?", string.Empty, 
																	   "And are you saying",  "there are more people like me?") );
		yield return StartCoroutine( FunStandEx2("leftend", "ulsiz00", 200) );
		
		yield return StartCoroutine( FunStandEx2("left", "roll00", 200) );
		// Ends with string.Empty, so the last line passed to coTalk3 is empty.
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "Yes.", string.Empty, 
		                                                               "You have unlimited potential,",
		                                       														"and what you've just witnessed is",
		                                       														"just the tip of the iceberg.",
		                                       														"There are people who are",
		                                       														"even stronger than you.",
		                                       														string.Empty ));
		yield return StartCoroutine( FunStandEx2("leftend", "roll00", 200) );
		
		// The move and zoom take 0.21 seconds, and the wait below matches them.
		node0.MovePos(0,-100,0.21f).ScaleAni(0.35f, 0.35f, 0.21f );
		yield return StartCoroutine( Wait(0.21f) );
		
		// Sets position and scale to the values the tween above targets, so the 60-second move and
		// the fade to 0.3 start from exactly (0, -100) at 0.35.
		node0.SetPos(0,-100).SetScale(0.35f, 0.35f);
		node0.MovePos( 0, 500, 60).AlphaAni(0.3f,1.5f);
		yield return StartCoroutine( Wait(0.21f) );
		

		
		// The right-side portrait is shown without clearing the left one first, so the two
		// speakers' portraits alternate below without exit calls in between.
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", -200) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "You're making me nervous.") );
		
		yield return StartCoroutine( FunStandEx2("left", "roll00", 200) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "You'll meet countless ", "Awakened Beings on your journey.",
		                                       														"Earth's space-time continuum", "has been warped",
		                                       														"because of the alien energy waves,", "and a great many Awakened Beings",
		                                       														"are flocking to the present Earth", "from different points",
		                                       														"in time and space.",
		                                       														"They possess \"heroic\" abilities.",
		                                       														"You'd better watch out.") );
		
		yield return StartCoroutine( FunStandEx2("right", "ulsiz00", -200) );
		yield return StartCoroutine( coTalk3( "right", "default", 0, 0, "But you said I'm one of them.", 
		                                                                "Am I a \"Hero\" now?") );
		
		yield return StartCoroutine( FunStandEx2("left", "roll00", 200) );
		yield return StartCoroutine( coTalk3( "left", "default", 0, 0, "Well, that depends on you.") );
		
		// Both sides are cleared in turn before the background fades out.
		yield return StartCoroutine(FunStandEx2("rightend", string.Empty, -200) );
		yield return StartCoroutine(FunStandEx2("leftend", string.Empty, -200) );
		
		// A 1-second fade, which the Wait(1) below lets finish before isRun is set.
		node0.AlphaAni(0,1);
		
		yield return StartCoroutine( Wait(1) );
		
		
		

		isRun = false;
		
		yield break;
	}

	
}
