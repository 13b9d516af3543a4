/*
 * Draws one step of the English tutorial (used for every language other than Korean) from the pair
 * iNowChapter and iNowStep: a two-level switch picks the chapter and then the step, and each case
 * sets which overlay objects are shown, where they sit, which guide panel carries the line of
 * text, and bAbleSkip. There are two kinds of step. Talk steps show TextF1 with Finger hidden and
 * set bAbleSkip true. Pointer steps show TextF2 with Finger and Circle placed around a target and
 * set bAbleSkip false. Every chapter ends with a step that hides all panels. Some step 0 cases
 * look at the lobby window through _uiMainMng, move iNowStep forward and call SetChapterInit
 * again, so a player already in the lobby main window skips steps that lead there.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class csUIScenario : MonoBehaviour {
	/// <summary>
	/// 영어 (그 밖의 모든 언어): 지금 챕터(iNowChapter)와 단계(iNowStep)를 그린다. 한국어와 같은 배치와 점프.
	/// </summary>
	public void SetChapterInitEn()
	{
		// The speaker label is set to the same name before the chapter switch, so every chapter
		// and step shows it, even the closing steps that hide both text panels.
		_uilaName.text = "Roll";
		// There is no default branch. A chapter number outside 1 to 19 changes nothing past the
		// name label, and every overlay object keeps whatever state the last drawn step left on
		// it.
		switch(iNowChapter)
		{
		// 1 챕터: 인사, <전세계모험>, 차가 멈춘 곳, 준비, 시작
		case 1:
		{
			// Each inner switch also has no default. A step number past the chapter's last case
			// leaves the overlay as it was, so the closing case, which hides the panels, has to be
			// reached by its exact number.
			switch(iNowStep)
			{
			// This is a talk step: TextF1 carries the line, Finger and Circle are hidden,
			// Back_Circle stays on but is moved away from the center, and bAbleSkip is true.
			// Chapters 3, 4, 5, 6, 7, 8, 10, 12, 15, 17 and 19 repeat this layout with only the
			// text changed.
			case 0:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				// On talk steps Back_Circle stays active but is moved to (950,950), far up and to
				// the right of the origin, while Circle is turned off. Every talk step here uses
				// this same point when it does not mean to highlight anything.
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				// TextF1 is placed at (-300,-50) on every step in this method that shows it, so
				// the long-text panel never moves. Only TextF2, the short pointer caption, is
				// positioned per step.
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("Hi~! I'm Roll,\nyour guide to this game!");
			}break;
			// Same layout as step 0 with a different line. The skip button is activated twice in
			// this case, but the second call leaves the state as the first one set it.
			case 1:
			{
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
				
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("Then shall we set off on\n<World Adventure>,\nthe heart of this game?");
			}break;
			// This is the first pointer step: TextF2 replaces TextF1, Finger and Circle appear,
			// and bAbleSkip turns false. Every step in this method that shows Finger sets
			// bAbleSkip false, and every talk step sets it true.
			case 2:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// Back_Circle and Circle are always given the same point whenever both are placed,
				// so the background cut and the ring stay centered on the same target. A new
				// pointer step must set both.
				Back_Circle.transform.localPosition = new Vector2(830f,-410f);
				Circle.transform.localPosition = new Vector2(830f,-410f);
				
				// The finger sits up and to the left of its target: the target is at (830,-410)
				// and the finger at (670,-280), an offset of (-160,+130). A rotation of -135
				// degrees with no flip makes it point down and to the right toward the ring.
				Finger.transform.localPosition = new Vector2(670f,-280f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				// The flip is chosen together with the sign of the rotation. Negative angles such
				// as -135, -130, -55, -50 and -45 use Flip.Nothing, and positive angles such as
				// 45, 125 and 135 use Flip.Horizontally, so the mirrored sprite still reads
				// correctly after it is turned the other way.
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				// The caption goes on the side opposite the target. Here the caption is at
				// (310,-145) against a target at (830,-410), an offset of (-520,+265), so it sits
				// up and to the left of the finger and does not cover the highlighted button.
				TextF2.transform.localPosition = new Vector2(310f,-145f);
				_uilaText2.text = csSystemData.instance.LineBreak("Shall we set off on <World Adventure>?");
			}break;
			// This step mirrors step 2. The target at (-640,-185) is on the left, so the finger
			// goes up and to the right at (-480,-45), an offset of (+160,+140), rotated +135 with
			// a horizontal flip. The caption goes to (-120,90), an offset of (+520,+275).
			case 3:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-640f,-185f);
				Circle.transform.localPosition = new Vector2(-640f,-185f);
				
				Finger.transform.localPosition = new Vector2(-480f,-45f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-120f,90f);
				_uilaText2.text = csSystemData.instance.LineBreak("Tap the stage where our car is parked.");
			}break;
			case 4:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The ready-button target (210,-345) with the finger at (30,-235) and the
				// start-button target (450,-345) with the finger at (265,-235) are repeated
				// unchanged in chapters 3, 7, 14 and 17. Moving either button on screen means
				// editing each copy.
				Back_Circle.transform.localPosition = new Vector2(210f,-345f);
				Circle.transform.localPosition = new Vector2(210f,-345f);
				
				Finger.transform.localPosition = new Vector2(30f,-235f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-130f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-340f,-110f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's get ready for the adventure!");
			}break;
			case 5:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(450f,-345f);
				Circle.transform.localPosition = new Vector2(450f,-345f);
				
				Finger.transform.localPosition = new Vector2(265f,-235f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-130f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-100f,-110f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's start the adventure!");
			}break;
			// This closing step hides both text panels, Finger, Circle, Back_Circle and Back_Rect,
			// and clears bAbleSkip. It does not touch _goCamera or _goSkipBtn, so those stay
			// active as the previous step set them.
			case 6:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 2 챕터: 로비로
		case 2:
		{
			switch(iNowStep)
			{
			case 0:
			{
				// Pointer steps that follow a closing step turn _goCamera and _goSkipBtn back on
				// themselves. They do not rely on earlier steps having left the camera and skip
				// button active.
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The lobby-button target (820,-425), finger (645,-285) and caption (295,-165) are
				// used again by chapters 4, 8, 15 and 18. This target differs from the
				// world-adventure target (830,-410) by ten units right and fifteen down.
				Back_Circle.transform.localPosition = new Vector2(820f,-425f);
				Circle.transform.localPosition = new Vector2(820f,-425f);
				
				Finger.transform.localPosition = new Vector2(645f,-285f);
				// This step rotates Finger but never sets the sprite flip, so the flip stays as
				// the last step that set it left it. A -135 rotation gives the intended look only
				// if the flip is Flip.Nothing at that moment.
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				
				TextF2.transform.localPosition = new Vector2(295f,-165f);
				_uilaText2.text = csSystemData.instance.LineBreak("Go to the <Lobby>!");
			}break;
			// This closing step leaves _goCamera and _goSkipBtn active, like every other chapter's
			// closing step except chapter 19's.
			case 1:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 3 챕터: 승리, <폰>, 영웅 획득, 영웅 정보 (Back_Rect), 준비, 시작
		case 3:
		{
			switch(iNowStep)
			{
			case 0:
			{
				// This talk step reuses the chapter 1 step 0 layout: TextF1 at (-300,-50),
				// Back_Circle at (950,950), Circle and Finger off.
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("You won!\nYou've got real talent!");
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				// Steps 1 to 3 of this chapter are talk steps that still switch Circle on. The
				// ring highlights (-220,480) with no finger while the text explains that spot, and
				// bAbleSkip stays true because Finger is hidden.
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				// Back_Circle and the ring share (-220,480) for three steps in a row. Each step
				// sets the point again, so any one of them can be drawn directly after a jump and
				// still look right.
				Back_Circle.transform.localPosition = new Vector2(-220f,480f);
				Circle.transform.localPosition = new Vector2(-220f,480f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("Then let me tell you about\nthe <Phone>, a must\nfor every adventure!");
			}break;
			case 2:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(-220f,480f);
				Circle.transform.localPosition = new Vector2(-220f,480f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				// Only the string changes from the step before. Layout, visibility and bAbleSkip
				// are identical across steps 1 to 3.
				_uilaText1.text = csSystemData.instance.LineBreak("Each stage uses Phones,\nand one charges\nevery 10 minutes!");
			}break;
			case 3:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(-220f,480f);
				Circle.transform.localPosition = new Vector2(-220f,480f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("As your level rises,\nthe max of auto-charged\nPhones goes up too~");
			}break;
			case 4:
			{
				// This step activates the skip button but does not touch _goCamera, so the camera
				// keeps the state of the step drawn before. In a normal run that is step 3, which
				// turned it on.
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				// Circle is switched off again here and Back_Circle goes back to (950,950), ending
				// the ring highlight that steps 1 to 3 kept on the upper-left spot.
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("What enemies will be\nwaiting for us\nin the next stage?");
			}break;
			case 5:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);

				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// Same world-adventure target and caption as chapter 1 step 2, copied value for
				// value, including the explicit Flip.Nothing.
				Back_Circle.transform.localPosition = new Vector2(830f,-410f);
				Circle.transform.localPosition = new Vector2(830f,-410f);
				
				Finger.transform.localPosition = new Vector2(670f,-280f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(310f,-145f);
				_uilaText2.text = csSystemData.instance.LineBreak("Shall we set off on <World Adventure>?");
			}break;
			case 6:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);

				bAbleSkip = false;

				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);

				// The target here is at (-380,-235) with the finger at (-195,-130), an offset of
				// (+185,+105). The rotation is 125 rather than 135 to match that flatter angle,
				// and the flip is horizontal because the angle is positive.
				Back_Circle.transform.localPosition = new Vector2(-380f,-235f);
				Circle.transform.localPosition = new Vector2(-380f,-235f);

				Finger.transform.localPosition = new Vector2(-195f,-130f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,125f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

				TextF2.transform.localPosition = new Vector2(180f,-15f);
				_uilaText2.text = csSystemData.instance.LineBreak("You can get a hero here.");
			}break;
			case 7:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-350f,-160f);
				Circle.transform.localPosition = new Vector2(-350f,-160f);
				
				Finger.transform.localPosition = new Vector2(-180f,-40f);
				// The rotation is set to 135 but the flip is not touched. It relies on the step
				// before, step 6, having left Flip.Horizontally, so drawing this step after a step
				// that set Flip.Nothing would mirror the pointer the wrong way.
				Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
				
				TextF2.transform.localPosition = new Vector2(180f,90f);
				_uilaText2.text = csSystemData.instance.LineBreak("Tap the hero!");
			}break;
			case 8:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				// This is the one step with TextF2 that is still skippable: Finger and Circle are
				// off and Back_Rect frames an area instead, so bAbleSkip follows the no-finger
				// rule and is true.
				bAbleSkip = true;
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(true);
				
				// Back_Rect is centered just below the origin at (0,-60). Its scale comes next and
				// stays on the transform after this step, which is why chapter 17 step 0 sets the
				// scale back to 1 before using Back_Rect.
				Back_Rect.transform.localPosition = new Vector2(0f,-60f);
				// Scaling x by 1.3 and y by 1.5 stretches the rectangle to frame a larger window.
				// No other step resets it except chapter 17 step 0.
				Back_Rect.transform.localScale = new Vector3(1.3f,1.5f,1f);
				
				// The caption sits above the framed area at (0,380), and no finger is shown, so
				// the rectangle alone marks what to look at.
				TextF2.transform.localPosition = new Vector2(0f,380f);
				_uilaText2.text = csSystemData.instance.LineBreak("Check the hero's info!");
			}break;
			case 9:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The target is up and to the right at (440,220), with the finger at (275,85), an
				// offset of (-165,-135). The finger therefore points up and to the right, so the
				// rotation is -55 rather than -135, with no flip.
				Back_Circle.transform.localPosition = new Vector2(440f,220f);
				Circle.transform.localPosition = new Vector2(440f,220f);
				
				Finger.transform.localPosition = new Vector2(275f,85f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-55f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-90f,-40f);
				_uilaText2.text = csSystemData.instance.LineBreak("Close the window when you're done!");
			}break;
			case 10:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The ready and start steps of chapter 1 are repeated exactly here, closing the
				// chapter with the same two button targets.
				Back_Circle.transform.localPosition = new Vector2(210f,-345f);
				Circle.transform.localPosition = new Vector2(210f,-345f);
				
				Finger.transform.localPosition = new Vector2(30f,-235f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-130f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-340f,-110f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's get ready for the adventure!");
			}break;
			case 11:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(450f,-345f);
				Circle.transform.localPosition = new Vector2(450f,-345f);
				
				Finger.transform.localPosition = new Vector2(265f,-235f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-130f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-100f,-110f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's start the adventure!");
			}break;
			case 12:
			{
				// This closing step does the same as chapter 1's closing step. Back_Rect is
				// switched off but keeps the 1.3 by 1.5 scale set in step 8.
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 4 챕터: 영웅을 얻는 다른 방법, 로비로
		case 4:
		{
			switch(iNowStep)
			{
			case 0:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				// This talk step opens chapter 4 and uses the same parked Back_Circle point and
				// TextF1 position as the other talk steps.
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("Hm? You want another way\nto get heroes besides\nadventure? Follow me!");
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// This is a copy of chapter 2 step 0, including the missing flip assignment, so
				// the finger uses whatever flip the previous step left.
				Back_Circle.transform.localPosition = new Vector2(820f,-425f);
				Circle.transform.localPosition = new Vector2(820f,-425f);
				
				Finger.transform.localPosition = new Vector2(645f,-285f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				
				TextF2.transform.localPosition = new Vector2(295f,-165f);
				_uilaText2.text = csSystemData.instance.LineBreak("Go to the <Lobby>!");
			}break;
			case 2:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 5 챕터: 상점, 영웅 뽑기
		case 5:
		{
			switch(iNowStep)
			{
			case 0:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The shop target (860,-165) has the finger at (690,-35), the same (-170,+130)
				// offset pattern used for right-side targets. The flip is not set, so it carries
				// over from the previous drawn step.
				Back_Circle.transform.localPosition = new Vector2(860f,-165f);
				Circle.transform.localPosition = new Vector2(860f,-165f);
				
				Finger.transform.localPosition = new Vector2(690f,-35f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				
				TextF2.transform.localPosition = new Vector2(335f,95f);
				_uilaText2.text = csSystemData.instance.LineBreak("Go to the <Shop>!");
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("In the shop you can buy\nall kinds of items.");
			}break;
			case 2:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("Shall we draw\na hero once?");
			}break;
			case 3:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// This target is in the lower left at (-690,-460), so the finger goes up and to
				// the right at (-525,-325) with a +135 rotation and a horizontal flip. The caption
				// goes farther right, at (-165,-190).
				Back_Circle.transform.localPosition = new Vector2(-690f,-460f);
				Circle.transform.localPosition = new Vector2(-690f,-460f);
				
				Finger.transform.localPosition = new Vector2(-525f,-325f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-165f,-190f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's draw a hero!");
			}break;
			case 4:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 6 챕터: 영웅관리, 팀셋팅, 레이먼. 로비면 3 단계로
		case 6:
		{
			switch(iNowStep)
			{
			case 0:
			{
				// csUIMainManager.Awake fills MainUILink only once, with GetComponentInChildren.
				// When it is still null in the lobby scene, the lobby main component is looked up
				// again so the state check below can read it.
				if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				// The scene type is tested before the cast, and && stops at the first false test.
				// Outside the lobby scene, MainUILink is never cast to csLobbyMain, so title or
				// start UIs are never treated as the lobby.
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
					// In the lobby main window, steps 0 to 2, which walk from the shop back to the
					// lobby, do not apply. The step counter is moved to 3, the hero-management
					// pointer, before the redraw.
					iNowStep = 3;
					// The redraw is requested while this call is still inside the step 0 case.
					// When it returns, break leaves the switch, so nothing of step 0 is drawn over
					// what the new step drew.
					SetChapterInit();
				}
				else {
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);
					TextF1.SetActive(true);
					TextF2.SetActive(false);
					
					Finger.SetActive(false);
					Circle.SetActive(false);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);
					
					bAbleSkip = true;
					
					Back_Circle.transform.localPosition = new Vector2(950f,950f);
					
					TextF1.transform.localPosition = new Vector2(-300f,-50f);
					// Outside the lobby main window, the chapter starts with this talk line,
					// followed by the OK, leave-shop and hero-management pointers.
					_uilaText1.text = csSystemData.instance.LineBreak("Welcome, new hero~!\nNow go to <Hero Management>\nand build a team!");
				}
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// This target (680,-460) and caption are reused by chapter 12 step 2, which also
				// uses the caption "OK!".
				Back_Circle.transform.localPosition = new Vector2(680f,-460f);
				Circle.transform.localPosition = new Vector2(680f,-460f);
				
				Finger.transform.localPosition = new Vector2(515f,-330f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(155f,-200f);
				_uilaText2.text = csSystemData.instance.LineBreak("OK!");
			}break;
			case 2:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The leave target is in the top left at (-880,470), so the finger sits below and
				// to the right at (-750,300), with a rotation of +45 and a horizontal flip to
				// point up and to the left. Chapter 7 step 1 repeats these values.
				Back_Circle.transform.localPosition = new Vector2(-880f,470f);
				Circle.transform.localPosition = new Vector2(-880f,470f);
				
				Finger.transform.localPosition = new Vector2(-750f,300f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,45f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-400f,160f);
				_uilaText2.text = csSystemData.instance.LineBreak("Leave the <Shop>!");
			}break;
			case 3:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// This hero-management target (-860,-440), with the finger at (-695,-305), is the
				// one reached directly by the lobby jump in step 0, and chapters 9 and 16 point at
				// it again.
				Back_Circle.transform.localPosition = new Vector2(-860f,-440f);
				Circle.transform.localPosition = new Vector2(-860f,-440f);
				
				Finger.transform.localPosition = new Vector2(-695f,-305f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-335f,-175f);
				_uilaText2.text = csSystemData.instance.LineBreak("Go to <Hero Management>!");
			}break;
			case 4:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("Press the <Start Team Setting>\nbutton and bring Raymon\ninto the team!");
			}break;
			case 5:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-290f,-470f);
				Circle.transform.localPosition = new Vector2(-290f,-470f);
				
				Finger.transform.localPosition = new Vector2(-125f,-335f);
				// The rotation is set to 135 with no flip assignment, so the pointer keeps the
				// horizontal flip left by step 3, assuming step 4, which does not touch Finger,
				// came in between.
				Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
				
				TextF2.transform.localPosition = new Vector2(235f,-205f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's do the <Team Setting>!");
			}break;
			case 6:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The target is at (660,100) with the finger below and to the left at (520,-65),
				// an offset of (-140,-165). A rotation of -50 turns the finger up and to the
				// right.
				Back_Circle.transform.localPosition = new Vector2(660f,100f);
				Circle.transform.localPosition = new Vector2(660f,100f);
				
				Finger.transform.localPosition = new Vector2(520f,-65f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-50f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(165f,-195f);
				_uilaText2.text = csSystemData.instance.LineBreak("Tap Raymon!");
			}break;
			case 7:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 7 챕터: 다시 모험으로. 로비면 2 단계로
		case 7:
		{
			switch(iNowStep)
			{
			case 0:
			{
				// This is the same lobby re-lookup as chapter 6 step 0. Without it, a MainUILink
				// that was null at Awake would stay null for the check that follows.
				if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
					// In the lobby main window there is nothing to leave, so steps 0 and 1 (the
					// talk line and leave hero management) are skipped and the chapter goes
					// straight to the world-adventure pointer at step 2.
					iNowStep = 2;
					SetChapterInit();
				}
				else {
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);
					TextF1.SetActive(true);
					TextF2.SetActive(false);
					
					Finger.SetActive(false);
					Circle.SetActive(false);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);
					
					bAbleSkip = true;
					
					Back_Circle.transform.localPosition = new Vector2(950f,950f);
					
					TextF1.transform.localPosition = new Vector2(-300f,-50f);
					_uilaText1.text = csSystemData.instance.LineBreak("Here come Roll and\nthe Apostles of Justice!\nLet's go show off our team!");
				}
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// This is a copy of chapter 6 step 2's leave-button values, with a different
				// caption.
				Back_Circle.transform.localPosition = new Vector2(-880f,470f);
				Circle.transform.localPosition = new Vector2(-880f,470f);
				
				Finger.transform.localPosition = new Vector2(-750f,300f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,45f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-400f,160f);
				_uilaText2.text = csSystemData.instance.LineBreak("Leave <Hero Management>!");
			}break;
			case 2:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(830f,-410f);
				Circle.transform.localPosition = new Vector2(830f,-410f);
				
				Finger.transform.localPosition = new Vector2(670f,-280f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(310f,-145f);
				_uilaText2.text = csSystemData.instance.LineBreak("Shall we set off on <World Adventure>?");
			}break;
			case 3:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The stage target here is (-405,0) with the finger at (-235,135), an offset of
				// (+170,+135). It differs from the chapter 3 stage target (-380,-235), so the two
				// hero-stage steps cannot share values.
				Back_Circle.transform.localPosition = new Vector2(-405f,0f);
				Circle.transform.localPosition = new Vector2(-405f,0f);
				
				Finger.transform.localPosition = new Vector2(-235f,135f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(125f,265f);
				_uilaText2.text = csSystemData.instance.LineBreak("You can get a hero here.");
			}break;
			case 4:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(210f,-345f);
				Circle.transform.localPosition = new Vector2(210f,-345f);
				
				Finger.transform.localPosition = new Vector2(30f,-235f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-130f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-340f,-110f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's get ready for the adventure!");
			}break;
			case 5:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(450f,-345f);
				Circle.transform.localPosition = new Vector2(450f,-345f);
				
				Finger.transform.localPosition = new Vector2(265f,-235f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-130f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-100f,-110f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's start the adventure!");
			}break;
			case 6:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 8 챕터: 강화와 진화, 로비로
		case 8:
		{
			switch(iNowStep)
			{
			case 0:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				// This is the standard talk layout again. Back_Circle is parked at (950,950) so no
				// area is singled out while the line is read.
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("The material heroes are here,\nso this time shall we try\nhero <Upgrade> and <Evolution>?");
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// This repeats the lobby-button values used by chapters 2 and 4.
				Back_Circle.transform.localPosition = new Vector2(820f,-425f);
				Circle.transform.localPosition = new Vector2(820f,-425f);
				
				Finger.transform.localPosition = new Vector2(645f,-285f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				
				TextF2.transform.localPosition = new Vector2(295f,-165f);
				_uilaText2.text = csSystemData.instance.LineBreak("Go to the <Lobby>!");
			}break;
			case 2:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 9 챕터: 율시즈를 재료 둘로 강화
		case 9:
		{
			switch(iNowStep)
			{
			case 0:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The chapter starts without any lobby check, pointing straight at hero management
				// with the same values as chapter 6 step 3.
				Back_Circle.transform.localPosition = new Vector2(-860f,-440f);
				Circle.transform.localPosition = new Vector2(-860f,-440f);
				
				Finger.transform.localPosition = new Vector2(-695f,-305f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-335f,-175f);
				_uilaText2.text = csSystemData.instance.LineBreak("Go to <Hero Management>!");
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The hero-slot target is at (-415,45) with the finger at (-245,175). Chapter 16
				// step 1 repeats this exact step, caption included.
				Back_Circle.transform.localPosition = new Vector2(-415f,45f);
				Circle.transform.localPosition = new Vector2(-415f,45f);
				
				Finger.transform.localPosition = new Vector2(-245f,175f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(115f,305f);
				_uilaText2.text = csSystemData.instance.LineBreak("Select Yulsiz!");
			}break;
			case 2:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				// Steps 2 to 4 keep Circle on during talk steps, like chapter 3 steps 1 to 3, so
				// the ring marks the star row being talked about while bAbleSkip stays true.
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(-450f,360f);
				Circle.transform.localPosition = new Vector2(-450f,360f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("A tip about heroes!\nLook at a hero's stars.\nSee the shadow stars?");
			}break;
			case 3:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(-450f,360f);
				Circle.transform.localPosition = new Vector2(-450f,360f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("Shadow stars show its birth.\nThe higher the birth,\nthe stronger the hero.");
			}break;
			case 4:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				// The ring moves 200 units right, from (-450,360) to (-250,360), between step 3
				// and step 4, shifting the highlight along the same row without a finger.
				Back_Circle.transform.localPosition = new Vector2(-250f,360f);
				Circle.transform.localPosition = new Vector2(-250f,360f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("I made Yulsiz +4\njust for you!\nNow let's start upgrading!");
			}break;
			case 5:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(800f,-440f);
				Circle.transform.localPosition = new Vector2(800f,-440f);
				
				// This target is in the lower right at (800,-440), with the finger at (635,-305)
				// and the standard -135 rotation and no flip.
				Finger.transform.localPosition = new Vector2(635f,-305f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(275f,-175f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's upgrade!");
			}break;
			case 6:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(160f,80f);
				Circle.transform.localPosition = new Vector2(160f,80f);
				
				Finger.transform.localPosition = new Vector2(30f,-90f);
				// The finger is below and to the left of the target at (160,80): the offset is
				// (-130,-170) and the rotation is -45. The flip is not set, so it keeps step 5's
				// Flip.Nothing, which suits a negative angle.
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-45f);
				
				TextF2.transform.localPosition = new Vector2(-320f,-230f);
				_uilaText2.text = csSystemData.instance.LineBreak("Select a material hero!");
			}break;
			case 7:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The second material slot is 180 units to the right of the first: (340,80)
				// against (160,80). The finger and caption move by the same 180 in x, keeping the
				// same pointer shape.
				Back_Circle.transform.localPosition = new Vector2(340f,80f);
				Circle.transform.localPosition = new Vector2(340f,80f);
				
				Finger.transform.localPosition = new Vector2(210f,-90f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-45f);
				
				TextF2.transform.localPosition = new Vector2(-135f,-230f);
				_uilaText2.text = csSystemData.instance.LineBreak("Select one more material hero!");
			}break;
			case 8:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// Steps 8 and 9 leave the flip as step 7 left it. Both use -135 with Flip.Nothing
				// from earlier in this chapter.
				Back_Circle.transform.localPosition = new Vector2(455f,-440f);
				Circle.transform.localPosition = new Vector2(455f,-440f);
				
				Finger.transform.localPosition = new Vector2(285f,-305f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				
				TextF2.transform.localPosition = new Vector2(-75f,-175f);
				_uilaText2.text = csSystemData.instance.LineBreak("Upgrade!");
			}break;
			case 9:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(200f,-270f);
				Circle.transform.localPosition = new Vector2(200f,-270f);
				
				Finger.transform.localPosition = new Vector2(30f,-135f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				
				TextF2.transform.localPosition = new Vector2(-330f,-5f);
				_uilaText2.text = csSystemData.instance.LineBreak("Start upgrading!");
			}break;
			case 10:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 10 챕터: 진화 조건, 병뚜껑. 로비면 영웅 정보를 열고 1 단계로
		case 10:
		{
			switch(iNowStep)
			{
			case 0:
			{
				if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				// In the lobby main window this branch selects a hero and opens its info window
				// before continuing, so the evolution explanation is shown over that window.
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
					// The hero table is searched for the first entry whose keyName equals the
					// given literal, and the loop breaks on that match. If no entry matches,
					// SelectHeroKey is left unchanged.
					foreach(KeyValuePair<string, HeroData> hero in csSystemData.instance.gameData.heros) {
						if(hero.Value.keyName == "130005") {
							// The key stored is the dictionary key, not keyName. The key is set
							// before the hero-info window is switched to.
							csMyHeros.instance.SelectHeroKey = hero.Key;
							break;
						}
					}
					((csLobbyMain)_uiMainMng.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_HERO_INFO);
					// After the window is opened, the chapter resumes at step 1, skipping step 0's
					// OK pointer, which is only needed when the player opens the info window by
					// hand.
					iNowStep = 1;
					SetChapterInit();
				}
				else {
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);
					TextF1.SetActive(false);
					TextF2.SetActive(true);
					
					bAbleSkip = false;
					
					Finger.SetActive(true);
					Circle.SetActive(true);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);
					
					Back_Circle.transform.localPosition = new Vector2(0f,-270f);
					Circle.transform.localPosition = new Vector2(0f,-270f);
					
					Finger.transform.localPosition = new Vector2(175f,-140f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					
					TextF2.transform.localPosition = new Vector2(535f,-5f);
					_uilaText2.text = csSystemData.instance.LineBreak("OK!");
				}
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				// From here this chapter is talk-only until step 4: three TextF1 lines with the
				// ring off and bAbleSkip true.
				_uilaText1.text = csSystemData.instance.LineBreak("Lv30 and +5, the terms\nof <Evolution>, all done!\nNow it's time to evolve~");
			}break;
			case 2:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("<Bottle Caps>, the material\nof <Evolution>, come from\nthe day dungeons, but,");
			}break;
			case 3:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("this time Roll will\ngive them to you!\nSo kind of me!");
			}break;
			case 4:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// This target (-75,-440) is in the lower middle, so the finger goes up and to the
				// right at (95,-305) with +135 and a horizontal flip. The caption is pushed right
				// to (455,-175).
				Back_Circle.transform.localPosition = new Vector2(-75f,-440f);
				Circle.transform.localPosition = new Vector2(-75f,-440f);
				
				Finger.transform.localPosition = new Vector2(95f,-305f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(455f,-175f);
				_uilaText2.text = csSystemData.instance.LineBreak("A hero in a team can't evolve!");
			}break;
			case 5:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 11 챕터: 진화. 로비면 영웅관리에서 영웅을 고른다
		case 11:
		{
			switch(iNowStep)
			{
			case 0:
			{
				if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				// Unlike the other lobby checks, this one does not jump to a later step. It only
				// opens the inventory and selects a hero, and then step 0 is drawn below in both
				// scenes.
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
					string strHeroKey = string.Empty;
					// This loop has no break, so if several heroes share the keyName, the last one
					// found in dictionary order is chosen. With no match, the empty string set
					// just above is what gets passed on.
					foreach(KeyValuePair<string, HeroData> hero in csSystemData.instance.gameData.heros) {
						if(hero.Value.keyName == "130005") {
							strHeroKey = hero.Key;
						}
					}
					((csLobbyMain)_uiMainMng.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_HEROS_INVEN);
					// HeroInvenSelect stores the key in csMyHeros.SelectHeroKey and refreshes the
					// lobby's hero info. It does not read the button, so null stands in for the
					// missing button press.
					_uiMainMng.HeroInvenSelect(null, strHeroKey);
				}
				// This layout runs whether or not the lobby branch above ran, so the evolve
				// pointer is always drawn for step 0 of this chapter.
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(505f,-440f);
				Circle.transform.localPosition = new Vector2(505f,-440f);
				
				Finger.transform.localPosition = new Vector2(335f,-305f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-25f,-175f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's evolve!");
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(460f,-440f);
				Circle.transform.localPosition = new Vector2(460f,-440f);
				
				Finger.transform.localPosition = new Vector2(295f,-305f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				
				TextF2.transform.localPosition = new Vector2(-65f,-175f);
				// The rotation is set but the flip is not, so it stays at step 0's Flip.Nothing,
				// matching the -135 angle.
				_uilaText2.text = csSystemData.instance.LineBreak("Start evolving!");
			}break;
			case 2:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(210f,-275f);
				Circle.transform.localPosition = new Vector2(210f,-275f);
				
				Finger.transform.localPosition = new Vector2(30f,-135f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-330f,-5f);
				_uilaText2.text = csSystemData.instance.LineBreak("OK!");
			}break;
			case 3:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 12 챕터: 장비, 리더 교체. 로비면 3 단계로
		case 12:
		{
			switch(iNowStep)
			{
			case 0:
			{
				if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				// In the lobby main window this branch opens the inventory, selects the hero with
				// a different keyName literal from chapters 10 and 11, and jumps to step 3.
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
					string strHeroKey = string.Empty;
					foreach(KeyValuePair<string, HeroData> hero in csSystemData.instance.gameData.heros) {
						// As in chapter 11, there is no break, so the last matching entry wins. If
						// nothing matches, the empty key is still passed to HeroInvenSelect.
						if(hero.Value.keyName == "140005") {
							strHeroKey = hero.Key;
						}
					}
					((csLobbyMain)_uiMainMng.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_HEROS_INVEN);
					_uiMainMng.HeroInvenSelect(null, strHeroKey);
					// Steps 0 to 2 end with an OK pointer that leads into hero management. In the
					// lobby that window has just been opened by code, so the chapter resumes at
					// the step 3 talk line.
					iNowStep = 3;
					SetChapterInit();
				}
				else {
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);
					TextF1.SetActive(true);
					TextF2.SetActive(false);
					
					Finger.SetActive(false);
					Circle.SetActive(false);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);
					
					bAbleSkip = true;
					
					Back_Circle.transform.localPosition = new Vector2(950f,950f);
					
					TextF1.transform.localPosition = new Vector2(-300f,-50f);
					_uilaText1.text = csSystemData.instance.LineBreak("Yulsiz has grown!\nThe higher the grade it evolves\nto, the stronger it gets~");
				}
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("Gear would make it even\nbetter, right? Let's go find\ngear with Yulsiz!");
			}break;
			case 2:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(680f,-460f);
				Circle.transform.localPosition = new Vector2(680f,-460f);
				
				Finger.transform.localPosition = new Vector2(515f,-330f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(155f,-200f);
				_uilaText2.text = csSystemData.instance.LineBreak("OK!");
			}break;
			case 3:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("Make a strong hero the leader!\nIts many effects give\nthe team useful powers!");
			}break;
			case 4:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The target is at (-25,340) near the top, so the finger sits below and to the
				// left at (-160,170) with a -45 rotation, and the caption goes farther down and
				// left at (-505,30).
				Back_Circle.transform.localPosition = new Vector2(-25f,340f);
				Circle.transform.localPosition = new Vector2(-25f,340f);
				
				Finger.transform.localPosition = new Vector2(-160f,170f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-45f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-505f,30f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's change the leader!");
			}break;
			case 5:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(210f,-375f);
				Circle.transform.localPosition = new Vector2(210f,-375f);
				
				Finger.transform.localPosition = new Vector2(40f,-245f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-320f,-110f);
				_uilaText2.text = csSystemData.instance.LineBreak("OK!");
			}break;
			case 6:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 13 챕터: 팀 참가. 로비면 1 단계로
		case 13:
		{
			switch(iNowStep)
			{
			case 0:
			{
				if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				// This lobby branch does the same selection as chapter 12, then jumps only one
				// step. Step 0's OK pointer is skipped because the inventory is opened by code
				// here.
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
					string strHeroKey = string.Empty;
					foreach(KeyValuePair<string, HeroData> hero in csSystemData.instance.gameData.heros) {
						// The same keyName literal as chapter 12 is used, and there is no break,
						// so the last match wins here too.
						if(hero.Value.keyName == "140005") {
							strHeroKey = hero.Key;
						}
					}
					((csLobbyMain)_uiMainMng.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_HEROS_INVEN);
					_uiMainMng.HeroInvenSelect(null, strHeroKey);
					// Step 1 points at the team button, which is assumed to be visible in the hero
					// inventory window just opened above.
					iNowStep = 1;
					SetChapterInit();
				}
				else {
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);
					TextF1.SetActive(false);
					TextF2.SetActive(true);
					
					bAbleSkip = false;
					
					Finger.SetActive(true);
					Circle.SetActive(true);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);
					
					Back_Circle.transform.localPosition = new Vector2(20f,-270f);
					Circle.transform.localPosition = new Vector2(20f,-270f);
					
					Finger.transform.localPosition = new Vector2(190f,-135f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					
					TextF2.transform.localPosition = new Vector2(550f,-5f);
					_uilaText2.text = csSystemData.instance.LineBreak("OK!");
				}
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-80f,-440f);
				Circle.transform.localPosition = new Vector2(-80f,-440f);
				
				Finger.transform.localPosition = new Vector2(90f,-305f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(450f,-175f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's put it in the team!");
			}break;
			case 2:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-410f,40f);
				Circle.transform.localPosition = new Vector2(-410f,40f);
				
				// The rotation is +135 with no flip assignment, so the pointer relies on step 1's
				// Flip.Horizontally.
				Finger.transform.localPosition = new Vector2(-235f,175f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
				
				TextF2.transform.localPosition = new Vector2(125f,305f);
				_uilaText2.text = csSystemData.instance.LineBreak("Put it in an empty slot!");
			}break;
			case 3:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 14 챕터: 무기 스테이지. 로비면 1 단계로
		case 14:
		{
			switch(iNowStep)
			{
			case 0:
			{
				if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				// In the lobby main window there is no hero management to leave, so the chapter
				// skips to step 1, the world-adventure pointer.
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
					iNowStep = 1;
					SetChapterInit();
				}
				else {
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);
					TextF1.SetActive(false);
					TextF2.SetActive(true);
					
					bAbleSkip = false;
					
					Finger.SetActive(true);
					Circle.SetActive(true);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);
					
					Back_Circle.transform.localPosition = new Vector2(-880f,470f);
					Circle.transform.localPosition = new Vector2(-880f,470f);
					
					// The leave target (-880,470) is the same as in chapters 6 and 7, but here the
					// finger is at (-800,370) and the caption at (-400,190), closer to the corner
					// than the (-750,300) and (-400,160) used there. Chapter 17 repeats these
					// closer values.
					Finger.transform.localPosition = new Vector2(-800f,370f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,45f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					
					TextF2.transform.localPosition = new Vector2(-400f,190f);
					_uilaText2.text = csSystemData.instance.LineBreak("Leave <Hero Management>!");
				}
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(830f,-410f);
				Circle.transform.localPosition = new Vector2(830f,-410f);
				
				Finger.transform.localPosition = new Vector2(670f,-280f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(310f,-145f);
				_uilaText2.text = csSystemData.instance.LineBreak("Shall we set off on <World Adventure>?");
			}break;
			case 2:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The weapon-stage target is at (-125,-100), with the finger at (40,35) and a
				// caption at (400,165) to the right, using the standard +135 pointer shape with a
				// horizontal flip.
				Back_Circle.transform.localPosition = new Vector2(-125f,-100f);
				Circle.transform.localPosition = new Vector2(-125f,-100f);
				
				Finger.transform.localPosition = new Vector2(40f,35f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(400f,165f);
				_uilaText2.text = csSystemData.instance.LineBreak("You can get a weapon here.");
			}break;
			case 3:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(210f,-345f);
				Circle.transform.localPosition = new Vector2(210f,-345f);
				
				Finger.transform.localPosition = new Vector2(30f,-235f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-130f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-340f,-110f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's get ready for the adventure!");
			}break;
			case 4:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(450f,-345f);
				Circle.transform.localPosition = new Vector2(450f,-345f);
				
				Finger.transform.localPosition = new Vector2(265f,-235f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-130f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-100f,-110f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's start the adventure!");
			}break;
			case 5:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 15 챕터: 무기를 얻었다, 로비로
		case 15:
		{
			switch(iNowStep)
			{
			case 0:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				// This talk step opens the chapter. Step 1 then copies the lobby-button pointer,
				// with no flip set, from chapter 2.
				_uilaText1.text = csSystemData.instance.LineBreak("We got a useful weapon!\nLet's equip it now!");
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(820f,-425f);
				Circle.transform.localPosition = new Vector2(820f,-425f);
				
				Finger.transform.localPosition = new Vector2(645f,-285f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				
				TextF2.transform.localPosition = new Vector2(295f,-165f);
				_uilaText2.text = csSystemData.instance.LineBreak("Go to the <Lobby>!");
			}break;
			case 2:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 16 챕터: 무기 장착
		case 16:
		{
			switch(iNowStep)
			{
			case 0:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The chapter starts without a lobby check and points at hero management, then at
				// the hero slot, with values copied from chapter 9 steps 0 and 1.
				Back_Circle.transform.localPosition = new Vector2(-860f,-440f);
				Circle.transform.localPosition = new Vector2(-860f,-440f);
				
				Finger.transform.localPosition = new Vector2(-695f,-305f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-335f,-175f);
				_uilaText2.text = csSystemData.instance.LineBreak("Go to <Hero Management>!");
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-415f,45f);
				Circle.transform.localPosition = new Vector2(-415f,45f);
				
				Finger.transform.localPosition = new Vector2(-245f,175f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(115f,305f);
				_uilaText2.text = csSystemData.instance.LineBreak("Select Yulsiz!");
			}break;
			case 2:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The gear-management target is on the right at (785,-260), with the finger up and
				// to the left at (620,-125) in the -135 pointer shape.
				Back_Circle.transform.localPosition = new Vector2(785f,-260f);
				Circle.transform.localPosition = new Vector2(785f,-260f);
				
				Finger.transform.localPosition = new Vector2(620f,-125f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(260f,5f);
				_uilaText2.text = csSystemData.instance.LineBreak("Go to <Gear Management>!");
			}break;
			case 3:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-30f,70f);
				Circle.transform.localPosition = new Vector2(-30f,70f);
				
				Finger.transform.localPosition = new Vector2(-165f,-100f);
				// The rotation is -45 with no flip assignment, relying on step 2's Flip.Nothing
				// for a finger that points up and to the right from below and to the left of
				// (-30,70).
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-45f);
				
				TextF2.transform.localPosition = new Vector2(-515f,-240f);
				_uilaText2.text = csSystemData.instance.LineBreak("Equip the <Gear>!");
			}break;
			case 4:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 17 챕터: 마지막 스테이지. 로비면 5 단계로
		case 17:
		{
			switch(iNowStep)
			{
			case 0:
			{
				// Unlike the other lobby checks, this case activates the camera and skip button
				// before the check, so they are on even when the jump below redraws another step.
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
					_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
				}
				if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
					// In the lobby main window there are no windows to close, so steps 0 to 4, the
					// stats talk and three leave pointers, are skipped and the chapter goes
					// straight to world adventure at step 5.
					iNowStep = 5;
					SetChapterInit();
				}
				else {
					TextF1.SetActive(true);
					TextF2.SetActive(false);
					
					Finger.SetActive(false);
					Circle.SetActive(false);
					Back_Circle.SetActive(false);
					Back_Rect.SetActive(true);
					
					bAbleSkip = true;
					
					// Back_Rect is used again, smaller and off to the right at (510,150), to frame
					// an area while the talk line plays.
					Back_Rect.transform.localPosition = new Vector2(510f,150f);
					// The scale must be set back to 1 here because chapter 3 step 8 left Back_Rect
					// at 1.3 by 1.5, and scale stays on the transform between steps.
					Back_Rect.transform.localScale = new Vector3(1f,1f,1f);
					
					TextF1.transform.localPosition = new Vector2(-300f,-50f);
					_uilaText1.text = csSystemData.instance.LineBreak("See Yulsiz's attack go up?\nOur team has got\neven stronger!");
				}
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("The next stage holds no fear!\nRoll and the Apostles\nof Justice, move out!");
			}break;
			case 2:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// Steps 2, 3 and 4 place everything at the same corner point and differ only in
				// the caption. The same leave button is pressed three times as each window closes
				// in turn.
				Back_Circle.transform.localPosition = new Vector2(-880f,470f);
				Circle.transform.localPosition = new Vector2(-880f,470f);
				
				Finger.transform.localPosition = new Vector2(-800f,370f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,45f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-400f,190f);
				_uilaText2.text = csSystemData.instance.LineBreak("Leave <Gear Management>!");
			}break;
			case 3:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-880f,470f);
				Circle.transform.localPosition = new Vector2(-880f,470f);
				
				Finger.transform.localPosition = new Vector2(-800f,370f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,45f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-400f,190f);
				_uilaText2.text = csSystemData.instance.LineBreak("Leave <Hero Info>!");
			}break;
			case 4:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-880f,470f);
				Circle.transform.localPosition = new Vector2(-880f,470f);
				
				Finger.transform.localPosition = new Vector2(-800f,370f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,45f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-400f,190f);
				_uilaText2.text = csSystemData.instance.LineBreak("Leave <Hero Management>!");
			}break;
			case 5:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(830f,-410f);
				Circle.transform.localPosition = new Vector2(830f,-410f);
				
				Finger.transform.localPosition = new Vector2(670f,-280f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(310f,-145f);
				_uilaText2.text = csSystemData.instance.LineBreak("Shall we set off on <World Adventure>?");
			}break;
			case 6:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The final-stage target is at (180,-100), with the finger up and to the left at
				// (15,35), keeping the -135 pointer shape with an explicit Flip.Nothing.
				Back_Circle.transform.localPosition = new Vector2(180f,-100f);
				Circle.transform.localPosition = new Vector2(180f,-100f);
				
				Finger.transform.localPosition = new Vector2(15f,35f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-345f,165f);
				_uilaText2.text = csSystemData.instance.LineBreak("Go on to the last adventure.");
			}break;
			case 7:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(210f,-345f);
				Circle.transform.localPosition = new Vector2(210f,-345f);
				
				Finger.transform.localPosition = new Vector2(30f,-235f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-130f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-340f,-110f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's get ready for the adventure!");
			}break;
			case 8:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(450f,-345f);
				Circle.transform.localPosition = new Vector2(450f,-345f);
				
				Finger.transform.localPosition = new Vector2(265f,-235f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-130f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
				
				TextF2.transform.localPosition = new Vector2(-100f,-110f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's start the adventure!");
			}break;
			case 9:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 18 챕터: 로비로
		case 18:
		{
			switch(iNowStep)
			{
			case 0:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// This chapter has one pointer step copied from the lobby-button values of chapter
				// 2, followed by its closing step.
				Back_Circle.transform.localPosition = new Vector2(820f,-425f);
				Circle.transform.localPosition = new Vector2(820f,-425f);
				
				Finger.transform.localPosition = new Vector2(645f,-285f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
				
				TextF2.transform.localPosition = new Vector2(295f,-165f);
				_uilaText2.text = csSystemData.instance.LineBreak("Go to the <Lobby>!");
			}break;
			case 1:
			{
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				bAbleSkip = false;
			}break;
			}
		}break;
		// 19 챕터: 보스 클리어, 이벤트, 끝 (카메라와 건너뛰기 버튼도 끈다)
		case 19:
		{
			switch(iNowStep)
			{
			case 0:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("You even beat the boss!\nThat's amazing!");
			}break;
			case 1:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(950f,950f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("They say clearing stage 1-6\ngives a special reward?\nLet's go check it out!");
			}break;
			case 2:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				// The events target is on the left at (-860,25), with the finger at (-670,125), an
				// offset of (+190,+100), so the rotation is 125 rather than 135, with a horizontal
				// flip.
				Back_Circle.transform.localPosition = new Vector2(-860f,25f);
				Circle.transform.localPosition = new Vector2(-860f,25f);
				
				Finger.transform.localPosition = new Vector2(-670f,125f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,125f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-295f,235f);
				_uilaText2.text = csSystemData.instance.LineBreak("Let's check the Events!");
			}break;
			case 3:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(false);
				TextF2.SetActive(true);
				
				bAbleSkip = false;
				
				Finger.SetActive(true);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				Back_Circle.transform.localPosition = new Vector2(-635f,-50f);
				Circle.transform.localPosition = new Vector2(-635f,-50f);
				
				Finger.transform.localPosition = new Vector2(-450f,50f);
				Finger.transform.rotation = Quaternion.Euler(0f,0f,125f);
				Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
				
				TextF2.transform.localPosition = new Vector2(-75f,165f);
				_uilaText2.text = csSystemData.instance.LineBreak("Tap 'The Road to a True Hero'!");
			}break;
			case 4:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				// The last two talk steps keep Circle on at (-635,265), highlighting the event
				// entry with no finger while the closing lines are read.
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(-635f,265f);
				Circle.transform.localPosition = new Vector2(-635f,265f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("It will be a big help\nin becoming a true hero!\nWhy not take it step by step?");
			}break;
			case 5:
			{
				_goCamera.SetActive(true);
				_goSkipBtn.SetActive(true);
				TextF1.SetActive(true);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(true);
				Back_Circle.SetActive(true);
				Back_Rect.SetActive(false);
				
				bAbleSkip = true;
				
				Back_Circle.transform.localPosition = new Vector2(-635f,265f);
				Circle.transform.localPosition = new Vector2(-635f,265f);
				
				TextF1.transform.localPosition = new Vector2(-300f,-50f);
				_uilaText1.text = csSystemData.instance.LineBreak("That's all for the tutorial!\nI hope you grow into\na great hero~!");
			}break;
			case 6:
			{
				// Only this final closing step turns _goCamera and _goSkipBtn off. Every other
				// chapter's last step leaves them active.
				_goCamera.SetActive(false);
				_goSkipBtn.SetActive(false);
				TextF1.SetActive(false);
				TextF2.SetActive(false);
				
				Finger.SetActive(false);
				Circle.SetActive(false);
				Back_Circle.SetActive(false);
				Back_Rect.SetActive(false);
				
				// bAbleSkip ends false, as in every closing step, after every overlay object has
				// been switched off.
				bAbleSkip = false;
			}break;
			}
		}break;
		}
	}
}
