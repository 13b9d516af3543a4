using System.Collections;
using UnityEngine;

public partial class csScenario : MonoBehaviour
{
	/// <summary>
	/// Uses the same timing, positions and sprite keys as co_act2_9_0_zh; only the dialogue strings
	/// differ, so any change to the staging has to be made in both methods.
	/// </summary>
	public IEnumerator co_act2_9_0_th ()
	{
		//---------------------------
		// start
		
		node0 = FunBG(0, "scenario_scene07").SetDepth(-1000).SetScale(0.5f,0.5f).SetPos(-545,2183).SetAlpha(1);
		// node1 is prepared up front in slot 1 at alpha 0. The pass-by shot below can then
		// reposition it and fade it in without another FunBG call.
		node1 = FunBG(1, "scenario_scene06").SetDepth(-1000).SetScale(0.5f,0.5f).SetPos(-545,2183).SetAlpha(0);
		
		// The 0.2-second wait below matches the 0.2 given to SetAni. The y target of 1183 in the
		// MovePos that follows equals the starting y of 2183 minus the 1000 passed here.
		node0.SetAni(csCutInNode.eAni.Down, 1000, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		
		//-------------------------------------
		// 큰건물 보일때
		node0.MovePos(-104,1183,20);
		
		yield return StartCoroutine(FunStandEx2("left", "leemong00", 100)); 
		// coTalk3 takes each string as a separate argument, so this beat passes five lines in one
		// call; other calls in this class pass between one and five.
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"ข้าไม่รู้ว่าตัวข้าอยู่ที่ไหน..." ,
				"แต่ข้ากลับทอดทิ้งแม่นางคนนั้น" ,
				"ให้อยู่คนเดียวเพราะความโกรธ" ,
				"เพราะนางคร่ำครวญไม่หยุด" ,
				"บางทีข้าน่าจะตามนางไปก่อนนะ?"));
		yield return StartCoroutine(FunStandEx2("leftend", "leemong00", 100));
		
		//--------------------------------------
		// 지나간다
		
		node0.AlphaAni(0, 0.2f);
		
		// Nothing waits between node0's 0.2 fade-out above and this 0.1 fade-in, so the two
		// cross-fade. node1 is moved to x -1045 and scaled to 0.6 before it becomes visible.
		node1.SetPos(-1045,1589).SetScale(0.6f,0.6f).AlphaAni(1,0.1f);
		yield return StartCoroutine(Wait(0.1f));
		
		// The pass-by uses two moves in sequence. A 200-unit nudge from x -1045 to -845 gets 0.3,
		// then a 1048-unit run from -845 to 203 gets 1.
		node1.MovePos(-845,1589,0.3f);
		yield return StartCoroutine(Wait(0.3f));
		
		node1.MovePos(203,1589,1f);
		// Only 0.7 of the 1-second move is waited out, so the 0.3 fade-out below overlaps its
		// tail: 0.7 + 0.3 = 1.0.
		yield return StartCoroutine(Wait(0.7f));
		
		node1.AlphaAni(0, 0.3f);
		
		// Both backgrounds are at alpha 0 during this second, because node0 faded out before the
		// pass-by and node1 has just faded too.
		yield return StartCoroutine(Wait(1.0f));
		
		// SetPos puts node0 back at y 1183, the height it had after the opening drop. The same
		// MovePos to (-104,1183) with 20 is then issued again, so the second look at the building
		// starts from that point.
		node0.SetPos(-545,1183).AlphaAni(1, 0.2f);
		
		//-------------------------
		// 큰건물 보일때
		node0.MovePos(-104,1183,20);
		
