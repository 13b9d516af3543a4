/*
 * Builds the Korean tutorial overlay for the current chapter and step of csUIScenario, and hands
 * every other language to a sibling method. SetChapterInit reads iNowChapter and iNowStep, which
 * must be set before the call. For each known pair it shows, hides and places a fixed set of scene
 * objects: two text frames, Finger, Circle, Back_Circle and Back_Rect. It writes the dialogue
 * through csSystemData.instance.LineBreak and sets bAbleSkip. Some step-0 branches first inspect
 * the lobby through _uiMainMng, may open a lobby window or preselect a hero, then rewrite iNowStep
 * and call SetChapterInit again so a later step shows instead. Any object a step leaves alone
 * keeps the state the previous call gave it.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class csUIScenario : MonoBehaviour {
	/// <summary>
	/// Sets up the overlay for one tutorial moment, chosen by the pair (iNowChapter, iNowStep);
	/// neither value is validated here. Korean handles chapters 1 to 19. For an unknown chapter, or
	/// a step with no case, only the name label is written and all other objects stay as they were.
	/// Steps take three shapes: a talk step with the large frame, a pointer step with the small
	/// frame plus Finger and Circle on a target, and a closing step that hides the overlay. Calling
	/// the method again after changing iNowStep is how the redirecting steps below jump ahead.
	/// </summary>
	public void SetChapterInit()
	{
		// Only Korean is laid out inline. The else-if chain at the end sends the three Chinese
		// enum values, Thai and any other language to their own parameterless methods. Those
		// methods can only learn the chapter and step from the same fields.
		if(csOption.language == SystemLanguage.Korean) {
			// The label is written before the chapter switch, so it is set even when no case
			// matches. It is written again on each recursive call that the redirecting steps make.
			_uilaName.text = "롤";
			// Outer dispatch on chapter; each chapter has its own inner switch on iNowStep,
			// numbered from 0. In every chapter here the highest step is a closing step that hides
			// the overlay objects.
			switch(iNowChapter)
			{
			// Chapter 1: two talk steps, four pointer steps at different targets, then a closing
			// step at step 6.
			case 1:
			{
				// Steps are matched one value at a time. A step number past the last case falls
				// through both switches and changes nothing beyond the label.
				switch(iNowStep)
				{
				// Talk step shape: TextF1, filled through _uilaText1, is shown and TextF2 hidden,
				// Finger and Circle are off, Back_Circle is on, and bAbleSkip is true. Each
				// assignment is explicit because the previous step may have left the opposite
				// state. Without one of them, a finger or frame from that step would stay on
				// screen.
				case 0:
				{
					// Most active steps switch on _goCamera and _goSkipBtn first. Closing steps do
					// not touch them. The final step of chapter 19 is the one place in the Korean
					// branch that turns both off.
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);
					TextF1.SetActive(true);
					TextF2.SetActive(false);
					
					Finger.SetActive(false);
					Circle.SetActive(false);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);
					
					// bAbleSkip is true in talk steps and in the two Back_Rect steps, and false in
					// pointer and closing steps. The value persists until the next call assigns it
					// again.
					bAbleSkip = true;
					
					// (950, 950) is the spot used by the talk steps that show Back_Circle without
					// Circle. Pointer steps instead move Back_Circle onto their target, so a talk
					// step that leaves out this line would keep Back_Circle on the previous
					// pointer target.
					Back_Circle.transform.localPosition = new Vector2(950f,950f);
					
					// Talk steps place TextF1 at (-300, -50); only the text differs between them.
					TextF1.transform.localPosition = new Vector2(-300f,-50f);
					// The dialogue strings already hold explicit \n breaks and still go through
					// csSystemData.instance.LineBreak. The same call is used for every _uilaText1
					// and _uilaText2 assignment in this method; the name label alone is assigned
					// directly.
					_uilaText1.text = csSystemData.instance.LineBreak("안녕~? 나는 <내영일>의\n가이드를 맡은 롤이라고 해!");
				}break;
				// Same talk layout as step 0 with a new line, still skippable.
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
					_uilaText1.text = csSystemData.instance.LineBreak("그럼 <내영일>의 핵심!\n<전세계모험>을 떠나볼까?");
				}break;
				// Pointer step shape: TextF2, filled through _uilaText2, replaces TextF1. Finger
				// and Circle appear, bAbleSkip is false, and Back_Circle and Circle move together
				// onto the target.
				case 2:
				{
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);
					TextF1.SetActive(false);
					TextF2.SetActive(true);
					
					// Pointer steps set bAbleSkip to false before placing anything. Any step that
					// sets it leaves it that way until the next call.
					bAbleSkip = false;
					
					Finger.SetActive(true);
					Circle.SetActive(true);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);
					
					// Back_Circle and Circle get identical coordinates in every step that shows
					// Circle. Moving one without the other would separate the two pieces on
					// screen.
					Back_Circle.transform.localPosition = new Vector2(830f,-410f);
					Circle.transform.localPosition = new Vector2(830f,-410f);
					
					// Finger sits at a fixed offset from the target. Here the target is (830,
					// -410) and Finger is at (670, -280), an offset of (-160, +130): up and to the
					// left of the target.
					Finger.transform.localPosition = new Vector2(670f,-280f);
					// Quaternion.Euler sets an absolute rotation about z. Each pointer step that
					// assigns it therefore fixes the finger angle, whatever the previous step
					// left.
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
					// The Finger object needs a direct child named Sprite that carries a UISprite,
					// or this chain fails. Throughout the method the flip tracks the angle:
					// negative angles such as -135 go with Flip.Nothing, and positive ones such as
					// 135 go with Flip.Horizontally.
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
					
					
					// TextF2 is placed relative to the same target. (310, -145) minus (830, -410)
					// is (-520, +265), so the frame sits above and to the left, on the finger's
					// side.
					TextF2.transform.localPosition = new Vector2(310f,-145f);
					_uilaText2.text = csSystemData.instance.LineBreak("<전세계모험>을 떠나볼까?");
				}break;
				// Mirror of step 2 for a target on the left. The target is (-640, -185) and Finger
				// is at (-480, -45), an offset of (+160, +140). The rotation is +135 with the
				// sprite flipped horizontally, and TextF2 at (-120, 90) is up and to the right of
				// the target.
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
					_uilaText2.text = csSystemData.instance.LineBreak("자동차가 멈춰있는 곳을 눌러주세요.");
				}break;
				// Steps 4 and 5 point at two targets on one row, x = 210 then x = 450 at y = -345.
				// The offsets are identical: Finger at (-180, +110) and TextF2 at (-550, +235)
				// from the target, rotation -130. The same pair, with the same coordinates and
				// lines, appears again in chapters 3, 7, 14 and 17, so editing one copy does not
				// change the others.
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
					_uilaText2.text = csSystemData.instance.LineBreak("모험을 준비하자!");
				}break;
				// Second half of the pair: the target moves 240 units right, and Finger and TextF2
				// move by the same 240 so their offsets stay as in step 4.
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
					_uilaText2.text = csSystemData.instance.LineBreak("모험을 시작하자!");
				}break;
				// Closing step: both frames and all overlay pieces are hidden and bAbleSkip is
				// false. _goCamera and _goSkipBtn are not touched, so they keep the state the
				// preceding step gave them.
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
			// Chapter 2: one pointer step at (820, -425) and a closing step.
			case 2:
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
					
					// The target (820, -425) with Finger at (645, -285) gives an offset of (-175,
					// +140). This is close to chapter 1's (830, -410) target but not equal, with
					// the same -135 rotation.
					Back_Circle.transform.localPosition = new Vector2(820f,-425f);
					Circle.transform.localPosition = new Vector2(820f,-425f);
					
					Finger.transform.localPosition = new Vector2(645f,-285f);
					// No flip is assigned in this step. The sprite keeps the flip of whichever
					// step last set it; in chapter 1 that is Flip.Nothing, which suits -135.
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
					
					
					TextF2.transform.localPosition = new Vector2(295f,-165f);
					_uilaText2.text = csSystemData.instance.LineBreak("<로비>로 이동!");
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
			// Chapter 3 is the longest. Talk steps 0 to 4 come first, then pointer steps, a
			// Back_Rect step at 8, more pointer steps, and the closing step at 12.
			case 3:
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
					_uilaText1.text = csSystemData.instance.LineBreak("승리했구나!\n제법 소질이 있는걸?");
				}break;
				case 1:
				{
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);
					TextF1.SetActive(true);
					TextF2.SetActive(false);
					
					Finger.SetActive(false);
					// A talk step can also show Circle without Finger. Back_Circle and Circle both
					// sit at (-220, 480) while TextF1 holds the line, and steps 2 and 3 keep that
					// highlight with new text.
					Circle.SetActive(true);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);
					
					bAbleSkip = true;
					
					Back_Circle.transform.localPosition = new Vector2(-220f,480f);
					Circle.transform.localPosition = new Vector2(-220f,480f);
					
					TextF1.transform.localPosition = new Vector2(-300f,-50f);
					_uilaText1.text = csSystemData.instance.LineBreak("그럼 모험에 필수인\n<폰>에 대해 알려줄게!");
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
					_uilaText1.text = csSystemData.instance.LineBreak("지역마다 폰이 쓰이고,\n10분에 1개씩 충전돼!");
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
					_uilaText1.text = csSystemData.instance.LineBreak("레벨에 따라 폰 자동충전\nMax량도 늘어난다구~");
				}break;
				// This step does not call _goCamera.SetActive, so the camera object keeps whatever
				// state the previous call left it in. Reached in order from step 3, that state is
				// active.
				case 4:
				{
					_goSkipBtn.SetActive(true);
					TextF1.SetActive(true);
					TextF2.SetActive(false);
					
					Finger.SetActive(false);
					Circle.SetActive(false);
					Back_Circle.SetActive(true);
					Back_Rect.SetActive(false);
					
					bAbleSkip = true;
					
					// Circle is hidden again, and Back_Circle returns to the (950, 950) spot from
					// the highlight used in steps 1 to 3.
					Back_Circle.transform.localPosition = new Vector2(950f,950f);
					
					TextF1.transform.localPosition = new Vector2(-300f,-50f);
					_uilaText1.text = csSystemData.instance.LineBreak("다음 지역에는 어떤 적들이\n우리를 기다릴까?");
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
					
					// Same target, finger pose and line as chapter 1 step 2. The target (830,
					// -410) recurs several times in this method for the same prompt.
					Back_Circle.transform.localPosition = new Vector2(830f,-410f);
					Circle.transform.localPosition = new Vector2(830f,-410f);
					
					Finger.transform.localPosition = new Vector2(670f,-280f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
					
					
					TextF2.transform.localPosition = new Vector2(310f,-145f);
					_uilaText2.text = csSystemData.instance.LineBreak("<전세계모험>을 떠나볼까?");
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

					Back_Circle.transform.localPosition = new Vector2(-380f,-235f);
					Circle.transform.localPosition = new Vector2(-380f,-235f);

					Finger.transform.localPosition = new Vector2(-195f,-130f);
					// Rotation 125 instead of 135, with the same horizontal flip. The target is
					// (-380, -235) and Finger is at (-195, -130), an offset of (+185, +105).
					Finger.transform.rotation = Quaternion.Euler(0f,0f,125f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

					TextF2.transform.localPosition = new Vector2(180f,-15f);
					_uilaText2.text = csSystemData.instance.LineBreak("영웅을 획득 할 수 있습니다.");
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
					// Rotation 135 with no flip assigned. When steps run in order, the
					// Flip.Horizontally set in step 6 stays in effect and matches the positive
					// angle.
					Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
					
					TextF2.transform.localPosition = new Vector2(180f,90f);
					_uilaText2.text = csSystemData.instance.LineBreak("영웅을 터치!");
				}break;
				// Back_Rect step: Back_Circle is turned off and Back_Rect shown instead. TextF2 is
				// paired with bAbleSkip true, the one Korean step that combines the small frame
				// with a skippable state.
				case 8:
				{
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);
					TextF1.SetActive(false);
					TextF2.SetActive(true);
					
					bAbleSkip = true;
					
					Finger.SetActive(false);
					Circle.SetActive(false);
					Back_Circle.SetActive(false);
					Back_Rect.SetActive(true);
					
					Back_Rect.transform.localPosition = new Vector2(0f,-60f);
					// A localScale of (1.3, 1.5, 1) enlarges Back_Rect by 30% horizontally and 50%
					// vertically. The steps that hide Back_Rect do not reset this scale. The next
					// line that sets it is in chapter 17 step 0, which restores (1, 1, 1).
					Back_Rect.transform.localScale = new Vector3(1.3f,1.5f,1f);
					
					// TextF2 at (0, 380) is centred horizontally above the enlarged rectangle at
					// (0, -60).
					TextF2.transform.localPosition = new Vector2(0f,380f);
					_uilaText2.text = csSystemData.instance.LineBreak("영웅의 정보를 확인!");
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
					
					Back_Circle.transform.localPosition = new Vector2(440f,220f);
					Circle.transform.localPosition = new Vector2(440f,220f);
					
					Finger.transform.localPosition = new Vector2(275f,85f);
					// Rotation -55 with the sprite unflipped. The target is (440, 220) and Finger
					// is at (275, 85), an offset of (-165, -135), so here the finger is below and
					// to the left of the target.
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-55f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
					
					
					TextF2.transform.localPosition = new Vector2(-90f,-40f);
					_uilaText2.text = csSystemData.instance.LineBreak("확인 후 창을 닫기!");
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
					
					// Steps 10 and 11 repeat chapter 1's steps 4 and 5 exactly, so the chapter
					// ends on the same two-button sequence.
					Back_Circle.transform.localPosition = new Vector2(210f,-345f);
					Circle.transform.localPosition = new Vector2(210f,-345f);
					
					Finger.transform.localPosition = new Vector2(30f,-235f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-130f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
					
					TextF2.transform.localPosition = new Vector2(-340f,-110f);
					_uilaText2.text = csSystemData.instance.LineBreak("모험을 준비하자!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("모험을 시작하자!");
				}break;
				case 12:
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
			// Chapter 4: one talk step, then the same pointer target and line as chapter 2 step 0,
			// then closing.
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
					
					Back_Circle.transform.localPosition = new Vector2(950f,950f);
					
					TextF1.transform.localPosition = new Vector2(-300f,-50f);
					_uilaText1.text = csSystemData.instance.LineBreak("응? 모험 말고 영웅을 얻는\n다른 방법을 알려달라구?\n나를 따라와!");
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
					// As in chapter 2, the -135 rotation is set without a flip, so Flip.Nothing
					// from an earlier step is relied on.
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
					
					
					TextF2.transform.localPosition = new Vector2(295f,-165f);
					_uilaText2.text = csSystemData.instance.LineBreak("<로비>로 이동!");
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
			// Chapter 5: a pointer at (860, -165), two talk steps, a pointer at the lower left,
			// and the closing step at 4.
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
					
					Back_Circle.transform.localPosition = new Vector2(860f,-165f);
					Circle.transform.localPosition = new Vector2(860f,-165f);
					
					// The target is (860, -165) and Finger is at (690, -35), an offset of (-170,
					// +130). No flip is set, so the sprite keeps the last flip assigned before
					// this step.
					Finger.transform.localPosition = new Vector2(690f,-35f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
					
					TextF2.transform.localPosition = new Vector2(335f,95f);
					_uilaText2.text = csSystemData.instance.LineBreak("<상점>으로 이동!");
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
					_uilaText1.text = csSystemData.instance.LineBreak("상점에서는 다양한 아이템을\n구매할 수 있어.");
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
					_uilaText1.text = csSystemData.instance.LineBreak("우리는 영웅을 한 번\n뽑아볼까?");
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
					
					// The target is (-690, -460) and Finger is at (-525, -325), an offset of
					// (+165, +135). The rotation is 135 with an explicit horizontal flip, because
					// steps 1 and 2 set none and the state before them may differ.
					Back_Circle.transform.localPosition = new Vector2(-690f,-460f);
					Circle.transform.localPosition = new Vector2(-690f,-460f);
					
					Finger.transform.localPosition = new Vector2(-525f,-325f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					
					TextF2.transform.localPosition = new Vector2(-165f,-190f);
					_uilaText2.text = csSystemData.instance.LineBreak("영웅을 뽑아보자!");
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
			// Chapter 6 starts with a conditional redirect; its other steps are ordinary talk,
			// pointer and closing steps.
			case 6:
			{
				switch(iNowStep)
				{
				case 0:
				{
					// MainUILink is resolved lazily. Only when it is still null and the scene is
					// the lobby does the code search the manager's children for a csLobbyMain and
					// cache it, so later chapters reuse the link. By default
					// GetComponentInChildren skips inactive objects.
					if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
						_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
					}
					// With &&, the cast to csLobbyMain runs only after SceneType is confirmed as
					// the lobby. Outside the lobby the else branch runs without reading
					// MainUILink. When the lobby is on its main window, the talk below is skipped.
					if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
						// Rewriting iNowStep and recursing shows step 3 in place of step 0, and
						// afterwards iNowStep holds 3. The recursion stops after one level because
						// step 3 has no redirect.
						iNowStep = 3;
						SetChapterInit();
					}
					else {
						// Reached when the scene is not the lobby or another lobby window is open.
						// It shows the talk layout and leaves iNowStep at 0.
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
						_uilaText1.text = csSystemData.instance.LineBreak("새로운 영웅이야 환영해~!\n이제 <영웅관리>로 이동해\n팀을 구성하자!");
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
					
					// Steps 1 and 2 lead through two buttons, (680, -460) and then the top-left
					// (-880, 470), before step 3, the target that the step-0 redirect jumps to
					// directly.
					Back_Circle.transform.localPosition = new Vector2(680f,-460f);
					Circle.transform.localPosition = new Vector2(680f,-460f);
					
					Finger.transform.localPosition = new Vector2(515f,-330f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
					
					TextF2.transform.localPosition = new Vector2(155f,-200f);
					_uilaText2.text = csSystemData.instance.LineBreak("확인!");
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
					
					Back_Circle.transform.localPosition = new Vector2(-880f,470f);
					Circle.transform.localPosition = new Vector2(-880f,470f);
					
					Finger.transform.localPosition = new Vector2(-750f,300f);
					// Top-left target (-880, 470) with Finger at (-750, 300), an offset of (+130,
					// -170). The rotation is 45 with the sprite flipped, following the rule that
					// positive angles are flipped.
					Finger.transform.rotation = Quaternion.Euler(0f,0f,45f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					
					TextF2.transform.localPosition = new Vector2(-400f,160f);
					_uilaText2.text = csSystemData.instance.LineBreak("<상점>에서 나가기!");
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
					
					// The target is (-860, -440) and Finger is at (-695, -305), an offset of
					// (+165, +135). This same target and line open chapters 9 and 16.
					Back_Circle.transform.localPosition = new Vector2(-860f,-440f);
					Circle.transform.localPosition = new Vector2(-860f,-440f);
					
					Finger.transform.localPosition = new Vector2(-695f,-305f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					
					TextF2.transform.localPosition = new Vector2(-335f,-175f);
					_uilaText2.text = csSystemData.instance.LineBreak("<영웅관리>로 이동!");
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
					_uilaText1.text = csSystemData.instance.LineBreak("<팀셋팅 시작>버튼을 눌러\n레이먼을 팀에 합류시켜줘!");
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
					// No flip is set at rotation 135. Visited in order, the horizontal flip from
					// step 3 still applies, because the talk step 4 does not touch Finger.
					Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
					
					TextF2.transform.localPosition = new Vector2(235f,-205f);
					_uilaText2.text = csSystemData.instance.LineBreak("<팀셋팅>을 해보자!");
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
					
					Back_Circle.transform.localPosition = new Vector2(660f,100f);
					Circle.transform.localPosition = new Vector2(660f,100f);
					
					Finger.transform.localPosition = new Vector2(520f,-65f);
					// Rotation -50 with no flip. The target is (660, 100) and Finger is at (520,
					// -65), an offset of (-140, -165), so the finger is below the target.
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-50f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
					
					TextF2.transform.localPosition = new Vector2(165f,-195f);
					_uilaText2.text = csSystemData.instance.LineBreak("레이먼을 터치!");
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
			// Chapter 7 uses the same lobby-main check as chapter 6 but redirects to step 2, the
			// world-adventure pointer.
			case 7:
			{
				switch(iNowStep)
				{
				case 0:
				{
					if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
						_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
					}
					if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
						// Jumps to step 2 and recurses. Step 1, the pointer on the top-left exit,
						// is shown only when the chapter starts outside the lobby main window.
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
						_uilaText1.text = csSystemData.instance.LineBreak("롤과 정의의 사도들 등장!\n얼마나 훌륭한 팀인지\n자랑하러 가보자!");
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
					
					Back_Circle.transform.localPosition = new Vector2(-880f,470f);
					Circle.transform.localPosition = new Vector2(-880f,470f);
					
					Finger.transform.localPosition = new Vector2(-750f,300f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,45f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					
					TextF2.transform.localPosition = new Vector2(-400f,160f);
					_uilaText2.text = csSystemData.instance.LineBreak("<영웅관리>에서 나가기!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("<전세계모험>을 떠나볼까?");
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
					
					// The target is (-405, 0) and Finger is at (-235, 135), an offset of (+170,
					// +135), with text at (125, 265). This is similar to chapter 3 step 6, but
					// with rotation 135 instead of 125.
					Back_Circle.transform.localPosition = new Vector2(-405f,0f);
					Circle.transform.localPosition = new Vector2(-405f,0f);
					
					Finger.transform.localPosition = new Vector2(-235f,135f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					
					TextF2.transform.localPosition = new Vector2(125f,265f);
					_uilaText2.text = csSystemData.instance.LineBreak("영웅을 획득할 수 있습니다.");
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
					_uilaText2.text = csSystemData.instance.LineBreak("모험을 준비하자!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("모험을 시작하자!");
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
			// Chapter 8: a talk step, the common pointer at (820, -425), and closing.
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
					
					Back_Circle.transform.localPosition = new Vector2(950f,950f);
					
					TextF1.transform.localPosition = new Vector2(-300f,-50f);
					_uilaText1.text = csSystemData.instance.LineBreak("재료 영웅들이 모였으니\n이번에는 영웅 <강화>와\n<진화>를 해볼까?");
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
					_uilaText2.text = csSystemData.instance.LineBreak("<로비>로 이동!");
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
			// Chapter 9 opens with two pointer steps, then three talk steps with Circle shown,
			// then five pointer steps and the closing step at 10.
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
					
					Back_Circle.transform.localPosition = new Vector2(-860f,-440f);
					Circle.transform.localPosition = new Vector2(-860f,-440f);
					
					Finger.transform.localPosition = new Vector2(-695f,-305f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					
					TextF2.transform.localPosition = new Vector2(-335f,-175f);
					_uilaText2.text = csSystemData.instance.LineBreak("<영웅관리>로 이동!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("율시즈를 선택!");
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
					
					// Talk steps 2 and 3 keep Circle at (-450, 360), and step 4 moves it 200 units
					// right to (-250, 360). Finger stays hidden and TextF1 holds the line
					// throughout.
					Back_Circle.transform.localPosition = new Vector2(-450f,360f);
					Circle.transform.localPosition = new Vector2(-450f,360f);
					
					TextF1.transform.localPosition = new Vector2(-300f,-50f);
					_uilaText1.text = csSystemData.instance.LineBreak("영웅에 관한 Tip!\n영웅의 별을 살펴보면\n그림자 별이 보이지?");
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
					_uilaText1.text = csSystemData.instance.LineBreak("그림자 별은 태생을 뜻해.\n태생이 높을 수록\n강한 영웅이지.");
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
					
					Back_Circle.transform.localPosition = new Vector2(-250f,360f);
					Circle.transform.localPosition = new Vector2(-250f,360f);
					
					TextF1.transform.localPosition = new Vector2(-300f,-50f);
					_uilaText1.text = csSystemData.instance.LineBreak("내가 특별히 율시즈를\n+4강으로 만들어뒀어!\n이제 강화를 시작하자!");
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
					
					Finger.transform.localPosition = new Vector2(635f,-305f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
					
					TextF2.transform.localPosition = new Vector2(275f,-175f);
					_uilaText2.text = csSystemData.instance.LineBreak("강화를 해보자!");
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
					
					// Steps 6 and 7 point at two slots 180 units apart on the row y = 80, targets
					// (160, 80) and (340, 80). Finger is offset by (-130, -170) at -45 degrees,
					// and the text offset is about (-480, -310). Neither step sets a flip, so the
					// Flip.Nothing from step 5 carries over.
					Finger.transform.localPosition = new Vector2(30f,-90f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-45f);
					
					TextF2.transform.localPosition = new Vector2(-320f,-230f);
					_uilaText2.text = csSystemData.instance.LineBreak("재료 영웅을 선택!");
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
					
					Back_Circle.transform.localPosition = new Vector2(340f,80f);
					Circle.transform.localPosition = new Vector2(340f,80f);
					
					Finger.transform.localPosition = new Vector2(210f,-90f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-45f);
					
					TextF2.transform.localPosition = new Vector2(-135f,-230f);
					_uilaText2.text = csSystemData.instance.LineBreak("재료 영웅을 하나 더 선택!");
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
					
					Back_Circle.transform.localPosition = new Vector2(455f,-440f);
					Circle.transform.localPosition = new Vector2(455f,-440f);
					
					// Steps 8 and 9 also leave the flip alone and rely on the unflipped state kept
					// since step 5. Step 8 is at (455, -440), offset (-170, +135); step 9 is at
					// (200, -270), same offset.
					Finger.transform.localPosition = new Vector2(285f,-305f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
					
					
					TextF2.transform.localPosition = new Vector2(-75f,-175f);
					_uilaText2.text = csSystemData.instance.LineBreak("강화하기!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("강화시작!");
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
			// Chapter 10 can open a lobby window before showing anything, then continue at step 1.
			case 10:
			{
				switch(iNowStep)
				{
				case 0:
				{
					// Same lazy resolution of MainUILink as in chapter 6.
					if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
						_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
					}
					if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
						// Scans the saved hero dictionary for an entry whose keyName equals
						// "130005" and makes its dictionary key the selected hero. The loop breaks
						// at the first match. If nothing matches, SelectHeroKey keeps its earlier
						// value and the hero-info window still opens.
						foreach(KeyValuePair<string, HeroData> hero in csSystemData.instance.gameData.heros) {
							if(hero.Value.keyName == "130005") {
								csMyHeros.instance.SelectHeroKey = hero.Key;
								break;
							}
						}
						((csLobbyMain)_uiMainMng.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_HERO_INFO);
						// After switching the lobby window to STATE_HERO_INFO, the step jumps to
						// 1, the first talk step. The pointer at (0, -270) appears only on the
						// else path, when the lobby main window is not up.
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
						
						// The target is (0, -270) and Finger is at (175, -140), an offset of
						// (+175, +130), with the sprite flipped at 135 degrees.
						Back_Circle.transform.localPosition = new Vector2(0f,-270f);
						Circle.transform.localPosition = new Vector2(0f,-270f);
						
						Finger.transform.localPosition = new Vector2(175f,-140f);
						Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
						Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
						
						TextF2.transform.localPosition = new Vector2(535f,-5f);
						_uilaText2.text = csSystemData.instance.LineBreak("확인!");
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
					_uilaText1.text = csSystemData.instance.LineBreak("<진화> 조건인 Lv30,\n+5강 모두 성공!\n이제 진화할 차례~");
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
					_uilaText1.text = csSystemData.instance.LineBreak("<진화> 재료인 <병뚜껑>은\n요일 던전을 통해서\n얻어야 하지만,");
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
					_uilaText1.text = csSystemData.instance.LineBreak("이번엔 특별히 롤이\n선물해줄게!\n넘나 친절한 것!");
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
					
					Back_Circle.transform.localPosition = new Vector2(-75f,-440f);
					Circle.transform.localPosition = new Vector2(-75f,-440f);
					
					Finger.transform.localPosition = new Vector2(95f,-305f);
					// The target is (-75, -440) and Finger is at (95, -305), an offset of (+170,
					// +135). The text at (455, -175) lies to the right of the target.
					Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					
					TextF2.transform.localPosition = new Vector2(455f,-175f);
					_uilaText2.text = csSystemData.instance.LineBreak("팀 참가중인 영웅은 진화할 수 없어!");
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
			// Chapter 11 prepares the hero inventory in the lobby, but unlike the other chapters
			// it never redirects.
			case 11:
			{
				switch(iNowStep)
				{
				case 0:
				{
					if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
						_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
					}
					if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
						// strHeroKey starts empty and stays empty if no hero has keyName "130005".
						// Unlike chapter 10 the loop has no break, so with several matches the
						// last one in enumeration order wins.
						string strHeroKey = string.Empty;
						foreach(KeyValuePair<string, HeroData> hero in csSystemData.instance.gameData.heros) {
							if(hero.Value.keyName == "130005") {
								strHeroKey = hero.Key;
							}
						}
						((csLobbyMain)_uiMainMng.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_HEROS_INVEN);
						// HeroInvenSelect is called with null as its first argument and the found
						// key, possibly empty, as its second.
						_uiMainMng.HeroInvenSelect(null, strHeroKey);
					}
					// No else here: after the optional lobby setup, the pointer at (505, -440)
					// shows in both cases and iNowStep stays 0.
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
					_uilaText2.text = csSystemData.instance.LineBreak("진화를 해보자!");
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
					// Rotation -135 with no flip assigned. Step 0 sets Flip.Nothing, so the finger
					// keeps that when steps run in order.
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
					
					
					TextF2.transform.localPosition = new Vector2(-65f,-175f);
					_uilaText2.text = csSystemData.instance.LineBreak("진화 시작!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("확인!");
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
			// Chapter 12 opens the hero inventory with another hero preselected and skips to its
			// talk step.
			case 12:
			{
				switch(iNowStep)
				{
				case 0:
				{
					if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
						_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
					}
					if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
						string strHeroKey = string.Empty;
						foreach(KeyValuePair<string, HeroData> hero in csSystemData.instance.gameData.heros) {
							// Same lookup as chapter 11 but for keyName "140005", with the same
							// last-match and empty-key behaviour.
							if(hero.Value.keyName == "140005") {
								strHeroKey = hero.Key;
							}
						}
						((csLobbyMain)_uiMainMng.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_HEROS_INVEN);
						_uiMainMng.HeroInvenSelect(null, strHeroKey);
						// Jumps to step 3, a talk step, so the first two talk lines and the
						// pointer at (680, -460) are skipped.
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
						_uilaText1.text = csSystemData.instance.LineBreak("율시즈가 성장했어!\n높은 등급으로 진화할수록\n강해진다는 사실~");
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
					_uilaText1.text = csSystemData.instance.LineBreak("장비가 있다면 더 좋겠지?\n율시즈와 함께 장비를\n구하러 가자!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("확인!");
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
					_uilaText1.text = csSystemData.instance.LineBreak("강한 영웅을 리더로 설정해!\n다양한 효과로 팀에 이로운\n능력을 줄 수 있어!");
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
					
					// The target is (-25, 340) and Finger is at (-160, 170), an offset of (-135,
					// -170), at -45 degrees with no flip. The text at (-505, 30) sits below and to
					// the left.
					Back_Circle.transform.localPosition = new Vector2(-25f,340f);
					Circle.transform.localPosition = new Vector2(-25f,340f);
					
					Finger.transform.localPosition = new Vector2(-160f,170f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-45f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
					
					
					TextF2.transform.localPosition = new Vector2(-505f,30f);
					_uilaText2.text = csSystemData.instance.LineBreak("리더를 교체하자!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("확인!");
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
			// Chapter 13 repeats chapter 12's preselection of the "140005" hero and then points at
			// the team controls.
			case 13:
			{
				switch(iNowStep)
				{
				case 0:
				{
					if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
						_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
					}
					if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
						string strHeroKey = string.Empty;
						foreach(KeyValuePair<string, HeroData> hero in csSystemData.instance.gameData.heros) {
							if(hero.Value.keyName == "140005") {
								strHeroKey = hero.Key;
							}
						}
						((csLobbyMain)_uiMainMng.MainUILink).SetLobbyWindow(SCENE_STATE.STATE_HEROS_INVEN);
						_uiMainMng.HeroInvenSelect(null, strHeroKey);
						// Redirects to step 1 after preselecting the hero. The else path shows a
						// pointer at (20, -270) with an offset of (+170, +135).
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
						_uilaText2.text = csSystemData.instance.LineBreak("확인!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("팀에 참가 시키자!");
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
					
					Finger.transform.localPosition = new Vector2(-235f,175f);
					// Rotation 135 with no flip. Steps 0 and 1 set Flip.Horizontally, so the
					// mirrored finger carries over.
					Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
					
					TextF2.transform.localPosition = new Vector2(125f,305f);
					_uilaText2.text = csSystemData.instance.LineBreak("빈 슬롯에 참가시켜줘!");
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
			// Chapter 14 skips its exit pointer when already on the lobby main window and
			// otherwise follows the usual adventure sequence.
			case 14:
			{
				switch(iNowStep)
				{
				case 0:
				{
					if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
						_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
					}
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
						
						// Same top-left target as chapter 6 step 2, but Finger is at (-800, 370),
						// an offset of (+80, -100), and the text at (-400, 190) is 30 units higher
						// than there.
						Finger.transform.localPosition = new Vector2(-800f,370f);
						Finger.transform.rotation = Quaternion.Euler(0f,0f,45f);
						Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
						
						TextF2.transform.localPosition = new Vector2(-400f,190f);
						_uilaText2.text = csSystemData.instance.LineBreak("<영웅관리>에서 나가기!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("<전세계모험>을 떠나볼까?");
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
					
					Back_Circle.transform.localPosition = new Vector2(-125f,-100f);
					Circle.transform.localPosition = new Vector2(-125f,-100f);
					
					// The target is (-125, -100) and Finger is at (40, 35), an offset of (+165,
					// +135), with text at (400, 165).
					Finger.transform.localPosition = new Vector2(40f,35f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					
					TextF2.transform.localPosition = new Vector2(400f,165f);
					_uilaText2.text = csSystemData.instance.LineBreak("무기를 획득 할 수 있습니다.");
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
					_uilaText2.text = csSystemData.instance.LineBreak("모험을 준비하자!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("모험을 시작하자!");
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
			// Chapter 15: a talk step, the common pointer at (820, -425), and closing.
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
					_uilaText1.text = csSystemData.instance.LineBreak("쓸만한 무기를 구했어!\n어서 장착해보자!");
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
					// Again -135 without a flip, relying on a previous step's Flip.Nothing.
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
					
					
					TextF2.transform.localPosition = new Vector2(295f,-165f);
					_uilaText2.text = csSystemData.instance.LineBreak("<로비>로 이동!");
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
			// Chapter 16 walks from the hero list to one hero and into another screen, then points
			// at an equip slot.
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
					
					Back_Circle.transform.localPosition = new Vector2(-860f,-440f);
					Circle.transform.localPosition = new Vector2(-860f,-440f);
					
					Finger.transform.localPosition = new Vector2(-695f,-305f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,135f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					
					TextF2.transform.localPosition = new Vector2(-335f,-175f);
					_uilaText2.text = csSystemData.instance.LineBreak("<영웅관리>로 이동!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("율시즈를 선택!");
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
					
					// The target is (785, -260) and Finger is at (620, -125), an offset of (-165,
					// +135), unflipped.
					Back_Circle.transform.localPosition = new Vector2(785f,-260f);
					Circle.transform.localPosition = new Vector2(785f,-260f);
					
					Finger.transform.localPosition = new Vector2(620f,-125f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
					
					TextF2.transform.localPosition = new Vector2(260f,5f);
					_uilaText2.text = csSystemData.instance.LineBreak("<장비관리>로 이동!");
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
					// Rotation -45 with no flip. The Flip.Nothing from step 2 carries over when
					// steps run in order.
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-45f);
					
					TextF2.transform.localPosition = new Vector2(-515f,-240f);
					_uilaText2.text = csSystemData.instance.LineBreak("<장비>를 장착!");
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
			// Chapter 17 is the only one whose first step sets camera and skip before its lobby
			// check. Its steps 2 to 4 reuse a single target.
			case 17:
			{
				switch(iNowStep)
				{
				case 0:
				{
					// Because these two calls come before the check, both objects are active on
					// either path, including the redirect, which sets them again at step 5.
					_goCamera.SetActive(true);
					_goSkipBtn.SetActive(true);
					if(_uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY) {
						_uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
					}
					if(_uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ((csLobbyMain)_uiMainMng.MainUILink).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN) {
						// Jumps to step 5, the world-adventure pointer, skipping the talk and the
						// three exit pointers.
						iNowStep = 5;
						SetChapterInit();
					}
					else {
						TextF1.SetActive(true);
						TextF2.SetActive(false);
						
						Finger.SetActive(false);
						Circle.SetActive(false);
						Back_Circle.SetActive(false);
						// The non-lobby path uses Back_Rect instead of Back_Circle, placed at
						// (510, 150).
						Back_Rect.SetActive(true);
						
						bAbleSkip = true;
						
						Back_Rect.transform.localPosition = new Vector2(510f,150f);
						// Resetting the scale to (1, 1, 1) undoes the 1.3 by 1.5 enlargement left
						// from chapter 3 step 8.
						Back_Rect.transform.localScale = new Vector3(1f,1f,1f);
						
						TextF1.transform.localPosition = new Vector2(-300f,-50f);
						_uilaText1.text = csSystemData.instance.LineBreak("율시즈의 공격력이 상승한게\n보이지? 우리 팀은 더욱\n강해졌다구!");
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
					_uilaText1.text = csSystemData.instance.LineBreak("다음 지역도 두렵지 않아!\n롤과 정의의 사도들 출동!");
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
					
					// Steps 2, 3 and 4 share the target (-880, 470), the finger at (-800, 370) and
					// the text at (-400, 190). They differ only in the TextF2 line.
					Back_Circle.transform.localPosition = new Vector2(-880f,470f);
					Circle.transform.localPosition = new Vector2(-880f,470f);
					
					Finger.transform.localPosition = new Vector2(-800f,370f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,45f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					
					TextF2.transform.localPosition = new Vector2(-400f,190f);
					_uilaText2.text = csSystemData.instance.LineBreak("<장비관리>에서 나가기!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("<영웅정보>에서 나가기!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("<영웅관리>에서 나가기!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("<전세계모험>을 떠나볼까?");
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
					
					// The target is (180, -100) and Finger is at (15, 35), an offset of (-165,
					// +135), at -135 degrees unflipped.
					Back_Circle.transform.localPosition = new Vector2(180f,-100f);
					Circle.transform.localPosition = new Vector2(180f,-100f);
					
					Finger.transform.localPosition = new Vector2(15f,35f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
					
					
					TextF2.transform.localPosition = new Vector2(-345f,165f);
					_uilaText2.text = csSystemData.instance.LineBreak("마지막 모험을 진행해주세요.");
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
					_uilaText2.text = csSystemData.instance.LineBreak("모험을 준비하자!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("모험을 시작하자!");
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
			// Chapter 18: the common pointer at (820, -425) and a closing step.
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
					
					Back_Circle.transform.localPosition = new Vector2(820f,-425f);
					Circle.transform.localPosition = new Vector2(820f,-425f);
					
					Finger.transform.localPosition = new Vector2(645f,-285f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,-135f);
					
					
					TextF2.transform.localPosition = new Vector2(295f,-165f);
					_uilaText2.text = csSystemData.instance.LineBreak("<로비>로 이동!");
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
			// Chapter 19 ends the Korean tutorial: two talk steps, two pointer steps, two talk
			// steps with a highlight, and a final step that hides everything.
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
					_uilaText1.text = csSystemData.instance.LineBreak("보스도 무찌르다니!\n정말 대단해!");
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
					_uilaText1.text = csSystemData.instance.LineBreak("1-6 지역을 클리어 하면\n특별한 보상이 있다는데?\n어서 확인하러 가보자!");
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
					
					// The target is (-860, 25) and Finger is at (-670, 125), an offset of (+190,
					// +100). The rotation is 125 with a horizontal flip; step 3 keeps that angle
					// and offset for its target at (-635, -50).
					Back_Circle.transform.localPosition = new Vector2(-860f,25f);
					Circle.transform.localPosition = new Vector2(-860f,25f);
					
					Finger.transform.localPosition = new Vector2(-670f,125f);
					Finger.transform.rotation = Quaternion.Euler(0f,0f,125f);
					Finger.transform.FindChild("Sprite").gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					
					
					TextF2.transform.localPosition = new Vector2(-295f,235f);
					_uilaText2.text = csSystemData.instance.LineBreak("이벤트를 확인 해보자!");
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
					_uilaText2.text = csSystemData.instance.LineBreak("'진짜 영웅이 되는 길'을 터치!");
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
					
					// Talk steps 4 and 5 keep Circle at (-635, 265) with Finger hidden, so the
					// highlight stays while TextF1 holds the lines.
					Back_Circle.transform.localPosition = new Vector2(-635f,265f);
					Circle.transform.localPosition = new Vector2(-635f,265f);
					
					TextF1.transform.localPosition = new Vector2(-300f,-50f);
					_uilaText1.text = csSystemData.instance.LineBreak("진정한 영웅으로 거듭나기\n위해서 큰 도움이 될거야!\n차근차근 해보는 건 어때?");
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
					_uilaText1.text = csSystemData.instance.LineBreak("튜토리얼은 여기까지!\n앞으로도 훌륭한 영웅으로\n성장하길 바래~!");
				}break;
				case 6:
				{
					// Unlike the other closing steps, this one also switches off _goCamera and
					// _goSkipBtn, leaving no overlay object active.
					_goCamera.SetActive(false);
					_goSkipBtn.SetActive(false);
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
			}
		} else if (csOption.language == SystemLanguage.ChineseSimplified || csOption.language==SystemLanguage.ChineseTraditional || csOption.language==SystemLanguage.Chinese)
		{
			// Any of the three Chinese SystemLanguage values goes to SetChapterInitCh.
			SetChapterInitCh();
		}
		else if(csOption.language == SystemLanguage.Thai) {
			// Thai goes to SetChapterInitThai.
			SetChapterInitThai();
		}
		else
		{
			// Every language not matched above, English included, goes to SetChapterInitEn.
			SetChapterInitEn();
		}
	}
}
