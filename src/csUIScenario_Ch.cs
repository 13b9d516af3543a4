/*
 * Builds each step of a guided tutorial overlay from two shared counters, iNowChapter and
 * iNowStep. Each step turns a fixed set of shared overlay objects on or off: two speech frames
 * (TextF1, TextF2), a finger, a ring, two backdrops, the camera and the skip button. Each step
 * also sets bAbleSkip and passes its prompt through csSystemData.instance.LineBreak. Steps move
 * only the pieces they show, so positions, rotation, finger flip and Back_Rect scale carry over
 * between calls. Several chapters check the lobby window at step 0, then rewrite iNowStep, call
 * SetChapterInit and return.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class csUIScenario : MonoBehaviour 
{
	
	/// <summary>
	/// Sets up the overlay for the current pair (iNowChapter, iNowStep). Chapters 1 to 19 are
	/// handled. Any other chapter, or a step with no matching block, leaves everything except the
	/// name label exactly as the last call set it. Step blocks are separate ifs, not else-ifs. So
	/// any block that changes iNowStep must return; otherwise a later block testing the new value
	/// would also run during this same call.
	/// </summary>
	public void SetChapterInitCh() {

		// Written before the switch, so every call sets the speaker label, including the calls
		// that return early from a step-0 lobby check.
		_uilaName.text = "Roll";

		// There is no default case. An unknown chapter number drops through with only the label
		// updated, and the overlay keeps its previous layout.
		switch (iNowChapter) {
			
		// 공통 - 로비 들어가기 전 튜토리얼
		case 1 :


			#region 튜토리얼_접속_1
			
			// This is the dialogue-only layout reused throughout the method. The upper frame
			// TextF1 sits at (-300, -50). The finger and ring are hidden. Back_Circle stays
			// visible but parked at (950, 950), and skipping is allowed.
			if(iNowStep == 0) {

				// Re-enabled here because the closing step of chapter 19 turns both off. Switching
				// them on makes the step independent of what an earlier call left.
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);

				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);


					// bAbleSkip is written on every step. Here it is true because only TextF1 is
					// shown and nothing needs to be tapped.
					bAbleSkip = true;

					// The dialogue-only steps all use (950, 950) for Back_Circle, well away from
					// every target position used by the pointer steps.
					Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);

					// TextF1 always goes back to the same spot, because a later step might move
					// it.
					TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);

					// Dialogue steps fill _uilaText1 and pointer steps fill _uilaText2, matching
					// whichever frame the step made visible. Each prompt passes through LineBreak
					// before it is assigned.
					_uilaText1.text = csSystemData.instance.LineBreak("嗨，我是罗尔。 我负责<H.O.T>游戏指南！");
					
			}
			
			#endregion
			
			#region 튜토리얼_접속_2
			
			// Same layout as step 0; only the prompt changes. Because each block sets all seven
			// visibility flags itself, it does not depend on step 0 having run first.
			if(iNowStep == 1) {

				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);

				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				

				_goSkipBtn.SetActive(true);

				bAbleSkip = true;

				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);

				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);

				// The second dialogue line before the pointer steps begin at step 2.
				_uilaText1.text = csSystemData.instance.LineBreak("那么，让我们进入<世界冒险>，这是<H.O.T>的主要内容。");

			}
			
			#endregion



			
			#region 튜토리얼_로비_2
			
			// First pointer layout. TextF2 replaces TextF1, the finger and ring are shown, and
			// skipping is turned off so the step cannot be passed by the skip path.
			if(iNowStep == 2) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				// False on every pointer step in this chapter, so steps 2 to 5 cannot be skipped.
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// Back_Circle and Circle get identical coordinates so the backdrop and the ring
				// sit on the same target. The exact trio of ring (830, -410), finger (670, -280)
				// and frame (310, -145) appears again in chapters 3, 7, 14 and 17.
				Back_Circle.transform.localPosition = new Vector2(830.0f, -410.0f);
				Circle.transform.localPosition = new Vector2(830.0f, -410.0f);
				
				// The finger sits at ring + (-160, +130): 830 - 160 = 670 and -410 + 130 = -280.
				// This places it up and to the left of a target on the right half.
				Finger.transform.localPosition = new Vector2(670.0f, -280.0f);
				// Only the z angle is set. Negative angles go with targets whose finger sits to
				// the left, and positive angles with fingers to the right.
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				// The child named "Sprite" is looked up by name on each call. Its NGUI flip has to
				// be written here because a previous step may have mirrored it, and flip persists
				// on the sprite.
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				// The frame sits at (310, -145), 360 units left of the finger and 135 below it, so
				// the prompt reads beside the pointer.
				TextF2.transform.localPosition = new Vector2(310.0f, -145.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("让我们进入<世界冒险>");
				
			}
			
			#endregion
			
			#region 튜토리얼_로비_3
			
			// Left-side target. Everything is mirrored compared with step 2.
			if(iNowStep == 3) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The target sits at (-640, -185), on the left half, so the finger is placed to
				// its right.
				Back_Circle.transform.localPosition = new Vector2(-640.0f, -185.0f);
				Circle.transform.localPosition = new Vector2(-640.0f, -185.0f);
				
				// Finger = ring + (160, 140): -640 + 160 = -480 and -185 + 140 = -45.
				Finger.transform.localPosition = new Vector2(-480.0f, -45.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
				// Mirrored horizontally to go with the positive 135 degree rotation. This setting
				// persists until another step writes Nothing.
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-120.0f, 90.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("选择我们的汽车当前停靠的关卡。");
				
			}
			
			#endregion
			
			#region 튜토리얼_로비_4
			
			// Steps 4 and 5 form a pair of targets 240 units apart on the same row at y = -345.
			// The same pair of positions appears again in chapters 3, 7, 14 and 17.
			if(iNowStep == 4) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The ring and backdrop are both placed at (210, -345).
				Back_Circle.transform.localPosition = new Vector2(210.0f, -345.0f);
				Circle.transform.localPosition = new Vector2(210.0f, -345.0f);
				
				// Finger = ring + (-180, +110): 210 - 180 = 30 and -345 + 110 = -235, using a -130
				// degree angle instead of -135.
				Finger.transform.localPosition = new Vector2(30.0f, -235.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -130.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(-340.0f, -110.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("你准备好开始冒险了吗？");
				
			}
			
			#endregion
			
			#region 튜토리얼_로비_5
			
			// This shifts step 4's layout right. The ring moves from 210 to 450 (+240), the finger
			// from 30 to 265 (+235), and the frame from -340 to -100 (+240).
			if(iNowStep == 5) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The second target of the pair, on the same row as step 4.
				Back_Circle.transform.localPosition = new Vector2(450.0f, -345.0f);
				Circle.transform.localPosition = new Vector2(450.0f, -345.0f);
				
				// Finger = ring + (-185, +110): 450 - 185 = 265.
				Finger.transform.localPosition = new Vector2(265.0f, -235.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -130.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(-100.0f, -110.0f);

				_uilaText2.text = csSystemData.instance.LineBreak("让我们开始吧！");
				
			}
			
			#endregion


			#region 튜토리얼_로비_6

			// Closing step. It hides both frames, the finger, the ring and both backdrops and
			// turns skipping off. It never touches _goCamera or _goSkipBtn, so both stay active
			// after this chapter.
			if(iNowStep == 6) {

				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);

				// Skipping is off here, so no frame remains that the skip path could advance.
				bAbleSkip = false;
			}

			#endregion


			
		// Each case ends with break because the if-blocks do not return. Without it, control would
		// fall into the next case, which C# rejects.
		break;



		// A single pointer step followed by the closing step.
		case 2 :
			

			#region 튜토리얼_영웅획득_7
			
			// Pointer to the right-hand target. Skipping is off.
			if(iNowStep == 0) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The ring at (820, -425), finger at (645, -285) and frame at (295, -165) recur
				// unchanged in chapters 4, 8, 15 and 18.
				Back_Circle.transform.localPosition = new Vector2(820.0f, -425.0f);
				Circle.transform.localPosition = new Vector2(820.0f, -425.0f);

				// Finger = ring + (-175, +140): 820 - 175 = 645 and -425 + 140 = -285. The flip is
				// not written here, so it keeps its last value. In step order, that value is
				// Nothing, set by chapter 1 step 5.
				Finger.transform.localPosition = new Vector2(645.0f, -285.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				
				TextF2.transform.localPosition = new Vector2(295.0f, -165.0f);
				
				// The prompt goes into _uilaText2 because TextF2 is the visible frame.
				_uilaText2.text = csSystemData.instance.LineBreak("让我们去到<大厅>");
				
			}
			
			#endregion
			
			#region 튜토리얼_로비_8
			
			// Closing step for chapter 2. The camera and skip button are left as they are.
			if(iNowStep == 1) {
				
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);

				bAbleSkip = false;
			}
			
			#endregion


		break;



		// The longest chapter, with steps 0 to 12. It mixes dialogue, dialogue with a highlighted
		// spot, pointer steps, and a single rectangle-highlight step at step 8.
		case 3 :
			

			#region 튜토리얼_유저정보_9
			
			// Plain dialogue, laid out exactly like chapter 1 step 0.
			if(iNowStep == 0) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);

				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);

				bAbleSkip = true;

				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("你赢啦！ 真厉害！");
				
			}
			
			#endregion
			
			#region 튜토리얼_유저정보_10
			
			// Dialogue that also shows the ring at (-220, 480), with Back_Circle moved there too.
			// A spot is highlighted with no finger, and skipping stays allowed. Steps 2 and 3
			// repeat this layout.
			if(iNowStep == 1) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);

				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				// Back_Circle leaves its parked corner and joins the ring on the highlighted spot.
				Back_Circle.transform.localPosition = new Vector2(-220.0f, 480.0f);
				Circle.transform.localPosition = new Vector2(-220.0f, 480.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);


				_uilaText1.text = csSystemData.instance.LineBreak("让我给你介绍一下<电话>的作用，它在冒险中至关重要！");

			}
			
			#endregion
			
			#region 튜토리얼_유저정보_11
			
			// Same highlight as step 1. The positions are rewritten anyway, so the step works even
			// when entered directly.
			if(iNowStep == 2) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);

				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(-220.0f, 480.0f);
				Circle.transform.localPosition = new Vector2(-220.0f, 480.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				// The prompt contains U+00A0, a non-breaking space, between its two sentences.
				_uilaText1.text = csSystemData.instance.LineBreak("电话用于进入各个关卡。\u00A0每10分钟你将获得一个电话！");
				
			}
			
			#endregion
			
			#region 튜토리얼_유저정보_12
			
			// The last of the three dialogue steps that share the (-220, 480) highlight.
			if(iNowStep == 3) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);

				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(-220.0f, 480.0f);
				Circle.transform.localPosition = new Vector2(-220.0f, 480.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("你能保留的最大电话数量会根据你的等级逐渐上升。");
				
			}
			
			#endregion
			
			#region 튜토리얼_유저정보_13
			
			// Dialogue with the ring hidden again and Back_Circle parked at (950, 950).
			if(iNowStep == 4) {
				
				// Only the skip button is switched on here. _goCamera keeps whatever state the
				// previous call left, which step 3 set to active.
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("什么类型的敌人将在下一关卡中等待着我们呢？");
				
			}
			
			#endregion
			
			#region 튜토리얼_유저정보_14
			
			// Same pointer layout as chapter 1 step 2, with the same ring, finger, angle, flip and
			// frame position.
			if(iNowStep == 5) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(830.0f, -410.0f);
				Circle.transform.localPosition = new Vector2(830.0f, -410.0f);
				
				Finger.transform.localPosition = new Vector2(670.0f, -280.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(310.0f, -145.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("让我们进入<世界冒险>");
				
			}
			
			#endregion
			
			#region 튜토리얼_유저정보_15
			
			// A left-side target at (-380, -235). The finger is mirrored and turned to +125
			// degrees.
			if(iNowStep == 6) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The ring and backdrop share (-380, -235).
				Back_Circle.transform.localPosition = new Vector2(-380.0f, -235.0f);
				Circle.transform.localPosition = new Vector2(-380.0f, -235.0f);
				
				// Finger = ring + (185, 105): -380 + 185 = -195 and -235 + 105 = -130.
				Finger.transform.localPosition = new Vector2(-195.0f, -130.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 125.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				TextF2.transform.localPosition = new Vector2(180.0f, -15.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("你可以获得一个新的英雄。");
				
			}
			
			#endregion
			
			#region 튜토리얼_유저정보_16
			
			// Another left-side target at (-350, -160).
			if(iNowStep == 7) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-350.0f, -160.0f);
				Circle.transform.localPosition = new Vector2(-350.0f, -160.0f);
				
				// Finger = ring + (170, 120). The flip is not written here, so in step order it
				// keeps the Horizontally value set by step 6, which matches the positive angle.
				Finger.transform.localPosition = new Vector2(-180.0f, -40.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
				
				TextF2.transform.localPosition = new Vector2(180.0f, 90.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("点击英雄！");

			}
			
			#endregion
			
			#region 튜토리얼_유저정보_17
			
			// The only step in this method that shows TextF2 while allowing skips. There is no
			// finger or ring; instead the rectangular backdrop Back_Rect marks an area.
			if(iNowStep == 8) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = true;
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(true);
				
				// Back_Rect is centred just below the middle, at (0, -60).
				Back_Rect.transform.localPosition = new Vector2(0.0f, -60.0f);
				// Stretched to 1.3 times the width and 1.5 times the height. localScale persists,
				// and the only other place that writes it is chapter 17 step 0, which sets it back
				// to 1.
				Back_Rect.transform.localScale = new Vector3(1.3f, 1.5f, 1.0f);
				
				// The frame moves to (0, 380), high above the rectangle, so it does not cover the
				// highlighted area.
				TextF2.transform.localPosition = new Vector2(0.0f, 380.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("了解英雄的信息！");
				
			}
			
			#endregion
			
			#region 튜토리얼_유저정보_18
			
			// Back to the circle highlight. The ring is upper-right at (440, 220), and the finger
			// approaches from below-left.
			if(iNowStep == 9) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(440.0f, 220.0f);
				Circle.transform.localPosition = new Vector2(440.0f, 220.0f);
				
				// Finger = ring + (-165, -135): 440 - 165 = 275 and 220 - 135 = 85. The -55 degree
				// angle tilts it upward toward the target, unlike the usual -135.
				Finger.transform.localPosition = new Vector2(275.0f, 85.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -55.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-90.0f, -40.0f);

				_uilaText2.text = csSystemData.instance.LineBreak("了解完毕后，关闭弹窗。");

			}
			
			#endregion
			
			#region 튜토리얼_유저정보_19
			
			// The first of the ready/go pair, using the same coordinates as chapter 1 step 4.
			if(iNowStep == 10) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(210.0f, -345.0f);
				Circle.transform.localPosition = new Vector2(210.0f, -345.0f);
				
				Finger.transform.localPosition = new Vector2(30.0f, -235.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -130.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(-340.0f, -110.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("准备好冒险！");
				
			}
			
			#endregion
			
			#region 튜토리얼_유저정보_20
			
			// The second of the pair, 240 units to the right, matching chapter 1 step 5.
			if(iNowStep == 11) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(450.0f, -345.0f);
				Circle.transform.localPosition = new Vector2(450.0f, -345.0f);
				
				Finger.transform.localPosition = new Vector2(265.0f, -235.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -130.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(-100.0f, -110.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("让我们开始吧！");
				
			}
			
			#endregion
			
			#region 튜토리얼_유저정보_21
			
			// Closing step for chapter 3. The overlay pieces are hidden, and the camera and skip
			// button stay on.
			if(iNowStep == 12) {

				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);

				bAbleSkip = false;
			}
			
			#endregion


		break;



		// Dialogue, then a pointer, then the closing step.
		case 4 :


			#region 튜토리얼_비밀_22
			
			// Plain dialogue with skipping allowed.
			if(iNowStep == 0) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);

				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				

				bAbleSkip = true;

				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);

				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);

				_uilaText1.text = csSystemData.instance.LineBreak("除了冒险之外，我将告诉你另外一个获取英雄的方法！~请跟我来！");
				
			}
			
			#endregion
			
			#region 튜토리얼_비밀_23
			
			// Same target and offsets as chapter 2 step 0.
			if(iNowStep == 1) {

				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(820.0f, -425.0f);
				Circle.transform.localPosition = new Vector2(820.0f, -425.0f);
				
				// The flip is not written here. In step order, the last step to write it was
				// chapter 3 step 11, which set Nothing.
				Finger.transform.localPosition = new Vector2(645.0f, -285.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				
				TextF2.transform.localPosition = new Vector2(295.0f, -165.0f);

				_uilaText2.text = csSystemData.instance.LineBreak("前往<大厅>");

			}
			
			#endregion
			
			#region 튜토리얼_비밀_24
			
			// Closing step. bAbleSkip is written before the objects are hidden, but every change
			// lands within the same call, so the order has no visible effect.
			if(iNowStep == 2) {
				
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				bAbleSkip = false;
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
			}
			
			#endregion


		break;


		
		// 비밀 상점
		case 5 :
			

			#region 튜토리얼_비밀상점_25
			
			// Pointer to a right-hand target at (860, -165).
			if(iNowStep == 0) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(860.0f, -165.0f);
				Circle.transform.localPosition = new Vector2(860.0f, -165.0f);
				
				// Finger = ring + (-170, +130): 860 - 170 = 690 and -165 + 130 = -35. The flip is
				// not written here.
				Finger.transform.localPosition = new Vector2(690.0f, -35.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				
				TextF2.transform.localPosition = new Vector2(335.0f, 95.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("前往<商店>");
				
			}
			
			#endregion
			
			#region 튜토리얼_비밀상점_26
			
			// Dialogue with the usual parked backdrop. Steps 1 and 2 share this layout.
			if(iNowStep == 1) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);

				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("你可以在商店购买各种物品。");
				
			}
			
			#endregion
			
			#region 튜토리얼_비밀상점_27
			
			// The second dialogue line, in the same layout as step 1.
			if(iNowStep == 2) {

				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);

				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);

				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);

				_uilaText1.text = csSystemData.instance.LineBreak("我们来抽个英雄，好吗？");
				
			}
			
			#endregion
			
			#region 튜토리얼_비밀상점_28
			
			// Pointer to a bottom-left target at (-690, -460).
			if(iNowStep == 3) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-690.0f, -460.0f);
				Circle.transform.localPosition = new Vector2(-690.0f, -460.0f);
				
				// Finger = ring + (165, 135): -690 + 165 = -525 and -460 + 135 = -325, mirrored
				// with +135 degrees.
				Finger.transform.localPosition = new Vector2(-525.0f, -325.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-165.0f, -190.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("让我们来抽一个英雄！");
				
			}
			
			#endregion

			#region 튜토리얼_비밀상점_29
			
			// Closing step for chapter 5.
			if(iNowStep == 4) {
				
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				bAbleSkip = false;
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
			}
			
			#endregion


		break;



		// Step 0 looks at the lobby window before doing anything else. When the lobby main window
		// is open, the chapter jumps ahead to step 3.
		case 6 :
			

			#region 튜토리얼_영웅뽑기_30
			
			// Either redirects to step 3 and returns, or shows a dialogue step.
			if(iNowStep == 0) {

				// MainUILink is filled on demand, in the lobby scene only, from the first
				// csLobbyMain found under the UI manager's GameObject. Because it is stored on
				// _uiMainMng, later chapters reuse the same link once it is set.
				if(_uiMainMng.MainUILink == null 
					&& _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				
				// SceneType is tested first, so the cast to csLobbyMain is only reached in the
				// lobby scene; && short-circuits in every other scene.
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY &&
					((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
					
					// Steps 1 and 2 are skipped and the chapter carries on from step 3.
					iNowStep = 3; 
					
					// Re-enters through SetChapterInit with the new step value.
					SetChapterInit();

					// This return keeps the later iNowStep == 3 block in this method from also
					// running during this call.
					return;
					
				} else {


					// This branch runs when not in the lobby scene, or when a different lobby
					// window is open. It shows ordinary skippable dialogue.
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);

					TextF1.SetActive(true);
					TextF2.SetActive(false);
					
					Finger.SetActive(false);
					Circle.SetActive(false);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);
					
					bAbleSkip = true;

					Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);

					TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);

					_uilaText1.text = csSystemData.instance.LineBreak("欢迎一个新英雄！ 让我们前往<管理英雄>，并组建团队吧！");
				
				}
				
				
			}
			
			#endregion
			
			#region 튜토리얼_영웅뽑기_31
			
			// Pointer to a bottom-right target at (680, -460), reused by chapter 12 step 2.
			if(iNowStep == 1) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(680.0f, -460.0f);
				Circle.transform.localPosition = new Vector2(680.0f, -460.0f);
				
				// Finger = ring + (-165, +130): 680 - 165 = 515 and -460 + 130 = -330.
				Finger.transform.localPosition = new Vector2(515.0f, -330.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(155.0f, -200.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("好！");
				
			}
			
			#endregion
			
			#region 튜토리얼_영웅뽑기_32
			
			// Pointer to the top-left corner at (-880, 470). The finger sits below and to the
			// right of it.
			if(iNowStep == 2) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-880.0f, 470.0f);
				Circle.transform.localPosition = new Vector2(-880.0f, 470.0f);
				
				// Finger = ring + (130, -170): -880 + 130 = -750 and 470 - 170 = 300, turned to
				// +45 degrees and mirrored so it points up-left. Chapter 7 step 1 repeats this.
				Finger.transform.localPosition = new Vector2(-750.0f, 300.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 45.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				TextF2.transform.localPosition = new Vector2(-400.0f, 160.0f);

				_uilaText2.text = csSystemData.instance.LineBreak("离开<商店>");

			}
			
			#endregion

			#region 튜토리얼_영웅뽑기_33
			
			// Pointer to the bottom-left target at (-860, -440). This is the step that step 0
			// jumps to. Chapters 9 and 16 open with the same layout.
			if(iNowStep == 3) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-860.0f, -440.0f);
				Circle.transform.localPosition = new Vector2(-860.0f, -440.0f);
				
				// Finger = ring + (165, 135): -860 + 165 = -695 and -440 + 135 = -305.
				Finger.transform.localPosition = new Vector2(-695.0f, -305.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-335.0f, -175.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("前往<英雄管理>");
				
			}
			
			#endregion
			
			#region 튜토리얼_영웅뽑기_34
			
			// Dialogue between the two pointer steps, with skipping allowed.
			if(iNowStep == 4) {

				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);

				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;

				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);

				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);

				_uilaText1.text = csSystemData.instance.LineBreak("按下<团队组建模式开启>按钮，并把雷曼放入团队中！");
				
			}
			
			#endregion
			
			#region 튜토리얼_영웅뽑기_35
			
			// Pointer to the bottom-centre target at (-290, -470).
			if(iNowStep == 5) {

				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-290.0f, -470.0f);
				Circle.transform.localPosition = new Vector2(-290.0f, -470.0f);
				
				// Finger = ring + (165, 135). The flip is not written here, so it keeps the
				// Horizontally value set by step 3; step 4 does not touch the finger.
				Finger.transform.localPosition = new Vector2(-125.0f, -335.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
				
				TextF2.transform.localPosition = new Vector2(235.0f, -205.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("让我们尝试<团队组建>");
				
			}
			
			#endregion
			
			#region 튜토리얼_영웅뽑기_36
			
			// Pointer to a target right of centre at (660, 100). The finger is below-left and
			// pointing up.
			if(iNowStep == 6) {

				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(660.0f, 100.0f);
				Circle.transform.localPosition = new Vector2(660.0f, 100.0f);
				
				// Finger = ring + (-140, -165): 660 - 140 = 520 and 100 - 165 = -65, turned to -50
				// degrees with the flip reset to Nothing.
				Finger.transform.localPosition = new Vector2(520.0f, -65.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -50.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(165.0f, -195.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("点击雷曼");
				
			}
			
			#endregion

			#region 튜토리얼_영웅뽑기_37
			
			// Closing step for chapter 6.
			if(iNowStep == 7) {
				
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);

				bAbleSkip = false;
			}
			
			#endregion


		break;



		// Another chapter with a lobby check at step 0. Here the jump target is step 2.
		case 7:



			#region 튜토리얼_영웅뽑기_38
			
			// Same lazy lookup and window check as chapter 6 step 0.
			if(iNowStep == 0) {
				
				if(_uiMainMng.MainUILink == null 
					&& _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY &&
					((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
					
					// The back-out prompt at step 1 is skipped and the chapter continues at step
					// 2.
					iNowStep = 2; 
					
					SetChapterInit();

					return;
					
				} else {
					
					// This branch runs when the lobby main window is not open. It shows dialogue,
					// with skipping allowed.
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);

					TextF1.SetActive(true);
					TextF2.SetActive(false);
					
					Finger.SetActive(false);
					Circle.SetActive(false);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);


						bAbleSkip = true;

						Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);

						TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);

						_uilaText1.text = csSystemData.instance.LineBreak("明日英雄！ 让我们去告诉世界我们是多么的棒！");

				}
				
				
			}
			
			#endregion
			
			#region 튜토리얼_영웅뽑기_39
			
			// Same top-left back-out layout as chapter 6 step 2, with the same offsets and the
			// same mirrored +45 degree finger.
			if(iNowStep == 1) {

				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-880.0f, 470.0f);
				Circle.transform.localPosition = new Vector2(-880.0f, 470.0f);
				
				Finger.transform.localPosition = new Vector2(-750.0f, 300.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 45.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				TextF2.transform.localPosition = new Vector2(-400.0f, 160.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("离开<英雄管理>");
				
			}
			
			#endregion


			#region 튜토리얼_영웅보이기_40
			
			// The world-adventure pointer again, with the same coordinates as chapter 1 step 2.
			// Step 0 jumps here directly.
			if(iNowStep == 2) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(830.0f, -410.0f);
				Circle.transform.localPosition = new Vector2(830.0f, -410.0f);
				
				Finger.transform.localPosition = new Vector2(670.0f, -280.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(310.0f, -145.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("让我们进入<世界冒险>");
				
			}
			
			#endregion
			
			#region 튜토리얼_영웅보이기_41
			
			// Pointer to a left-of-centre target at (-405, 0).
			if(iNowStep == 3) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-405.0f, 0.0f);
				Circle.transform.localPosition = new Vector2(-405.0f, 0.0f);
				
				// Finger = ring + (170, 135): -405 + 170 = -235 and 0 + 135 = 135.
				Finger.transform.localPosition = new Vector2(-235.0f, 135.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				TextF2.transform.localPosition = new Vector2(125.0f, 265.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("你可获得一个新的英雄。");
				
			}
			
			#endregion
			
			#region 튜토리얼_영웅보이기_42
			
			// The first of the ready/go pair at (210, -345).
			if(iNowStep == 4) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(210.0f, -345.0f);
				Circle.transform.localPosition = new Vector2(210.0f, -345.0f);
				
				Finger.transform.localPosition = new Vector2(30.0f, -235.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -130.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(-340.0f, -110.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("准备好冒险！");
				
			}
			
			#endregion
			
			#region 튜토리얼_영웅보이기_43
			
			// The second of the pair at (450, -345).
			if(iNowStep == 5) {
	
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(450.0f, -345.0f);
				Circle.transform.localPosition = new Vector2(450.0f, -345.0f);
				
				Finger.transform.localPosition = new Vector2(265.0f, -235.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -130.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(-100.0f, -110.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("我们走吧！");
				
			}
			
			#endregion
			
			#region 튜토리얼_영웅뽑기_44
			
			// Closing step for chapter 7.
			if(iNowStep == 6) {

				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);

				bAbleSkip = false;
			}
			
			#endregion


		break;



		// Dialogue, a pointer to the right-hand target, then the closing step.
		case 8 :
			

			#region 튜토리얼_인벤토리_45
			
			// Plain dialogue with skipping allowed.
			if(iNowStep == 0) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("既然英雄合成材料已经准备好了，让我们尝试<升级>和<进化>");
				
			}
			
			#endregion
			
			#region 튜토리얼_인벤토리_46
			
			// Same target, finger and frame positions as chapter 2 step 0. The flip is not written
			// here.
			if(iNowStep == 1) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(820.0f, -425.0f);
				Circle.transform.localPosition = new Vector2(820.0f, -425.0f);
				
				Finger.transform.localPosition = new Vector2(645.0f, -285.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				
				TextF2.transform.localPosition = new Vector2(295.0f, -165.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("前往<大厅>");
				
			}
			
			#endregion

			#region 튜토리얼_인벤토리_47
			
			// Closing step for chapter 8.
			if(iNowStep == 2) {
				
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}
			
			#endregion


		break;



		// Eleven steps, 0 to 10. A pointer leads into a selection, a run of dialogue about a
		// highlighted spot, then a sequence of pointer steps.
		case 9 :
			

			#region 튜토리얼_두조작도움_48
			
			// Same layout as chapter 6 step 3, pointing at (-860, -440) with a mirrored finger.
			if(iNowStep == 0) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-860.0f, -440.0f);
				Circle.transform.localPosition = new Vector2(-860.0f, -440.0f);
				
				Finger.transform.localPosition = new Vector2(-695.0f, -305.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-335.0f, -175.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("前往<英雄管理>");
				
			}
			
			#endregion
			
			#region 튜토리얼_두조작도움_49
			
			// Pointer to (-415, 45). Chapter 16 step 1 reuses this layout.
			if(iNowStep == 1) {

				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-415.0f, 45.0f);
				Circle.transform.localPosition = new Vector2(-415.0f, 45.0f);
				
				Finger.transform.localPosition = new Vector2(-245.0f, 175.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				TextF2.transform.localPosition = new Vector2(115.0f, 305.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("选择乌尔西基！");
				
			}
			
			#endregion
			
			#region 튜토리얼_두조작도움_50
			
			// Dialogue with the ring kept on at (-450, 360) and no finger. Step 3 repeats this
			// spot.
			if(iNowStep == 2) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				// The ring and backdrop both move to (-450, 360).
				Back_Circle.transform.localPosition = new Vector2(-450.0f, 360.0f);
				Circle.transform.localPosition = new Vector2(-450.0f, 360.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("这是窍门！ 如果你查看英雄的星级， 你能看到阴影星级。");
				
			}
			
			#endregion
			
			#region 튜토리얼_두조작도움_51
			
			if(iNowStep == 3) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);

				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(-450.0f, 360.0f);
				Circle.transform.localPosition = new Vector2(-450.0f, 360.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("阴影星级代表英雄的天生星级。 星级越高，英雄越强大。");

			}
			
			#endregion

			#region 튜토리얼_두조작도움_52
			
			// The same dialogue layout, but the highlight shifts 200 units right, to (-250, 360).
			if(iNowStep == 4) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				// -450 + 200 = -250, on the same row as steps 2 and 3.
				Back_Circle.transform.localPosition = new Vector2(-250.0f, 360.0f);
				Circle.transform.localPosition = new Vector2(-250.0f, 360.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("我特别为你把乌尔西基变成4星！ 让我们把他升级！");
				
			}
			
			#endregion
			
			#region 튜토리얼_두조작도움_53
			
			// Pointer to a bottom-right target at (800, -440). The flip is reset to Nothing.
			if(iNowStep == 5) {

				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(800.0f, -440.0f);
				Circle.transform.localPosition = new Vector2(800.0f, -440.0f);
				
				Finger.transform.localPosition = new Vector2(635.0f, -305.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(275.0f, -175.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("让我们尝试升级！");
				
			}
			
			#endregion
			
			#region 튜토리얼_두조작도움_54
			
			// Pointer to (160, 80), with the finger below-left and pointing up.
			if(iNowStep == 6) {

				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(160.0f, 80.0f);
				Circle.transform.localPosition = new Vector2(160.0f, 80.0f);
				
				// Finger = ring + (-130, -170): 160 - 130 = 30 and 80 - 170 = -90. The flip is not
				// written here, so it stays Nothing from step 5.
				Finger.transform.localPosition = new Vector2(30.0f, -90.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -45.0f);
				
				TextF2.transform.localPosition = new Vector2(-320.0f, -230.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("选择一个成分英雄！");
				
			}
			
			#endregion
			
			#region 튜토리얼_두조작도움_55
			
			// Step 6's layout shifted right by 180. The ring moves from 160 to 340, the finger
			// from 30 to 210, and the frame from -320 to -135.
			if(iNowStep == 7) {

				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(340.0f, 80.0f);
				Circle.transform.localPosition = new Vector2(340.0f, 80.0f);
				
				Finger.transform.localPosition = new Vector2(210.0f, -90.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -45.0f);
				
				TextF2.transform.localPosition = new Vector2(-135.0f, -230.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("再选择一个成分英雄！");
				
			}
			
			#endregion
			
			#region 튜토리얼_두조작도움_56
			
			// Pointer to a bottom-right target at (455, -440).
			if(iNowStep == 8) {

				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(455.0f, -440.0f);
				Circle.transform.localPosition = new Vector2(455.0f, -440.0f);
				
				// Finger = ring + (-170, +135): 455 - 170 = 285 and -440 + 135 = -305. The flip is
				// not written here.
				Finger.transform.localPosition = new Vector2(285.0f, -305.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);

				TextF2.transform.localPosition = new Vector2(-75.0f, -175.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("让我们升级吧！");
				
			}
			
			#endregion
			
			#region 튜토리얼_두조작도움_57
			
			// Pointer to (200, -270), with the frame placed above-left at (-330, -5).
			if(iNowStep == 9) {

				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(200.0f, -270.0f);
				Circle.transform.localPosition = new Vector2(200.0f, -270.0f);
				
				Finger.transform.localPosition = new Vector2(30.0f, -135.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				
				TextF2.transform.localPosition = new Vector2(-330.0f, -5.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("升级中！");
				
			}
			
			#endregion

			#region 튜토리얼_두조작도움_58
			
			// Closing step for chapter 9.
			if(iNowStep == 10) {
				
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);

				bAbleSkip = false;
			}
			
			#endregion


		break;



		// Step 0 can select a hero and open its info window before moving on to step 1.
		case 10:



			#region 튜토리얼_진화_59
			
			// Either redirects to step 1 after setting up the lobby, or shows a pointer step.
			if(iNowStep == 0) {
				
				if(_uiMainMng.MainUILink == null 
					&& _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY &&
					((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {

					// Scans gameData.heros in enumeration order for an entry whose keyName equals
					// the literal. The dictionary key of that entry, not its keyName, is what gets
					// stored.
					foreach(KeyValuePair<string, HeroData> h in csSystemData.instance.gameData.heros) {

						if(h.Value.keyName == "130005") {
							
							// If no entry matches, SelectHeroKey keeps whatever value it had
							// before.
							csMyHeros.instance.SelectHeroKey = h.Key;
							
							// Stops at the first match, so a duplicate keyName later in
							// enumeration order is never chosen.
							break;
						}
					}

					
					((csLobbyMain)_uiMainMng.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_HERO_INFO);
					
					// SelectHeroKey is assigned before the switch to STATE_HERO_INFO, so anything
					// that switch reads from csMyHeros already sees the new key. The chapter then
					// continues at step 1.
					iNowStep = 1;
					
					SetChapterInit();

					return;

				} else {

					// This branch runs when the lobby main window is not open. It points at (0,
					// -270) with the finger mirrored on the right.
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);
					
					TextF1.SetActive(false);
					TextF2.SetActive(true);
					
					bAbleSkip = false;
					
					Finger.SetActive(true);
					Circle.SetActive(true);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);
					
					Back_Circle.transform.localPosition = new Vector2(0.0f, -270.0f);
					Circle.transform.localPosition = new Vector2(0.0f, -270.0f);
					
					// Finger = ring + (175, 130): 0 + 175 = 175 and -270 + 130 = -140.
					Finger.transform.localPosition = new Vector2(175.0f, -140.0f);
					Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					TextF2.transform.localPosition = new Vector2(535.0f, -5.0f);
					
					_uilaText2.text = csSystemData.instance.LineBreak("完成！");

				}


			}
			
			#endregion


			#region 튜토리얼_진화_60
			
			// The first of three plain dialogue steps, at steps 1 to 3. This is where the lobby
			// path of step 0 lands.
			if(iNowStep == 1) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("进化的条件是英雄必须达到30级和5星！ 现在让我们进化乌尔西基~");
				
			}
			
			#endregion
			
			#region 튜토리얼_진화_61
			
			// The second dialogue step, with the same layout as step 1.
			if(iNowStep == 2) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("<瓶盖>是<进化>的必备材料，可以通过“每日冒险”获得。");
				
			}
			
			#endregion
			
			#region 튜토리얼_진화_62
			
			// The third dialogue step, with the same layout.
			if(iNowStep == 3) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);

				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("但是，我会提供瓶盖给你，仅限这一次！ 看看我人多么好！");
				
			}
			
			#endregion
			
			#region 튜토리얼_진화_63
			
			// Pointer to a bottom target at (-75, -440), with the finger mirrored on the right.
			if(iNowStep == 4) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-75.0f, -440.0f);
				Circle.transform.localPosition = new Vector2(-75.0f, -440.0f);
				
				// Finger = ring + (170, 135): -75 + 170 = 95 and -440 + 135 = -305.
				Finger.transform.localPosition = new Vector2(95.0f, -305.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(455.0f, -175.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("不能进化已分配到团队中的英雄");
				
			}
			
			#endregion

			#region 튜토리얼_진화_64
			
			// Closing step for chapter 10.
			if(iNowStep == 5) {

				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);

				bAbleSkip = false;
			}
			
			#endregion


		break;



		// Step 0 may open the hero inventory on a chosen hero, then always shows its own pointer.
		case 11 :



			#region 튜토리얼_진화하기_65
			
			// Unlike the other lobby checks, this block never changes iNowStep and never returns.
			if(iNowStep == 0) {
				
				if(_uiMainMng.MainUILink == null 
					&& _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY 
					&& ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
					
					// Stays string.Empty when no hero matches, and is then passed unchanged to
					// HeroInvenSelect.
					string heroKeyName = string.Empty;

					// There is no break here, unlike chapter 10. Every entry is visited, so the
					// last match in enumeration order wins.
					foreach(KeyValuePair<string, HeroData> h in csSystemData.instance.gameData.heros) {

						if(h.Value.keyName == "130005") {
							
							// Stores the dictionary key of the matching entry.
							heroKeyName = h.Key;
						}
					}

					((csLobbyMain)_uiMainMng.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_HEROS_INVEN);
					
					// Called after the lobby has switched to STATE_HEROS_INVEN. It receives null
					// as its first argument and the key found above.
					_uiMainMng.HeroInvenSelect(null, heroKeyName);
				}
				
				
				// Reached on both paths, so the step-0 pointer appears whether or not the lobby
				// main window was open.
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(505.0f, -440.0f);
				Circle.transform.localPosition = new Vector2(505.0f, -440.0f);
				
				Finger.transform.localPosition = new Vector2(335.0f, -305.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(-25.0f, -175.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("让我们开始进化！");
				
			}
			
			#endregion

			
			#region 튜토리얼_진화하기_66
			
			// Pointer to (460, -440), 45 units left of step 0's target.
			if(iNowStep == 1) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(460.0f, -440.0f);
				Circle.transform.localPosition = new Vector2(460.0f, -440.0f);
				
				// Finger = ring + (-165, +135): 460 - 165 = 295. The flip is not written here, so
				// it stays Nothing from step 0.
				Finger.transform.localPosition = new Vector2(295.0f, -305.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				TextF2.transform.localPosition = new Vector2(-65.0f, -175.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("进化中！");
				
			}
			
			#endregion
			
			#region 튜토리얼_진화하기_67
			
			// Pointer to (210, -275), with the frame above-left at (-330, -5).
			if(iNowStep == 2) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(210.0f, -275.0f);
				Circle.transform.localPosition = new Vector2(210.0f, -275.0f);
				
				Finger.transform.localPosition = new Vector2(30.0f, -135.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(-330.0f, -5.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("完成！");
				
			}
			
			#endregion

			#region 튜토리얼_진화하기_68
			
			// Closing step for chapter 11.
			if(iNowStep == 3) {
				
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);

				bAbleSkip = false;
			}
			
			#endregion


		break;



		// Step 0 may open the inventory on a hero and jump to step 3. Otherwise the chapter runs
		// from step 0.
		case 12:

			
			#region 튜토리얼_진화하기_69
			
			// Same lazy MainUILink lookup and lobby-window test as the earlier chapters.
			if(iNowStep == 0) {
				
				if(_uiMainMng.MainUILink == null 
					&& _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY 
					&& ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
					
					string heroKeyName = string.Empty;

					foreach(KeyValuePair<string, HeroData> h in csSystemData.instance.gameData.heros) {

						// Compares against a different literal from chapters 10 and 11. As in
						// chapter 11, there is no break, so the last match wins.
						if(h.Value.keyName == "140005") {
							
							heroKeyName = h.Key;
						}
					}

					((csLobbyMain)_uiMainMng.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_HEROS_INVEN);
					
					// Selects the found key in the inventory. An empty string is passed when
					// nothing matched.
					_uiMainMng.HeroInvenSelect(null, heroKeyName);
					

					// Steps 0 to 2 are skipped; the chapter continues at step 3 and the method
					// returns so the step-3 block below does not run twice.
					iNowStep = 3;
					
					SetChapterInit();

					return;

				} else {
				
					// This branch runs when the lobby main window is not open. It shows plain
					// skippable dialogue.
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);
					
					TextF1.SetActive(true);
					TextF2.SetActive(false);

					Finger.SetActive(false);
					Circle.SetActive(false);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);
					
					bAbleSkip = true;
					
					Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);

					TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
					
					_uilaText1.text = csSystemData.instance.LineBreak("乌尔西基已经长大了！ 英雄的星级越高，他们越强大！");
					
				}
				
				
			}
			
			#endregion


			#region 튜토리얼_진화하기_70
			
			// Plain dialogue, with the same layout as step 0's fallback.
			if(iNowStep == 1) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("如果我们有装备，是不是会更好？ 让我们和乌尔西基一起去寻找装备！");
				
			}
			
			#endregion
			
			#region 튜토리얼_진화하기_71
			
			// Same bottom-right pointer as chapter 6 step 1, with the ring at (680, -460).
			if(iNowStep == 2) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(680.0f, -460.0f);
				Circle.transform.localPosition = new Vector2(680.0f, -460.0f);
				
				Finger.transform.localPosition = new Vector2(515.0f, -330.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(155.0f, -200.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("Ok!");
				
			}
			
			#endregion
			
			#region 튜토리얼_진화하기_72
			
			// Dialogue step. The lobby path of step 0 lands here.
			if(iNowStep == 3) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("设置一个强大的英雄作为团队领袖！ 这将给团队提供各种好处和能力！");
				
			}
			
			#endregion
			
			#region 튜토리얼_진화하기_73
			
			// Pointer to an upper target at (-25, 340), with the finger below-left and pointing
			// up.
			if(iNowStep == 4) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-25.0f, 340.0f);
				Circle.transform.localPosition = new Vector2(-25.0f, 340.0f);
				
				// Finger = ring + (-135, -170): -25 - 135 = -160 and 340 - 170 = 170, turned to
				// -45 degrees with no flip.
				Finger.transform.localPosition = new Vector2(-160.0f, 170.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -45.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(-505.0f, 30.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("让我们更换领袖！");
				
			}
			
			#endregion
			
			#region 튜토리얼_진화하기_74
			
			// Pointer to (210, -375), 30 units lower than the usual ready position.
			if(iNowStep == 5) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(210.0f, -375.0f);
				Circle.transform.localPosition = new Vector2(210.0f, -375.0f);
				
				Finger.transform.localPosition = new Vector2(40.0f, -245.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(-320.0f, -110.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("好！");
				
			}
			
			#endregion
			
			#region 튜토리얼_진화하기_75
			
			// Closing step for chapter 12.
			if(iNowStep == 6) {

				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);

				bAbleSkip = false;
			}
			
			#endregion


		break;



		// Step 0 may open the inventory on a hero and continue at step 1.
		case 13 :
			

			#region 튜토리얼_배치_76
			
			// Same structure as chapter 12 step 0, but the jump target is step 1.
			if(iNowStep == 0) {
				
				if(_uiMainMng.MainUILink == null 
					&& _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY &&
					((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
					
					string heroKeyName = string.Empty;

					foreach(KeyValuePair<string, HeroData> h in csSystemData.instance.gameData.heros) {

						// Uses the same literal as chapter 12. The last matching entry wins.
						if(h.Value.keyName == "140005") {
							
							heroKeyName = h.Key;
						}
					}



					((csLobbyMain)_uiMainMng.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_HEROS_INVEN);

					_uiMainMng.HeroInvenSelect(null, heroKeyName);
					
					// Step 0's pointer is skipped and the chapter continues at step 1, returning
					// so the step-1 block below does not also run.
					iNowStep = 1;
					
					SetChapterInit();

					return;

				} else {


					// This branch runs when the lobby main window is not open. It shows a pointer
					// at (20, -270) with a mirrored finger.
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);
					
					TextF1.SetActive(false);
					TextF2.SetActive(true);
					
					bAbleSkip = false;
					
					Finger.SetActive(true);
					Circle.SetActive(true);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);
					
					Back_Circle.transform.localPosition = new Vector2(20.0f, -270.0f);
					Circle.transform.localPosition = new Vector2(20.0f, -270.0f);
					
					// Finger = ring + (170, 135): 20 + 170 = 190 and -270 + 135 = -135.
					Finger.transform.localPosition = new Vector2(190.0f, -135.0f);
					Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					TextF2.transform.localPosition = new Vector2(550.0f, -5.0f);
					
					_uilaText2.text = csSystemData.instance.LineBreak("好！");
					
				}


			}
			
			#endregion
			
			#region 튜토리얼_배치_77
			
			// Pointer to a bottom target at (-80, -440), with the finger mirrored on the right.
			if(iNowStep == 1) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-80.0f, -440.0f);
				Circle.transform.localPosition = new Vector2(-80.0f, -440.0f);
				
				Finger.transform.localPosition = new Vector2(90.0f, -305.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				TextF2.transform.localPosition = new Vector2(450.0f, -175.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("让我们组建团队！");
				
			}
			
			#endregion
			
			#region 튜토리얼_배치_78
			
			// Pointer to (-410, 40), the same spot used for hero selection in chapter 9 step 1,
			// give or take 5 units.
			if(iNowStep == 2) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-410.0f, 40.0f);
				Circle.transform.localPosition = new Vector2(-410.0f, 40.0f);
				
				Finger.transform.localPosition = new Vector2(-235.0f, 175.0f);
				// Finger = ring + (175, 135). The flip is not written here, so it stays
				// Horizontally from step 1.
				Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
				
				TextF2.transform.localPosition = new Vector2(125.0f, 305.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("请将他分配到一个空白位置！");
				
			}
			
			#endregion

			#region 튜토리얼_배치_79
			
			// Closing step for chapter 13.
			if(iNowStep == 3) {
				
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}
			
			#endregion


		break;



		// Step 0 continues at step 1 when the lobby main window is open. Otherwise it shows a
		// back-out pointer.
		case 14 :
			

			#region 튜토리얼_진화하기_80
			
			// Same lazy link lookup and window test as the earlier chapters, with no hero
			// selection.
			if(iNowStep == 0) {
				
				if(_uiMainMng.MainUILink == null 
					&& _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY &&
					((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
					
					
					// Continues at step 1 and returns before the later iNowStep == 1 block can
					// run.
					iNowStep = 1;
					
					SetChapterInit();

					return;

				} else {


					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);
					
					TextF1.SetActive(false);
					TextF2.SetActive(true);
					
					bAbleSkip = false;
					
					Finger.SetActive(true);
					Circle.SetActive(true);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);
					
					Back_Circle.transform.localPosition = new Vector2(-880.0f, 470.0f);
					Circle.transform.localPosition = new Vector2(-880.0f, 470.0f);
					
					// Finger = ring + (80, -100): -880 + 80 = -800 and 470 - 100 = 370. It sits
					// closer to the corner target than chapter 6's (+130, -170).
					Finger.transform.localPosition = new Vector2(-800.0f, 370.0f);
					Finger.transform.rotation = Quaternion.Euler(0, 0, 45.0f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					TextF2.transform.localPosition = new Vector2(-400.0f, 190.0f);
					
					_uilaText2.text = csSystemData.instance.LineBreak("离开<英雄管理>");
					
				}
				
				
			}
			
			#endregion


			#region 튜토리얼_진화하기_81
			
			// The world-adventure pointer at (830, -410), the same as chapter 1 step 2.
			if(iNowStep == 1) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(830.0f, -410.0f);
				Circle.transform.localPosition = new Vector2(830.0f, -410.0f);
				
				Finger.transform.localPosition = new Vector2(670.0f, -280.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(310.0f, -145.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("前往<世界冒险>");
				
			}
			
			#endregion
			
			#region 튜토리얼_진화하기_82
			
			// Pointer to (-125, -100), with the finger mirrored on the right.
			if(iNowStep == 2) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-125.0f, -100.0f);
				Circle.transform.localPosition = new Vector2(-125.0f, -100.0f);
				
				// Finger = ring + (165, 135): -125 + 165 = 40 and -100 + 135 = 35.
				Finger.transform.localPosition = new Vector2(40.0f, 35.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				TextF2.transform.localPosition = new Vector2(400.0f, 165.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("你可以获得一件新的武器。");
				
			}
			
			#endregion
			
			#region 튜토리얼_진화하기_83
			
			// The first of the ready/go pair at (210, -345).
			if(iNowStep == 3) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(210.0f, -345.0f);
				Circle.transform.localPosition = new Vector2(210.0f, -345.0f);
				
				Finger.transform.localPosition = new Vector2(30.0f, -235.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -130.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(-340.0f, -110.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("准备好冒险！");
				
			}
			
			#endregion
			
			#region 튜토리얼_진화하기_84
			
			// The second of the pair at (450, -345).
			if(iNowStep == 4) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(450.0f, -345.0f);
				Circle.transform.localPosition = new Vector2(450.0f, -345.0f);
				
				Finger.transform.localPosition = new Vector2(265.0f, -235.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -130.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(-100.0f, -110.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("我们走吧！");
				
			}
			
			#endregion

			#region 튜토리얼_진화하기_85
			
			// Closing step for chapter 14.
			if(iNowStep == 5) {
				
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}
			
			#endregion


		break;



		// Dialogue, the right-hand pointer, then the closing step.
		case 15:
			

			#region 튜토리얼_장비_86
			
			// Plain dialogue with skipping allowed.
			if(iNowStep == 0) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("我们已经获得了一件有用的武器！ 让我们把它装备起来！");
				
			}
			
			#endregion
			
			#region 튜토리얼_장비_87
			
			// Same layout as chapter 2 step 0. The flip is not written here.
			if(iNowStep == 1) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(820.0f, -425.0f);
				Circle.transform.localPosition = new Vector2(820.0f, -425.0f);
				
				Finger.transform.localPosition = new Vector2(645.0f, -285.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				
				TextF2.transform.localPosition = new Vector2(295.0f, -165.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("前往<大厅>");
				
			}
			
			#endregion


			#region 튜토리얼_장비_88
			
			// Closing step for chapter 15.
			if(iNowStep == 2) {

				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}
			
			#endregion


		break;



		// Four pointer steps and then the closing step.
		case 16:
			

			#region 튜토리얼_장비_89
			
			// Same bottom-left pointer as chapter 6 step 3.
			if(iNowStep == 0) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-860.0f, -440.0f);
				Circle.transform.localPosition = new Vector2(-860.0f, -440.0f);
				
				Finger.transform.localPosition = new Vector2(-695.0f, -305.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-335.0f, -175.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("前往<英雄管理>");
				
			}
			
			#endregion
			
			#region 튜토리얼_장비_90
			
			// Same layout as chapter 9 step 1, with the ring at (-415, 45).
			if(iNowStep == 1) {

				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-415.0f, 45.0f);
				Circle.transform.localPosition = new Vector2(-415.0f, 45.0f);
				
				Finger.transform.localPosition = new Vector2(-245.0f, 175.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				TextF2.transform.localPosition = new Vector2(115.0f, 305.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("选择乌尔西基");
				
			}
			
			#endregion
			
			#region 튜토리얼_장비_91
			
			// Pointer to a right-hand target at (785, -260). The flip goes back to Nothing.
			if(iNowStep == 2) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(785.0f, -260.0f);
				Circle.transform.localPosition = new Vector2(785.0f, -260.0f);
				
				// Finger = ring + (-165, +135): 785 - 165 = 620 and -260 + 135 = -125.
				Finger.transform.localPosition = new Vector2(620.0f, -125.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(260.0f, 5.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("前往<装备管理>");
				
			}
			
			#endregion
			
			#region 튜토리얼_장비_92
			
			// Pointer to a central target at (-30, 70), with the finger below-left and pointing
			// up.
			if(iNowStep == 3) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-30.0f, 70.0f);
				Circle.transform.localPosition = new Vector2(-30.0f, 70.0f);
				
				// Finger = ring + (-135, -170): -30 - 135 = -165 and 70 - 170 = -100. The flip is
				// not written here, so it stays Nothing from step 2.
				Finger.transform.localPosition = new Vector2(-165.0f, -100.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -45.0f);

				TextF2.transform.localPosition = new Vector2(-515.0f, -240.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("穿上<装备>");
				
			}
			
			#endregion
			
			#region 튜토리얼_장비_93
			
			// Closing step for chapter 16.
			if(iNowStep == 4) {

				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);

				bAbleSkip = false;
			}
			
			#endregion


		break;



		// Ten steps. Step 0 can jump straight to step 5, and steps 2 to 4 back out of three nested
		// windows one at a time.
		case 17 :
			

			#region 튜토리얼_장비____94
			
			// This is the only lobby check that enables the camera and skip button before testing,
			// so both are on even on the redirect path.
			if(iNowStep == 0) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				// Same lazy MainUILink lookup as the earlier chapters.
				if(_uiMainMng.MainUILink == null 
					&& _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY &&
					((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
					
					// Steps 1 to 4, the dialogue and the three back-out prompts, are skipped. The
					// chapter continues at step 5 and returns.
					iNowStep = 5; 
					
					SetChapterInit();

					return;
					
				} else {
					
					// This branch runs when the lobby main window is not open. It is dialogue that
					// highlights a rectangle instead of a circle.
					TextF1.SetActive(true);
					TextF2.SetActive(false);
					
					Finger.SetActive(false);
					Circle.SetActive(false);
					Back_Circle.SetActive(false);
					Back_Rect.SetActive(true);
					bAbleSkip = true;
					
					// The rectangle sits at (510, 150) in this step.
					Back_Rect.transform.localPosition = new Vector2(510.0f, 150.0f);
					// Explicitly resets the scale to 1. Otherwise the 1.3 × 1.5 stretch from
					// chapter 3 step 8 would still apply if that step ran earlier.
					Back_Rect.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
					
					TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
					
					_uilaText1.text = csSystemData.instance.LineBreak("你能看到乌尔西基的攻击力增加了吗？ 我们的团队变得更强大啦！");
					
				}
				
				
			}
			
			#endregion
			
			#region 튜토리얼_장비____95
			
			// Plain dialogue. Back_Rect is hidden and Back_Circle returns to its parked spot.
			if(iNowStep == 1) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				// The prompt contains a non-breaking space, U+00A0.
				_uilaText1.text = csSystemData.instance.LineBreak("我不再害怕下一个关卡！走！\u00A0明天之英雄！");
				
			}
			
			#endregion
			
			#region 튜토리얼_장비____96
			
			// The first of three identical back-out pointers at (-880, 470) with the finger at
			// (-800, 370). Only the prompt text differs between steps 2, 3 and 4.
			if(iNowStep == 2) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-880.0f, 470.0f);
				Circle.transform.localPosition = new Vector2(-880.0f, 470.0f);
				
				Finger.transform.localPosition = new Vector2(-800.0f, 370.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 45.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-400.0f, 190.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("离开<装备管理>");
				
			}
			
			#endregion
			
			#region 튜토리얼_장비____97
			
			// The same back-out layout as step 2, with its own prompt.
			if(iNowStep == 3) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-880.0f, 470.0f);
				Circle.transform.localPosition = new Vector2(-880.0f, 470.0f);
				
				Finger.transform.localPosition = new Vector2(-800.0f, 370.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 45.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				TextF2.transform.localPosition = new Vector2(-400.0f, 190.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("离开<英雄信息>");
				
			}
			
			#endregion
			
			#region 튜토리얼_장비____98
			
			// The third back-out layout, again identical apart from the prompt.
			if(iNowStep == 4) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-880.0f, 470.0f);
				Circle.transform.localPosition = new Vector2(-880.0f, 470.0f);
				
				Finger.transform.localPosition = new Vector2(-800.0f, 370.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 45.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				TextF2.transform.localPosition = new Vector2(-400.0f, 190.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("离开<英雄管理>");
				
			}
			
			#endregion

			
			#region 튜토리얼_장비____99
			
			// The world-adventure pointer at (830, -410). Step 0's redirect lands here.
			if(iNowStep == 5) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(830.0f, -410.0f);
				Circle.transform.localPosition = new Vector2(830.0f, -410.0f);
				
				Finger.transform.localPosition = new Vector2(670.0f, -280.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(310.0f, -145.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("前往<世界冒险>");
				
			}
			
			#endregion
			
			#region 튜토리얼_장비____100
			
			// Pointer to (180, -100), with the frame above-left at (-345, 165).
			if(iNowStep == 6) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(180.0f, -100.0f);
				Circle.transform.localPosition = new Vector2(180.0f, -100.0f);
				
				// Finger = ring + (-165, +135): 180 - 165 = 15 and -100 + 135 = 35.
				Finger.transform.localPosition = new Vector2(15.0f, 35.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(-345.0f, 165.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("你为最终测试做好准备了吗？");
				
			}
			
			#endregion
			
			#region 튜토리얼_장비____101
			
			// The first of the ready/go pair at (210, -345).
			if(iNowStep == 7) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(210.0f, -345.0f);
				Circle.transform.localPosition = new Vector2(210.0f, -345.0f);
				
				Finger.transform.localPosition = new Vector2(30.0f, -235.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -130.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(-340.0f, -110.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("准备好冒险！");
				
			}
			
			#endregion
			
			#region 튜토리얼_장비____102
			
			// The second of the pair at (450, -345).
			if(iNowStep == 8) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(450.0f, -345.0f);
				Circle.transform.localPosition = new Vector2(450.0f, -345.0f);
				
				Finger.transform.localPosition = new Vector2(265.0f, -235.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -130.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				TextF2.transform.localPosition = new Vector2(-100.0f, -110.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("我们走吧！");
				
			}
			
			#endregion
			
			#region 튜토리얼_장비____103
			
			// Closing step for chapter 17.
			if(iNowStep == 9) {
				
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}
			
			#endregion


		break;



		// A single pointer to the right-hand target, then the closing step.
		case 18 :
			

			#region 튜토리얼_메인아이콘_104
			
			// Same layout as chapter 2 step 0. The flip is not written here.
			if(iNowStep == 0) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(820.0f, -425.0f);
				Circle.transform.localPosition = new Vector2(820.0f, -425.0f);
				
				Finger.transform.localPosition = new Vector2(645.0f, -285.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, -135.0f);
				
				TextF2.transform.localPosition = new Vector2(295.0f, -165.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("前往<大厅>");
				
			}
			
			#endregion

			#region 튜토리얼_메인아이콘_105
			
			// Closing step for chapter 18. The camera and skip button stay on.
			if(iNowStep == 1) {
				
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}
			
			#endregion


		break;



		// The last chapter. Its final step is the only place in this method that switches the
		// camera and skip button off.
		case 19 :
			

			#region 튜토리얼_마무리_106
			
			// Plain dialogue with skipping allowed.
			if(iNowStep == 0) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("你击败了首领！ 真是棒极了！");
				
			}
			
			#endregion
			
			#region 튜토리얼_마무리_107
			
			// A second dialogue line in the same layout.
			if(iNowStep == 1) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950.0f, 950.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("如果你闯过关卡1~6，你将收到一个特别奖励。 让我们检查一下！");
				
			}
			
			#endregion
			
			#region 튜토리얼_마무리_108
			
			// Pointer to a left-edge target at (-860, 25), with the finger to the right and
			// slightly above.
			if(iNowStep == 2) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-860.0f, 25.0f);
				Circle.transform.localPosition = new Vector2(-860.0f, 25.0f);
				
				// Finger = ring + (190, 100): -860 + 190 = -670 and 25 + 100 = 125, mirrored at
				// +125 degrees.
				Finger.transform.localPosition = new Vector2(-670.0f, 125.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 125.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				TextF2.transform.localPosition = new Vector2(-295.0f, 235.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("让我们看看有哪些活动！");
				
			}
			
			#endregion
			
			#region 튜토리얼_마무리_109
			
			// Pointer to (-635, -50), using nearly the same offsets as step 2.
			if(iNowStep == 3) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-635.0f, -50.0f);
				Circle.transform.localPosition = new Vector2(-635.0f, -50.0f);
				
				// Finger = ring + (185, 100): -635 + 185 = -450 and -50 + 100 = 50.
				Finger.transform.localPosition = new Vector2(-450.0f, 50.0f);
				Finger.transform.rotation = Quaternion.Euler(0, 0, 125.0f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				TextF2.transform.localPosition = new Vector2(-75.0f, 165.0f);
				
				_uilaText2.text = csSystemData.instance.LineBreak("触摸“成为英雄的现实之路”！");
				
			}
			
			#endregion
			
			#region 튜토리얼_마무리_110
			
			// Dialogue that keeps the ring on at (-635, 265) with no finger. Step 5 uses the same
			// spot.
			if(iNowStep == 4) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				// The highlight sits 315 units above step 3's target, on the same x.
				Back_Circle.transform.localPosition = new Vector2(-635.0f, 265.0f);
				Circle.transform.localPosition = new Vector2(-635.0f, 265.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("这将给你提供巨大帮助！ \u00A0你为什么不试一下？");
				
			}
			
			#endregion
			
			#region 튜토리얼_마무리_111
			
			// The last dialogue step, keeping the step-4 highlight.
			if(iNowStep == 5) {
				
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(-635.0f, 265.0f);
				Circle.transform.localPosition = new Vector2(-635.0f, 265.0f);
				
				TextF1.transform.localPosition = new Vector2(-300.0f, -50.0f);
				
				_uilaText1.text = csSystemData.instance.LineBreak("我的讲解完了！ 加油，成为世界正在期待的英雄~！");
				
			}
			
			#endregion
			
			#region 튜토리얼_마무리_112
			
			// Final step of the whole tutorial. Everything is hidden and skipping is turned off.
			if(iNowStep == 6) {
				
				// Unlike every other closing step, this one also turns off the camera and skip
				// button. That is why earlier steps switch both back on instead of assuming they
				// are active.
				_goCamera.SetActive(false);
				_goSkipBtn.SetActive(false);
				
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}

			#endregion

		// Last case. No code follows the switch, so every path ends here or at one of the early
		// returns.
		break;
		
		}
		
	}
}