		yield return StartCoroutine(FunStandEx2("left", "leemong00", 100)); 
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"(!!)",							// 목소리 확 변함
				"เสียงอันน่ากลัวนั่น!" ,
				"มีคนกำลังต่อสู้กันอยู่..." ,
				"ต้องเป็นแม่นางคนนั้นแน่!" ,
				"ข้าต้องรีบตามไปเจอนางแล้ว"));
		yield return StartCoroutine(FunStandEx2("leftend", "leemong00", 100));
		
		
		// The closing pattern is the same in every scene: wait half a second, start a 0.5 fade of
		// node0, then wait the same 0.5.
		yield return StartCoroutine(Wait(0.5f));
		
		node0.AlphaAni(0, 0.5f);
		
		// isRun is cleared only after this wait, so the caller does not move on while the fade is
		// still running.
		yield return StartCoroutine(Wait(0.5f));
		
		//---------------------------
		isRun = false;
	}
	
	/// <summary>
	/// Chinese copy of co_act2_9_0_th with identical staging. Some lines are split differently
	/// across the five strings given to each coTalk3 call.
	/// </summary>
	public IEnumerator co_act2_9_0_zh ()
	{
		//---------------------------
		// start
		
		node0 = FunBG(0, "scenario_scene07").SetDepth(-1000).SetScale(0.5f,0.5f).SetPos(-545,2183).SetAlpha(1);
		node1 = FunBG(1, "scenario_scene06").SetDepth(-1000).SetScale(0.5f,0.5f).SetPos(-545,2183).SetAlpha(0);
		
		node0.SetAni(csCutInNode.eAni.Down, 1000, 0.2f);
		yield return StartCoroutine(Wait(0.2f));
		
		//-------------------------------------
		// 큰건물 보일때
		node0.MovePos(-104,1183,20);
		
		yield return StartCoroutine(FunStandEx2("left", "leemong00", 100)); 
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"无论如何，" ,
				"我不确定我的位置" ,
				"但我只是出于怨恨抛弃了那个少女，" ,
				"因为她不停地悲叹。" ,
				"也许现在我应该只是跟着她？"));
		yield return StartCoroutine(FunStandEx2("leftend", "leemong00", 100));
		
		//--------------------------------------
		// 지나간다
		
		node0.AlphaAni(0, 0.2f);
		
		node1.SetPos(-1045,1589).SetScale(0.6f,0.6f).AlphaAni(1,0.1f);
		yield return StartCoroutine(Wait(0.1f));
		
		node1.MovePos(-845,1589,0.3f);
		yield return StartCoroutine(Wait(0.3f));
		
		node1.MovePos(203,1589,1f);
		yield return StartCoroutine(Wait(0.7f));
		
		node1.AlphaAni(0, 0.3f);
		
		yield return StartCoroutine(Wait(1.0f));
		
		node0.SetPos(-545,1183).AlphaAni(1, 0.2f);
		
		//-------------------------
		// 큰건물 보일때
		node0.MovePos(-104,1183,20);
		
		yield return StartCoroutine(FunStandEx2("left", "leemong00", 100)); 
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"(!!) 那种可怕的声音！" ,
				"" ,
				"有人正在战斗..." ,
				"一定是那个女孩！" ,
				"我必须加速赶上她。"));
		yield return StartCoroutine(FunStandEx2("leftend", "leemong00", 100));
		
		
		yield return StartCoroutine(Wait(0.5f));
		
		node0.AlphaAni(0, 0.5f);
		
		yield return StartCoroutine(Wait(0.5f));
		
		//---------------------------
		isRun = false;
	}
	
	/// <summary>
	/// Runs three pans of node0 over scenario_scene09 once, each fading in over 2 and out over 2.
	/// It never sets isRun, and co_act3_1_0 starts and stops it by name.
	/// </summary>
	public IEnumerator co_act3_1_0_BG()
	{
		// node0 is only reassigned after this half-second wait. co_act3_1_0 touches node0 only
		// after many seconds of its own waits, so by then the field holds this background.
		yield return StartCoroutine(Wait(0.5f));	// 암전 끝난후 
		node0 = FunBG(0, "scenario_scene09").SetDepth(-1000).SetScale(1,1).SetPos(-1512,-2320).SetAlpha(0);
		
		// The 7 passed to MovePos equals the 5-second wait below plus the 2 of the fade-out that
		// follows it, so the fade ends as that span runs out.
		node0.MovePos(-595, -2320, 7f).AlphaAni(1,2);
		//---------
		yield return StartCoroutine(Wait(5f));
			
		node0.AlphaAni(0, 2);
			
		yield return StartCoroutine(Wait(2f));	
		//---------
		node0.SetPos(753,-172).MovePos(753, -2093, 10f).AlphaAni(1,2);
		//---------
		yield return StartCoroutine(Wait(8f));
			
		// Second pan: the 10 on the MovePos above matches the 8-second wait plus this 2-second
		// fade. The SetPos before it makes the jump to (753,-172) while node0 is at alpha 0.
		node0.AlphaAni(0, 2);
			
		yield return StartCoroutine(Wait(2f));	
		//---------
		node0.SetScale(0.7f,0.7f).SetPos(910,-1826).MovePos(-54, -1826, 7f).AlphaAni(1,2);
		//---------
		yield return StartCoroutine(Wait(5f));
			
		// This last fade is started but not waited on, so the coroutine returns while it is still
		// running. The waits add up to 0.5 + 5 + 2 + 8 + 2 + 5 = 22.5 seconds.
		node0.AlphaAni(0, 2);
	}
	
	/// <summary>
	/// Runs the same three pans as co_act3_1_0_BG, but fades in only to alpha 0.2 and adds a
	/// 2-second wait at the end. One cycle lasts 5 + 2 + 8 + 2 + 5 + 2 = 24 seconds. Nothing inside
	/// ends the loop; it runs until its coroutine is stopped from outside or the object running it
	/// is deactivated or destroyed.
	/// </summary>
	public IEnumerator co_act3_BG_Random()
	{
		yield return StartCoroutine(Wait(0.5f));	// 암전 끝난후 
		node0 = FunBG(0, "scenario_scene09").SetDepth(-1000).SetScale(1,1).SetPos(-1512,-2320).SetAlpha(0);
		
		while(true)
		{
			node0.MovePos(-595, -2320, 7f).AlphaAni(0.2f,2);
			//---------
			yield return StartCoroutine(Wait(5f));
				
			node0.AlphaAni(0, 2);
				
			yield return StartCoroutine(Wait(2f));	
			//---------
			node0.SetPos(753,-172).MovePos(753, -2093, 10f).AlphaAni(0.2f,2);
			//---------
			yield return StartCoroutine(Wait(8f));
				
			node0.AlphaAni(0, 2);
				
			yield return StartCoroutine(Wait(2f));	
			//---------
			node0.SetScale(0.7f,0.7f).SetPos(910,-1826).MovePos(-54, -1826, 7f).AlphaAni(0.2f,2);
			//---------
			yield return StartCoroutine(Wait(5f));
				
			node0.AlphaAni(0, 2);
			
			yield return StartCoroutine(Wait(2f));	
		}
	}
	
	/// <summary>
	/// Narrated opening of act 3. Five captions appear while co_act3_1_0_BG pans in parallel. The
	/// background is then stopped and replaced by a single slow drift and zoom under one spoken
	/// line.
	/// </summary>
	public IEnumerator co_act3_1_0 ()
	{
		// The label mode is set on the shared csCutInManager instance, so it stays in effect for
		// every caption below until the ByChar switch before the final line.
		csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByAlpha, 5, 15);
		//----------------------------------
		
		StartCoroutine("co_act3_1_0_BG");
		
		// The background was started by its string name, and only the string overload of
		// StopCoroutine can stop a coroutine started that way, so the later StopCoroutine call
		// depends on that. This 5-second wait covers the background's half-second delay before
		// node0 exists and part of its first pan.
		yield return StartCoroutine(Wait(5f));	
		//-------------------------
		csCutInManager.instance.SetLabelDirect(	"I don't know how I came into this world,"
											+ "\n" + "but I remember waking up surrounded by wolves.", 0, 0, 50);
		
		// Each caption follows the same steps: SetLabelDirect, then WaitLabelShowInput with 0 and
		// 3, then LabelHide and a one-second gap. The "\n" joined into the text breaks a caption
		// into two lines.
		yield return StartCoroutine(WaitLabelShowInput(0, 3f));
		
		csCutInManager.instance.LabelHide();
		
		yield return StartCoroutine(Wait(1));
		//-------------------------
		csCutInManager.instance.SetLabelDirect(	"Growing up, I noticed that my limbs were different from my mother wolf's,"
											+ "\n" + "but I didn't know what that meant.", 0, 0, 50);
		
		yield return StartCoroutine(WaitLabelShowInput(0, 3f));
		
		csCutInManager.instance.LabelHide();
		
		yield return StartCoroutine(Wait(1));
		//-------------------------
		csCutInManager.instance.SetLabelDirect(	"Things changed when I left my forest"
											+ "\n" + "and ventured into a city of man.", 0, 0, 50);
		
		yield return StartCoroutine(WaitLabelShowInput(0, 3f));
		
		csCutInManager.instance.LabelHide();
		
		yield return StartCoroutine(Wait(1));
		//-------------------------
		csCutInManager.instance.SetLabelDirect(	"Everyone I met in the city was just like me—long limbs and a short snout."
											+ "\n" + "I kept going back to the city, almost instinctively, and Mother Wolf warned me", 0, 0, 50);
		
		yield return StartCoroutine(WaitLabelShowInput(0, 3f));
		
		csCutInManager.instance.LabelHide();
		
		// The next caption finishes the sentence begun in the previous one, so the two must stay
		// adjacent and in this order.
		yield return StartCoroutine(Wait(1));
		//-------------------------
		csCutInManager.instance.SetLabelDirect(	"that the wolves would never welcome me back if I start smelling like a man.", 0, 0, 50);
		
		yield return StartCoroutine(WaitLabelShowInput(0, 3f));
		
		csCutInManager.instance.LabelHide();
		
		yield return StartCoroutine(Wait(1));
		// 배경 정지
		StopCoroutine("co_act3_1_0_BG");
		// Stopping the background script halts its schedule, but not anything node0 is already
		// running on its own component. StopAllCoroutines on node0 halts every coroutine there, so
		// a pan in progress does not carry on over the new setup.
		node0.StopAllCoroutines();
		
		// The fade starts from whatever alpha the interrupted pan left. Waiting the same 2 seconds
		// means the SetPos and SetScale jump below happens while node0 is invisible.
		node0.AlphaAni(0, 2);
		
		yield return StartCoroutine(Wait(2f));
		//--------------------------
		node0.SetPos(-1324, -423).SetScale(0.7f,0.7f);
		// Starting from scale 0.7 at (-1324,-423), node0 drifts to (-1857,-635) and ScaleAni takes
		// it to 1 with 10. The alpha fade back to 1 gets only 2, so the picture is fully visible
		// long before the drift is given to end.
		node0.MovePos(-1857, -635, 10f).ScaleAni(1, 1, 10).AlphaAni(1,2);
		
		yield return StartCoroutine(Wait(3f));
		
		yield return StartCoroutine(WaitInput(2f));
		// This switches the shared label mode from ByAlpha with 5 and 15 to ByChar with 10 and
		// 100. Nothing in this method switches it back, so later scenes keep this setting unless
		// they set their own.
		csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar,10, 100);
		// Unlike the other dialogue calls, this one has no FunStandEx2 bracket, uses the side
		// "free" and passes -400 as its fourth argument.
		yield return StartCoroutine(coTalk3("free", "Randy", 0,-400,
				"But I'm a human!",  
				"I'll stop at nothing until", 
				"I can find my place!"));
		
		yield return StartCoroutine(Wait(0.5f));
		node0.AlphaAni(0, 0.5f);
		
		yield return StartCoroutine(Wait(0.5f));
		
		//---------------------------
		isRun = false;
	}
	
	/// <summary>
	/// co_act3_10_0_kr and co_act3_10_0_th repeat this scene with the same backgrounds, sprite
	/// keys, sides and numbers, but with translated text.
	/// </summary>
	public IEnumerator co_act3_10_0 ()
	{
		//---------------------------
		// start
		
		node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.5f,0.5f).SetPos(300f,800f).SetAlpha(0).AlphaAni(0.2f,1);
		node0.MovePos(-300,-800,150);
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0)); 
		// roll00 beats pass 0 to the opening FunStandEx2 and 200 to the closing one, while the
		// other sprites pass the same number to both calls. Each pair keeps its numbers as they
		// stand.
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"Ah, hooray, a reunion of lost kids!"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200)); 
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"Roll, would you please stop saying", 
				"weird things!"," ", "...Welcome back, Saya."));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200)); 
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"Thank you. This is LeeMong.",
				"You've met him once."));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200)); 
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"I apologize that I forgot to introduce", 
				"myself the first chance I had.", 
				"My name is LeeMong."));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"A-ha! Hello, Mong!"," ","Oh, but lee-mongs are sour.",
				"is that okay?"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200)); 
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"Lemons?", 
				"I'm sorry, but I'm confused."));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"Roll, this is not funny."));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		yield return StartCoroutine(Wait(0.5f));
		
		node0.AlphaAni(0, 0.5f);
		
		// Clearing isRun after this wait is the scene's only completion signal. Nothing is
		// returned, and node0 is left in the field at alpha 0.
		yield return StartCoroutine(Wait(0.5f));
		
		//---------------------------
		isRun = false;
	}
	
	/// <summary>
	/// Creates its own dim scenario_scene02 background with the same setup as co_act3_10_0, instead
	/// of relying on the node0 that scene left behind.
	/// </summary>
	public IEnumerator co_act3_10_1 ()
	{
		//---------------------------
		// start
		
		node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.5f,0.5f).SetPos(300f,800f).SetAlpha(0).AlphaAni(0.2f,1);
		node0.MovePos(-300,-800,150);
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
		// The rockcore lines wrap their text in a bracketed prefix and a closing [-], which are
		// passed to coTalk3 inside the string. The Korean copy passes its rockcore text without
		// these.
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"[0c35ff]Beep-! Beep-![-]"));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0)); 
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"Mm? Are you fully charged, my round brother?"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"[0c35ff]Doctor. Message. Cage. Message.[-]"));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"You dummy, can't you describe it better?"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"Doctor? I think he's saying Doctor Cage has left a message."));
		// The eunji beats open with sprite key eunji00 and close with eunji01, while every other
		// speaker here uses the same key on both sides of a beat.
		yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"[0c35ff]Roll, smart. Eunji, smarter.[-]"));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"Well, it was easy. Heh heh!"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"Are you sure you're the most advanced android in the world?"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"[0c35ff]Seoul. Message. Doctor. Message. Seoul. Seoul.[-]"));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"It seems we'll have to go to Seoul this time."));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"You're not going to fly us there, holding our hands again, are you?"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"*Evil Grin*"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"D-don't get close to me!"," ","Ugh... Aarrgghh!"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		//---------------------------
		
		yield return StartCoroutine(Wait(0.5f));
		
		// The same 0.5 wait and 0.5 fade close this scene. The wait that follows lets the fade run
		// its length before isRun is cleared.
		node0.AlphaAni(0, 0.5f);
		
		yield return StartCoroutine(Wait(0.5f));
		
		//---------------------------
		isRun = false;
	}
	
	/// <summary>
	/// Korean copy of co_act3_10_0 with identical staging numbers. Its beats pass two or three
	/// strings where the English passes one to four, which coTalk3 accepts in any of these counts.
	/// </summary>
	public IEnumerator co_act3_10_0_kr ()
	{
		//---------------------------
		// start
		
		node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.5f,0.5f).SetPos(300f,800f).SetAlpha(0).AlphaAni(0.2f,1);
		node0.MovePos(-300,-800,150);
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0)); 
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"오! 이산파티는", 
				"맨날 흩어지고 만나는구나~"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200)); 
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"롤! 제발 이산파티라는", 
				"이상한 단어 좀 그만 써.","...돌아왔군요. 사야씨."));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200)); 
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"네, 그리고 이쪽은 이몽이에요.", 
				"다들 아까 한번 마주쳤었죠."));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200)); 
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"아까는 경황이 없어서 그만.", 
				"이몽이라 하오."));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"아하! 몽오빠. 으음....", " ", "왠지 치아가", 
				"안 좋을 것 같은데, 괜찮니?"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200)); 
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"치아...?", 
				"갑자기 무슨 얘긴지 모르겠소만."));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"이산파티가 아니라 개그파티구만..."));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		//---------------------------
		
		yield return StartCoroutine(Wait(0.5f));
		
		node0.AlphaAni(0, 0.5f);
		
		yield return StartCoroutine(Wait(0.5f));
		
		//---------------------------
		isRun = false;
	}
	
	/// <summary>
	/// Korean copy of co_act3_10_1 with the same sprite keys, sides, offsets and closing timing,
	/// including the eunji00 to eunji01 change on the closing call.
	/// </summary>
	public IEnumerator co_act3_10_1_kr ()
	{
		//---------------------------
		// start
		
		node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.5f,0.5f).SetPos(300f,800f).SetAlpha(0).AlphaAni(0.2f,1);
		node0.MovePos(-300,-800,150);
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
		// The rockcore text here is plain, without the bracket markup that the English rockcore
		// lines carry.
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"삐비비빅! 삐비비빅-"));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0)); 
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"응? 충전은 다했니. 동그란 오빠?"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"박사, 메시지, 케이지, 메시지."));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"무슨 소리야. 이 바보 오빠!"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"박사님? 케이지 박사님이", 
				"메시지를 남겼다는 건가요?"));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"롤, 똑똑, 은지, 더똑똑."));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"에이! 뭘 그런걸 가지구우~ 헤헷~"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"이런 녀석이 전세계에서", 
				"가장 뛰어난 안드로이드라니..."));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"서울.메시지.박사.메시지.서울.서울."));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"아무래도", 
				"서울로 가야 하는 것 같네요?"));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"설마... 이번에도", "손 붙잡고 날아 가자는 건 아니겠지?"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"(씨익)"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"다, 다가오지마!"," ","으.. 으아아아!"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		//---------------------------
		
		yield return StartCoroutine(Wait(0.5f));
		
		node0.AlphaAni(0, 0.5f);
		
		yield return StartCoroutine(Wait(0.5f));
		
		//---------------------------
		isRun = false;
	}
	
	public IEnumerator co_act3_10_0_th ()
	{
		//---------------------------
		// start
		
		node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.5f,0.5f).SetPos(300f,800f).SetAlpha(0).AlphaAni(0.2f,1);
		node0.MovePos(-300,-800,150);
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0)); 
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"อ้า ไชโย เด็กหลงทางได้รวมตัวกันแล้ว!"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200)); 
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"โรลล์ หยุดพูดอะไรประหลาดได้มั้ย?","...ยินดีต้อนรับกลับมานะ คุณ ซาย่า."));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "saya00", -200)); 
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"ขอบคุณ\u00A0นี่คือหลี่หมง",
				"เธอเคยเจอเขามาแล้วครั้งนึง"));
		yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200)); 
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"ข้าขออภัยที่ลืมแนะนำตัวตั้งแต่", 
				"ครั้งแรกที่เจอ ข้าชื่อหลี่หมง"));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"อ่ะฮ้า!\u00A0สวัสดี หมง! "," ","โอ้ แต่หลีหม่งมันเปรี้ยวนะ",
				"แบบนั้นจะดีเหรอ?"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("right", "leemong00", 200)); 
		yield return StartCoroutine(coTalk3("right", "default", 0,0,
				"เลมอนเหรอ? ขอโทษนะ แต่ข้า", 
				"ไม่ค่อยเข้าใจหนะ"));
		yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
		//---------------------------
		
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0,0,
				"โรลล์ มันไม่ตลกเลยนะ"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		// The same half-second close as the other scenes. isRun is cleared only after the fade's
		// full 0.5 has been waited out.
		yield return StartCoroutine(Wait(0.5f));
		
		node0.AlphaAni(0, 0.5f);
		
		yield return StartCoroutine(Wait(0.5f));
		
		//---------------------------
		isRun = false;
	}
}
