/*
 * Drives the Thai tutorial overlay. One call reads iNowChapter and iNowStep and arranges the
 * overlay objects for that step: the camera, the skip button, two text forms, the pointing finger,
 * the ring, and a circular or rectangular touch area. It then writes the step's line through
 * csSystemData.instance.LineBreak into the matching label. Nothing is reset between calls, so any
 * object, flip, scale or flag a step does not write keeps the value left by the step shown before
 * it. Several step-0 cases first inspect the lobby through _uiMainMng, and may change iNowStep and
 * call SetChapterInit instead of drawing their own layout. A chapter or step with no matching case
 * changes only the speaker label.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class csUIScenario : MonoBehaviour {
    #region [채프터 및 스텝 설정]

    /// <summary> 초기 설정값(태국) </summary>
    public void SetChapterInitThai() {
        // The speaker label is written before the chapter switch, so every call refreshes it. This
        // includes calls whose chapter or step matches no case below. Those calls leave every
        // other overlay object exactly as the previous call arranged it.
        this._uilaName.text = "Roll";
        // Outer dispatch on iNowChapter. Chapters 1 through 19 have sections, and there is no
        // default section, so a value such as 0 or 20 falls straight out after the label update.
        // Inside each chapter a second switch on iNowStep picks the layout, and each chapter ends
        // on a step that hides the text, finger, ring and touch areas.
        switch ( this.iNowChapter ) {
            case 1://1장(게임 시작 후)
                // Chapter 1 has steps 0 to 6. Steps 0 and 1 are dialogue steps using TextF1, and
                // steps 2 to 5 point the finger at a spot with a short TextF2 caption. Step 6
                // hides the overlay pieces. Any other step value matches nothing and leaves the
                // previous layout in place.
                switch ( this.iNowStep ) {
                    case 0:
                        // Dialogue-box layout: TextF1 on, TextF2 off, finger and ring off,
                        // circular touch area on. Each object is set explicitly because the step
                        // shown before may have left any of them in the opposite state, and no
                        // shared reset runs between steps.
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        // In this method the flag is set true on steps that show TextF1 and false
                        // on steps that point the finger at a target. Chapter 3 step 8 is the
                        // single TextF2 step that sets it true. Every closing step sets it false.
                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        // With the ring hidden, Back_Circle is parked at (950, 950), the position
                        // the ring-less dialogue steps share; pointing steps move it onto their
                        // target instead. Assigning a Vector2 to localPosition also sets local z
                        // to 0, through Unity's implicit Vector2-to-Vector3 conversion.
                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        // TextF1 sits at (-300, -50) in each step of this method that shows it, so
                        // only its text changes between dialogue steps. Moving the box means
                        // editing every one of these assignments together.
                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        // The literal goes through csSystemData.instance.LineBreak before reaching
                        // the label, as every text assignment in this method does, so the label
                        // shows LineBreak's result rather than the literal itself.
                        this._uilaText1.text = csSystemData.instance.LineBreak( "หวัดดี~? ฉันชื่อโรลล์ ฉันคือผู้ทำหน้าที่แนะนำเกม <H.O.T>!" );
                        break;
                    // Step 1 repeats step 0's layout field for field and changes only the text.
                    // The overlay therefore looks the same whether step 1 follows step 0 or is
                    // reached another way.
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼
                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "มาเข้าสู่ <โหมดผจญภัย> ที่เป็นเนื้อหาหลักของ <H.O.T> กัน" );
                        break;
                    // Step 2 switches to the pointing layout: TextF1 off, TextF2 on, finger and
                    // ring on, bAbleSkip false. The touch area, ring, finger and caption are each
                    // placed by hand, so if the target moves, all four positions below must be
                    // moved together.
                    case 2:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        // Pointing steps clear the flag, in contrast to the dialogue steps above.
                        // A step that shows a target therefore does not share the dialogue steps'
                        // setting of it.
                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        // Back_Circle and Circle get identical coordinates, so the visible ring is
                        // drawn exactly over the touch area. The finger is placed relative to
                        // them: (670, -280) minus (830, -410) is (-160, +130), putting the finger
                        // up and to the left of the ring.
                        this.Back_Circle.transform.localPosition = new Vector2( 830, -410 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 830, -410 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 670, -280 );          //손가락 모양

                        // Transform.rotation is the world rotation, unlike the local positions set
                        // above, so a rotated parent would not change the result. A z angle near
                        // -135 with no flip is the usual pairing here when the finger sits up-left
                        // of its target. Targets with the finger up-right use about +135 with a
                        // horizontal flip.
                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향
                        // FindChild looks only at direct children, so Finger must keep a child
                        // named "Sprite" carrying a UISprite, or the chained call throws. The flip
                        // is written each time because it persists on the sprite. Step 3 sets
                        // Horizontally, and a later up-left pointer that skipped this write would
                        // keep that mirror.
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        // The caption box has its own hand-picked coordinates rather than being
                        // derived from the finger or ring, so it does not follow them when they
                        // are moved.
                        this.TextF2.transform.localPosition = new Vector2( 310, -145 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "เข้าสู่ <โหมดผจญภัย> กันเถอะ" );
                        break;
                    // Step 3 mirrors the pointer. The finger at (-480, -45) is (+160, +140) from
                    // the ring at (-640, -185), up and to the right, so it is turned +135 degrees
                    // and the sprite is flipped horizontally.
                    case 3:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -640, -185 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -640, -185 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -480, -45 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        // The caption here sits right of and above its finger, at (-120, 90)
                        // against (-480, -45). Step 2's caption sat left of and above its finger,
                        // at (310, -145) against (670, -280).
                        this.TextF2.transform.localPosition = new Vector2( -120, 90 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "เลือกด่านที่รถของเราจอดอยู่ตอนนี้" );
                        break;
                    // Steps 4 and 5 share one template shifted horizontally. The ring x goes from
                    // 210 to 450, the finger x from 30 to 265, and the caption x from -340 to
                    // -100. So the ring and caption move by 240 and the finger by 235, while the y
                    // values -345, -235 and -110 stay the same.
                    case 4:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 210, -345 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 210, -345 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 30, -235 );          //손가락 모양

                        // The offset here is (30, -235) minus (210, -345) = (-180, +110), flatter
                        // than step 2's (-160, +130), and the angle is -130 instead of -135. The
                        // same angle and offset recur wherever this ring position is used later in
                        // the method.
                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -130f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -340, -110 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "พร้อมผจญภัยแล้วหรือยัง" );
                        break;
                    // Step 5 is the second half of the template described at step 4. The same pair
                    // of steps reappears in chapters 3, 7, 14 and 17 with identical ring, finger,
                    // angle, flip and caption values.
                    case 5:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 450, -345 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 450, -345 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 265, -235 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -130f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -100, -110 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "เริ่มกันเลย!" );
                        break;
                    // Closing step: the text forms, finger, ring and both touch areas are hidden
                    // and bAbleSkip is cleared. _goCamera and _goSkipBtn are not written, so they
                    // keep the state the previous step left, which in this chapter is active.
                    case 6:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                // Each chapter section ends with its own break after the inner switch. C# requires
                // every non-empty switch section to end in a jump, so control never runs into the
                // next chapter.
                break;
            // Chapter 2 has a single pointing step followed by a closing step.
            case 2://2장
                // iNowStep without the this prefix is the same field read by chapter 1's switch.
                switch ( iNowStep ) {
                    case 0:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        // Ring (820, -425) and finger (645, -285) differ by (-175, +140), an
                        // up-left pointer. This ring, finger and caption set is reused unchanged
                        // by chapter 4 step 1, chapter 8 step 1, chapter 15 step 1 and chapter 18
                        // step 0.
                        this.Back_Circle.transform.localPosition = new Vector2( 820, -425 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 820, -425 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 645, -285 );          //손가락 모양

                        // No flip is written in this step, so the finger sprite keeps the flip
                        // last written by an earlier step. Chapter 1 ends its pointing steps on
                        // steps 4 and 5, which both write Flip.Nothing.
                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향

                        this.TextF2.transform.localPosition = new Vector2( 295, -165 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ไปที่ <ล็อบบี้> กันเถอะ" );
                        break;
                    // Closing step for chapter 2, with the same writes as chapter 1 step 6,
                    // leaving camera and skip button untouched.
                    case 1:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 3 runs steps 0 to 12. Steps 0 to 4 are dialogue, steps 5 to 11 are pointing
            // steps, with step 8 using the rectangular touch area, and step 12 is the closing
            // step.
            case 3://3장
                switch ( iNowStep ) {
                    case 0:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "คุณชนะแล้ว! น่าประทับใจมาก!~" );
                        break;
                    // Steps 1 to 3 keep the dialogue box but show the ring without the finger. The
                    // touch area and ring are both at (-220, 480), and bAbleSkip stays true, so
                    // the ring appears on a dialogue step rather than on a pointing step.
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( -220, 480 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -220, 480 );            //원 모양

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        // This literal holds U+00A0 no-break spaces where other lines have
                        // ordinary spaces. They reach LineBreak as written.
                        this._uilaText1.text = csSystemData.instance.LineBreak( "ฉันขอบอกคุณเรื่อง\u00A0<โทรศัพท์> นะ มันสำคัญมากกับการผจญภัยของคุณ!" );
                        break;
                    // Step 2 is identical to step 1 except for the text, and step 3 repeats it
                    // again, so the ring stays at (-220, 480) across steps 1 to 3.
                    case 2:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( -220, 480 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -220, 480 );            //원 모양

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "เราใช้โทรศัพท์เพื่อเข้าเล่นในด่าน\u00A0คุณจะได้รับโทรศัพท์หนึ่งเครื่องทุก 10 นาที!" );
                        break;
                    case 3:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( -220, 480 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -220, 480 );            //원 모양

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "เมื่อเลเวลของคุณเพิ่มขึ้น จำนวนโทรศัพท์สูงสุดก็จะเพิ่มขึ้นด้วย" );
                        break;
                    // Step 4 turns on the skip button but does not write _goCamera, so the camera
                    // keeps the active state step 3 gave it. The ring is hidden again, and
                    // Back_Circle returns to the parked (950, 950).
                    case 4:
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "ศัตรูแบบไหนจะรอเราอยู่ในด่านต่อไปกันนะ" );
                        break;
                    // Step 5 reproduces chapter 1 step 2's pointer exactly: ring (830, -410),
                    // finger (670, -280), -135 degrees, no flip, caption (310, -145).
                    case 5:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        // Cleared again because the dialogue steps 0 to 4 just before left it set.
                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 830, -410 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 830, -410 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 670, -280 );          //손가락 모양

                        // The Euler angles are int literals here. They convert implicitly to
                        // float, so (0, 0, -135) gives the same rotation as the float form used in
                        // other steps.
                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0, 0, -135 ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( 310, -145 );             //서포트 텍스트폼 위치  

                        this._uilaText2.text = csSystemData.instance.LineBreak( "เข้าสู่ <โหมดผจญภัย> กันเถอะ" );
                        break;
                    // Step 6: ring at (-380, -235) and finger at (-195, -130), an offset of (+185,
                    // +105) up and to the right. The pointer is therefore flipped and turned +125
                    // degrees, shallower than the +135 used for the steeper (+160, +140) offsets.
                    case 6:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -380, -235 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -380, -235 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -195, -130 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 125f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( 180, -15 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "คุณจะได้รับฮีโร่" );
                        break;
                    // Step 7 sets +135 degrees but writes no flip. It keeps the horizontal flip
                    // step 6 left on the sprite when the steps run in order. The finger offset is
                    // (-180, -40) minus (-350, -160) = (+170, +120).
                    case 7:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -350, -160 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -350, -160 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -180, -40 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향

                        this.TextF2.transform.localPosition = new Vector2( 180, 90 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "แตะที่ฮีโร่" );
                        break;
                    // Step 8 is the one step in this chapter that uses Back_Rect. The circular
                    // touch area, ring and finger are hidden, TextF2 is shown, and bAbleSkip is
                    // set true, unlike the other TextF2 steps in this method.
                    case 8:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        // True here although TextF2 is shown. This is the only TextF2 step in the
                        // method that sets the flag true, matching the rectangular area rather
                        // than a ring target.
                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( true );

                        this.Back_Rect.transform.localPosition = new Vector2( 0, -60 );      //렉트 모양
                        // localScale persists on Back_Rect after this step. Chapter 17 step 0, the
                        // other step here that shows the rectangle, writes (1, 1, 1) back, and no
                        // other step changes the scale.
                        this.Back_Rect.transform.localScale = new Vector3( 1.3f, 1.5f, 1f );            //크기

                        // The caption is centred horizontally at (0, 380), above the rectangle
                        // placed at (0, -60).
                        this.TextF2.transform.localPosition = new Vector2( 0, 380 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ดูข้อมูลฮีโร่สิ!" );
                        break;
                    // Step 9 points from below. The finger at (275, 85) is (-165, -135) from the
                    // ring at (440, 220), down and to the left. So the angle here is -55 degrees
                    // unflipped, not the -135 used when the finger is above its target.
                    case 9:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 440, 220 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 440, 220 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 275, 85 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -55f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -90, -40 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "หลังจากดูเสร็จแล้ว ให้ปิดหน้าจอป๊อปอัพ" );
                        break;
                    // Steps 10 and 11 are the shifted two-step template of chapter 1 steps 4 and
                    // 5, with the same coordinates, angles and flips.
                    case 10:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 210, -345 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 210, -345 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 30, -235 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -130f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -340, -110 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "เตรียมตัวให้พร้อมสำหรับการผจญภัย!" );
                        break;
                    case 11:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 450, -345 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 450, -345 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 265, -235 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -130f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -100, -110 );             //서포트 텍스트폼 위치   
                        this._uilaText2.text = csSystemData.instance.LineBreak( "เริ่มกันเลย!" );
                        break;
                    // Closing step. Like the other closing steps before chapter 19, it leaves
                    // _goCamera and _goSkipBtn active.
                    case 12:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 4: one dialogue step, one pointing step, then closing.
            case 4://4장
                switch ( iNowStep ) {
                    case 0:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "ฉันจะบอกวิธีหาฮีโร่ใหม่ที่นอกเหนือจากการผจญภัยให้!~ ตามฉันมาเลย!" );
                        break;
                    // Step 1 copies chapter 2 step 0's coordinates and, like it, writes no flip.
                    // The sprite therefore shows whatever flip the step before it left.
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 820, -425 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 820, -425 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 645, -285 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향

                        this.TextF2.transform.localPosition = new Vector2( 295, -165 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ไปที่ <ล็อบบี้>" );
                        break;
                    // Closing step; camera and skip button stay as step 1 left them.
                    case 2:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 5 runs a pointing step, two dialogue steps, another pointing step, then
            // closing.
            case 5://5장
                switch ( iNowStep ) {
                    case 0:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        // Ring (860, -165) and finger (690, -35) differ by (-170, +130), an
                        // up-left pointer at -135 degrees. No flip is written, so the sprite keeps
                        // the flip last set by an earlier step.
                        this.Back_Circle.transform.localPosition = new Vector2( 860, -165 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 860, -165 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 690, -35 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향

                        this.TextF2.transform.localPosition = new Vector2( 335, 95 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ไปที่ <ร้านค้า>" );
                        break;
                    // Steps 1 and 2 are plain dialogue steps with the touch area parked at (950,
                    // 950). Only the label text differs between them.
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "คุณสามารถซื้อไอเทมหลายชนิดได้ที่ร้านค้า" );
                        break;
                    case 2:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "มาลองจับฮีโร่กันดูไหม" );
                        break;
                    // Step 3: ring (-690, -460), finger (-525, -325), an offset of (+165, +135) up
                    // and to the right. So this step writes the horizontal flip together with +135
                    // degrees.
                    case 3:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -690, -460 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -690, -460 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -525, -325 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( -165, -190 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "จับฮีโร่เลย!" );
                        break;
                    // Closing step for chapter 5.
                    case 4:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 6 is the first chapter whose step 0 inspects the lobby before drawing
            // anything.
            case 6://6장
                switch ( iNowStep ) {
                    case 0:
                        // MainUILink is looked up lazily. Only when it is still null and the scene
                        // is the lobby does this search _uiMainMng's GameObject and its active
                        // children for a csLobbyMain. The found component is stored, so later
                        // calls reuse it instead of searching again. Outside the lobby the field
                        // is left as it was.
                        if ( _uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY ) {
                            _uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
                        }
                        // The && short-circuits, so the cast to csLobbyMain is evaluated only in
                        // the lobby scene. There MainUILink must hold a csLobbyMain by this point,
                        // or the member access throws. When the lobby is on its main window, the
                        // step jumps straight to 3 instead of drawing step 0.
                        if ( _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ( (csLobbyMain)_uiMainMng.MainUILink ).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN ) {
                            // iNowStep is written before SetChapterInit is called, so the nested
                            // call sees step 3. This case draws nothing of its own on this path;
                            // control goes from the call to the break after the if/else.
                            iNowStep = 3;
                            SetChapterInit();
                        }
                        else {
                            // Not in the lobby, or the lobby is on another window: step 0 then
                            // draws an ordinary dialogue step.
                            this._goCamera.SetActive( true );                                                   //카메라 컷씬
                            this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                            this.TextF1.SetActive( true );                                                      //텍스트 박스
                            this.TextF2.SetActive( false );

                            this.Finger.SetActive( false );                                                    //손가락 방향 지시
                            this.Circle.SetActive( false );                                                     //원

                            this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                            this.Back_Rect.SetActive( false );

                            this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                            this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                            TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                            this._uilaText1.text = csSystemData.instance.LineBreak( "ยินดีต้อนรับฮีโร่ใหม่! ไปที่ <จัดการฮีโร่> แล้วจัดทีมกันเถอะ!" );
                            // This break leaves the step switch from inside the else branch. The
                            // break after the if/else is reached only by the branch that called
                            // SetChapterInit.
                            break;
                        }
                        break;
                    // Step 1: ring (680, -460), finger (515, -330), offset (-165, +130) up-left,
                    // drawn at -135 degrees without flip. Chapter 12 step 2 uses the same three
                    // positions.
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 680, -460 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 680, -460 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 515, -330 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( 155, -200 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ตกลง!" );
                        break;
                    // Step 2 targets the top-left at (-880, 470). The finger at (-750, 300) is
                    // (+130, -170) from it, below and to the right. So the sprite is flipped and
                    // turned +45 degrees, the flipped counterpart of the below-left pointers at
                    // -45 to -55.
                    case 2:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -880, 470 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -880, 470 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -750, 300 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 45f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( -400, 160 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ออกจาก <ร้านค้า>" );
                        break;
                    // Step 3's ring (-860, -440), finger (-695, -305) and caption (-335, -175)
                    // recur in chapter 9 step 0 and chapter 16 step 0. The offset (+165, +135) is
                    // up-right, hence the flip and +135.
                    case 3:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -860, -440 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -860, -440 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -695, -305 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( -335, -175 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ไปที่ <จัดการฮีโร่>" );
                        break;
                    // Step 4 is a dialogue step between two pointing steps, so it hides the finger
                    // and ring again and parks the touch area at (950, 950).
                    case 4:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "แตะปุ่ม <เปิดโหมดตั้งค่าทีม> และนำเลย์แมนเข้าทีม!" );
                        break;
                    // Step 5 writes +135 degrees but no flip. Step 4 wrote none either, so in
                    // sequence the flip shown is step 3's horizontal one. The finger at (-125,
                    // -335) is (+165, +135) from the ring at (-290, -470).
                    case 5:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -290, -470 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -290, -470 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -125, -335 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향

                        this.TextF2.transform.localPosition = new Vector2( 235, -205 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "มาลอง <ตั้งค่าทีม> กัน" );
                        break;
                    // Step 6: finger (520, -65) is below and left of ring (660, 100), an offset of
                    // (-140, -165), so -50 degrees. Flip.Nothing is written explicitly to undo the
                    // horizontal flip left by steps 3 to 5.
                    case 6:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 660, 100 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 660, 100 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 520, -65 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -50f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( 165, -195 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "แตะที่เลย์แมน" );
                        break;
                    // Closing step for chapter 6.
                    case 7:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 7 uses the same lobby check as chapter 6, but on the lobby main window it
            // jumps to step 2, passing over the dialogue and step 1.
            case 7://7장
                switch ( iNowStep ) {
                    case 0:
                        // Same lazy lookup and caching as in chapter 6 step 0. The copies in
                        // chapters 6, 7 and 10 to 14 and 17 must be kept consistent if the lookup
                        // changes.
                        if ( _uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY ) {
                            _uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
                        }
                        if ( _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ( (csLobbyMain)_uiMainMng.MainUILink ).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN ) {
                            // Step 2 is chosen here rather than chapter 6's step 3. As there, the
                            // field is updated before SetChapterInit so the nested call sees the
                            // new step.
                            iNowStep = 2;
                            SetChapterInit();
                        }
                        else {
                            this._goCamera.SetActive( true );                                                   //카메라 컷씬
                            this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                            this.TextF1.SetActive( true );                                                      //텍스트 박스
                            this.TextF2.SetActive( false );

                            this.Finger.SetActive( false );                                                    //손가락 방향 지시
                            this.Circle.SetActive( false );                                                     //원

                            this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                            this.Back_Rect.SetActive( false );

                            this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                            this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                            TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                            this._uilaText1.text = csSystemData.instance.LineBreak( "Heroes of Tomorrow! ออกไปแสดงให้โลกเห็นกันเถอะว่าเราเจ๋งแค่ไหน!" );
                            break;
                        }
                        break;
                    // Step 1 points at the same top-left corner as chapter 6 step 2, with
                    // identical ring, finger, angle, flip and caption coordinates.
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -880, 470 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -880, 470 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -750, 300 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 45f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( -400, 160 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ออกจาก <จัดการฮีโร่>" );
                        break;
                    // Step 2 is chapter 1 step 2's pointer again, and is the step the lobby check
                    // in step 0 jumps to.
                    case 2:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 830, -410 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 830, -410 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 670, -280 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( 310, -145 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "เข้าสู่ <โหมดผจญภัย> กันเถอะ" );
                        break;
                    // Step 3: ring (-405, 0), finger (-235, 135), offset (+170, +135) up-right, so
                    // +135 degrees with the horizontal flip. The caption at (125, 265) sits
                    // further up-right of the finger.
                    case 3:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -405, 0 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -405, 0 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -235, 135 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( 125, 265 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "คุณจะได้รับฮีโร่ใหม่" );
                        break;
                    // Steps 4 and 5 repeat the shifted two-step template of chapter 1 steps 4 and
                    // 5 with identical values.
                    case 4:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 210, -345 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 210, -345 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 30, -235 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -130f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -340, -110 );             //서포트 텍스트폼 위치   
                        this._uilaText2.text = csSystemData.instance.LineBreak( "เตรียมตัวให้พร้อมสำหรับการผจญภัย!" );
                        break;
                    case 5:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 450, -345 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 450, -345 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 265, -235 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -130f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -100, -110 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ไปกันเถอะ!" );
                        break;
                    // Closing step for chapter 7.
                    case 6:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 8: a dialogue step, then a pointer reusing chapter 2 step 0's coordinates
            // without a flip write, then closing.
            case 8://8장
                switch ( iNowStep ) {
                    case 0:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "ตอนนี้เรามีฮีโร่ที่จะใช้เป็นส่วนประกอบครบแล้ว มาลอง <อัพเกรด> และ <พัฒนา> กัน" );
                        break;
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 820, -425 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 820, -425 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 645, -285 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향

                        this.TextF2.transform.localPosition = new Vector2( 295, -165 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ไปที่ <ล็อบบี้>" );
                        break;
                    case 2:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 9 runs steps 0 to 10. Steps 0 and 1 are pointing steps, steps 2 to 4 are
            // dialogue with the ring shown, steps 5 to 9 are pointing steps, and step 10 closes.
            case 9://9장
                switch ( iNowStep ) {
                    case 0:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -860, -440 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -860, -440 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -695, -305 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( -335, -175 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ไปที่ <จัดการฮีโร่>" );
                        break;
                    // Step 1: ring (-415, 45), finger (-245, 175), offset (+170, +130) up-right,
                    // flipped at +135. Chapter 16 step 1 reuses these coordinates and the caption
                    // at (115, 305).
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -415, 45 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -415, 45 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -245, 175 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( 115, 305 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "เลือกอูลซิส!" );
                        break;
                    // Steps 2 to 4 are dialogue steps that keep the ring visible without the
                    // finger. Steps 2 and 3 share the spot (-450, 360).
                    case 2:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( -450, 360 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -450, 360 );            //원 모양

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "ต่อไปนี้คือเคล็ดลับ! ถ้าคุณดูที่ดาวของฮีโร่ คุณจะเห็นเงาของดาว" );
                        break;
                    case 3:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( -450, 360 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -450, 360 );            //원 모양

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "เงาของดาวบ่งบอกถึงจำนวนดาวที่แท้จริงของฮีโร่ ยิ่งมีดาวสูง ฮีโร่ก็ยิ่งแข็งแกร่ง" );
                        break;
                    // Step 4 moves the ring 200 units right, from (-450, 360) to (-250, 360),
                    // keeping the same y.
                    case 4:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( -250, 360 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -250, 360 );            //원 모양

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "ฉัน +4 ให้อูลซิสของคุณแล้ว! มาอัพเกรดเขากัน!" );
                        break;
                    // Step 5: ring (800, -440), finger (635, -305), offset (-165, +135) up-left,
                    // at -135 with the flip reset to Nothing after step 1's horizontal one.
                    case 5:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 800, -440 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 800, -440 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 635, -305 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( 275, -175 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ลองอัพเกรดเลย!" );
                        break;
                    // Step 6: the finger at (30, -90) is (-130, -170) from the ring at (160, 80),
                    // below and to the left, so -45 degrees. No flip is written, which relies on
                    // step 5 having written Nothing.
                    case 6:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 160, 80 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 160, 80 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 30, -90 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -45f ) );    //손가락 방향

                        this.TextF2.transform.localPosition = new Vector2( -320, -230 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "เลือกฮีโร่ส่วนประกอบ!" );
                        break;
                    // Step 7 shifts step 6's template right: ring and finger move by 180 (160 to
                    // 340, 30 to 210) and the caption by 185 (-320 to -135), with all y values
                    // kept. It also inherits the flip rather than writing one.
                    case 7:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 340, 80 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 340, 80 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 210, -90 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -45f ) );    //손가락 방향

                        this.TextF2.transform.localPosition = new Vector2( -135, -230 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "เลือกฮีโร่ส่วนประกอบเพิ่มเติม!" );
                        break;
                    // Step 8: ring (455, -440), finger (285, -305), offset (-170, +135), at -135
                    // degrees. Again no flip is written, so the Nothing from step 5 carries
                    // through steps 6 to 8 when they run in order.
                    case 8:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 455, -440 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 455, -440 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 285, -305 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향

                        this.TextF2.transform.localPosition = new Vector2( -75, -175 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "มาอัพเกรดกัน!" );
                        break;
                    // Step 9: ring (200, -270), finger (30, -135), offset (-170, +135), same angle
                    // as step 8 and again inheriting the flip. Chapter 11 step 2 uses a
                    // near-identical layout at (210, -275) with the same caption (-330, -5).
                    case 9:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 200, -270 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 200, -270 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 30, -135 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향

                        this.TextF2.transform.localPosition = new Vector2( -330, -5 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "กำลังอัพเกรด!" );
                        break;
                    // Closing step for chapter 9.
                    case 10:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 10 step 0 prepares the lobby before moving on. On the lobby main window it
            // picks a hero, opens the hero information window and jumps to step 1.
            case 10://10장
                switch ( iNowStep ) {
                    case 0:
                        if ( _uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY ) {
                            _uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
                        }
                        if ( _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ( (csLobbyMain)_uiMainMng.MainUILink ).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN ) {
                            // The scan walks csSystemData.instance.gameData.heros and stops at the
                            // first entry whose keyName equals "130005". With several matches, the
                            // first one reached wins, and Dictionary enumeration order is not
                            // guaranteed. With no match, SelectHeroKey keeps whatever value it had
                            // before.
                            foreach ( KeyValuePair<string, HeroData> item in csSystemData.instance.gameData.heros ) {
                                if ( item.Value.keyName == "130005" ) {
                                    // The stored value is the dictionary key of the entry, not its
                                    // keyName.
                                    csMyHeros.instance.SelectHeroKey = item.Key;
                                    break;
                                }
                            }

                            ( (csLobbyMain)_uiMainMng.MainUILink ).SetLobbyWindow( SCENE_STATE.STATE_HERO_INFO ); //디스플레이 창

                            // The hero is selected and the window changed before the step changes,
                            // so both are in place when SetChapterInit runs for step 1.
                            iNowStep = 1;
                            SetChapterInit();
                        }
                        else {
                            // Off the lobby main window, step 0 draws a pointer: ring (0, -270)
                            // with the finger at (175, -140), an offset of (+175, +130) up-right,
                            // flipped at +135.
                            this._goCamera.SetActive( true );                                                   //카메라 컷씬
                            this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                            this.TextF1.SetActive( false );                                                     //텍스트 박스
                            this.TextF2.SetActive( true );

                            this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                            this.Finger.SetActive( true );                                                    //손가락 방향 지시
                            this.Circle.SetActive( true );                                                     //원

                            this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                            this.Back_Rect.SetActive( false );

                            this.Back_Circle.transform.localPosition = new Vector2( 0, -270 );      //터치 위치
                            this.Circle.transform.localPosition = new Vector2( 0, -270 );            //원 모양
                            this.Finger.transform.localPosition = new Vector2( 175, -140 );          //손가락 모양

                            this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향
                            this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                            this.TextF2.transform.localPosition = new Vector2( 535, -5 );             //서포트 텍스트폼 위치 

                            this._uilaText2.text = csSystemData.instance.LineBreak( "เสร็จแล้ว!" );
                            break;
                        }
                        break;
                    // Steps 1 to 3 are dialogue steps with the touch area parked. Step 1 is where
                    // the lobby path of step 0 lands.
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "เงื่อนไขของการพัฒนาคือฮีโร่ต้องมี Lv30 และ +5! เอาล่ะ มาพัฒนาอูลซิสกันเถอะ~" );
                        break;
                    case 2:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "<ฝาขวด> คือวัตถุดิบที่จำเป็นสำหรับการ <พัฒนา> ซึ่งสามารถหาได้จากการผจญภัยประจำวัน" );
                        break;
                    case 3:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "แต่ฉันจะให้ฝาขวดคุณ แค่ครั้งนี้เท่านั้นนะ! ฉันนี่ใจดีจริงๆ เลย~" );
                        break;
                    // Step 4: ring (-75, -440), finger (95, -305), offset (+170, +135) up-right,
                    // flipped at +135. Chapter 13 step 1 uses nearly the same spot, (-80, -440).
                    case 4:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -75, -440 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -75, -440 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 95, -305 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( 455, -175 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ฮีโร่ที่อยู่ในทีมจะไม่สามารถพัฒนาได้!" );
                        break;
                    // Closing step for chapter 10.
                    case 5:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 11 step 0 differs from the other lobby checks: the if has no else and
            // changes no step. After preparing the lobby it still draws its own pointer, whichever
            // way the check went.
            case 11://11장
                switch ( iNowStep ) {
                    case 0:
                        if ( _uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY ) {
                            _uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
                        }
                        if ( _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ( (csLobbyMain)_uiMainMng.MainUILink ).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN ) {
                            string _tempKey = string.Empty;
                            // This scan has no break, so when several heroes have keyName
                            // "130005", the key of the last one enumerated is kept. With none,
                            // _tempKey stays string.Empty and is still passed on below.
                            foreach ( KeyValuePair<string, HeroData> item in csSystemData.instance.gameData.heros ) {
                                if ( item.Value.keyName == "130005" ) {
                                    _tempKey = item.Key;
                                }
                            }
                            ( (csLobbyMain)_uiMainMng.MainUILink ).SetLobbyWindow( SCENE_STATE.STATE_HEROS_INVEN ); //디스플레이 창
                            // The hero inventory window is opened first, then HeroInvenSelect
                            // receives null and the key found above.
                            _uiMainMng.HeroInvenSelect( null, _tempKey );
                        }

                        // Reached from both sides of the if above, so the pointer layout is drawn
                        // whether or not the lobby was prepared.
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        // Ring (505, -440), finger (335, -305), offset (-170, +135) up-left, at
                        // -135 degrees with the flip reset to Nothing.
                        this.Back_Circle.transform.localPosition = new Vector2( 505, -440 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 505, -440 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 335, -305 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -25, -175 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "มาพัฒนากัน!" );
                        break;
                    // Step 1 moves the ring 45 units left to (460, -440) and keeps the finger 165
                    // left and 135 above it. No flip is written, so step 0's Nothing carries over.
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 460, -440 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 460, -440 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 295, -305 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향

                        this.TextF2.transform.localPosition = new Vector2( -65, -175 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "กำลังพัฒนา!" );
                        break;
                    // Step 2: finger (30, -135) is (-180, +140) from ring (210, -275), at -135
                    // with the flip written as Nothing again.
                    case 2:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 210, -275 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 210, -275 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 30, -135 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -330, -5 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "เสร็จแล้ว!" );
                        break;
                    // Closing step for chapter 11.
                    case 3:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 12 step 0 repeats chapter 11's lobby preparation with keyName "140005".
            // Unlike chapter 11, it then jumps to step 3.
            case 12://12장
                switch ( iNowStep ) {
                    case 0:
                        if ( _uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY ) {
                            _uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
                        }
                        if ( _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ( (csLobbyMain)_uiMainMng.MainUILink ).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN ) {
                            string _tempKey = string.Empty;
                            // As in chapter 11, the last matching hero wins, and _tempKey stays
                            // empty when none matches.
                            foreach ( KeyValuePair<string, HeroData> item in csSystemData.instance.gameData.heros ) {
                                if ( item.Value.keyName == "140005" ) {
                                    _tempKey = item.Key;
                                }
                            }
                            ( (csLobbyMain)_uiMainMng.MainUILink ).SetLobbyWindow( SCENE_STATE.STATE_HEROS_INVEN ); //디스플레이 창
                            _uiMainMng.HeroInvenSelect( null, _tempKey );

                            // After the inventory window and selection are set up, iNowStep skips
                            // from 0 to 3 and SetChapterInit runs, so steps 1 and 2 are passed
                            // over on this path.
                            iNowStep = 3;
                            SetChapterInit();
                        }
                        else {
                            // Off the lobby main window, step 0 is a dialogue step instead.
                            this._goCamera.SetActive( true );                                                   //카메라 컷씬
                            this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                            this.TextF1.SetActive( true );                                                      //텍스트 박스
                            this.TextF2.SetActive( false );

                            this.Finger.SetActive( false );                                                    //손가락 방향 지시
                            this.Circle.SetActive( false );                                                     //원

                            this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                            this.Back_Rect.SetActive( false );

                            this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                            this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                            TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                            this._uilaText1.text = csSystemData.instance.LineBreak( "อูลซิสเติบโตขึ้นแล้ว! ยิ่งฮีโร่มีดาวมาก พวกเขาก็ยิ่งแข็งแกร่งตามไปด้วย~" );
                            break;
                        }
                        break;
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "ถ้าเรามีอุปกรณ์ด้วยก็คงจะดีใช่ไหมล่ะ มาหาอุปกรณ์ไปพร้อมกับอูลซิสกันเถอะ!" );
                        break;
                    // Step 2 reuses chapter 6 step 1's coordinates exactly: ring (680, -460),
                    // finger (515, -330), caption (155, -200), -135 degrees unflipped.
                    case 2:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 680, -460 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 680, -460 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 515, -330 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( 155, -200 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "Ok!" );
                        break;
                    // Step 3 is a plain dialogue step and is where the lobby path of step 0 lands.
                    case 3:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "ลือกฮีโร่ที่แข็งแกร่งให้เป็นหัวหน้าทีม! ทีมจะได้รับผลพิเศษและความสามารถหลายอย่าง!" );
                        break;
                    // Step 4: the finger at (-160, 170) is (-135, -170) from the ring at (-25,
                    // 340), below and to the left, so -45 degrees with the flip written as
                    // Nothing.
                    case 4:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -25, 340 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -25, 340 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -160, 170 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -45f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -505, 30 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ลองเปลี่ยนผู้นำดู!" );
                        break;
                    // Step 5: ring (210, -375), finger (40, -245), offset (-170, +130) up-left, at
                    // -135 degrees.
                    case 5:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 210, -375 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 210, -375 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 40, -245 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -320, -110 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ตกลง!" );
                        break;
                    // Closing step for chapter 12.
                    case 6:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 13 step 0 runs the same "140005" selection as chapter 12, but jumps to step
            // 1 instead of step 3.
            case 13://13장
                switch ( iNowStep ) {
                    case 0:
                        if ( _uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY ) {
                            _uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
                        }
                        if ( _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ( (csLobbyMain)_uiMainMng.MainUILink ).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN ) {
                            string _tempKey = string.Empty;
                            foreach ( KeyValuePair<string, HeroData> item in csSystemData.instance.gameData.heros ) {
                                if ( item.Value.keyName == "140005" ) {
                                    _tempKey = item.Key;
                                }
                            }
                            ( (csLobbyMain)_uiMainMng.MainUILink ).SetLobbyWindow( SCENE_STATE.STATE_HEROS_INVEN ); //디스플레이 창
                            // Same call order as chapter 12: the window is opened before the
                            // selection, and iNowStep is written before SetChapterInit.
                            _uiMainMng.HeroInvenSelect( null, _tempKey );

                            iNowStep = 1;
                            SetChapterInit();
                        }
                        else {
                            // Off the lobby main window, step 0 points at ring (20, -270) with the
                            // finger at (190, -135), an offset of (+170, +135), flipped at +135.
                            // The caption at (550, -5) lies to its right.
                            this._goCamera.SetActive( true );                                                   //카메라 컷씬
                            this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                            this.TextF1.SetActive( false );                                                     //텍스트 박스
                            this.TextF2.SetActive( true );

                            this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                            this.Finger.SetActive( true );                                                    //손가락 방향 지시
                            this.Circle.SetActive( true );                                                     //원

                            this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                            this.Back_Rect.SetActive( false );

                            this.Back_Circle.transform.localPosition = new Vector2( 20, -270 );      //터치 위치
                            this.Circle.transform.localPosition = new Vector2( 20, -270 );            //원 모양
                            this.Finger.transform.localPosition = new Vector2( 190, -135 );          //손가락 모양

                            this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향
                            this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                            this.TextF2.transform.localPosition = new Vector2( 550, -5 );             //서포트 텍스트폼 위치 

                            this._uilaText2.text = csSystemData.instance.LineBreak( "ตกลง!" );
                            break;
                        }
                        break;
                    // Step 1: ring (-80, -440), finger (90, -305), offset (+170, +135). It writes
                    // the horizontal flip itself rather than relying on step 0, whose layout the
                    // lobby path does not draw.
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -80, -440 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -80, -440 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 90, -305 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( 450, -175 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "มาสร้างทีมกัน!" );
                        break;
                    // Step 2 writes +135 degrees but no flip, relying on step 1's horizontal flip.
                    // The finger (-235, 175) minus the ring (-410, 40) is (+175, +135).
                    case 2:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -410, 40 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -410, 40 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -235, 175 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향

                        this.TextF2.transform.localPosition = new Vector2( 125, 305 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "เลือกเขาลงในช่องว่าง!" );
                        break;
                    // Closing step for chapter 13.
                    case 3:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 14 step 0 only checks the lobby window. On the lobby main window it jumps to
            // step 1 without selecting a hero; otherwise it draws a pointer at the top-left
            // corner.
            case 14://14장
                switch ( iNowStep ) {
                    case 0:
                        if ( _uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY ) {
                            _uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
                        }
                        if ( _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ( (csLobbyMain)_uiMainMng.MainUILink ).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN ) {
                            iNowStep = 1;
                            SetChapterInit();
                        }
                        else {
                            this._goCamera.SetActive( true );                                                   //카메라 컷씬
                            this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                            this.TextF1.SetActive( false );                                                     //텍스트 박스
                            this.TextF2.SetActive( true );

                            this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                            this.Finger.SetActive( true );                                                    //손가락 방향 지시
                            this.Circle.SetActive( true );                                                     //원

                            this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                            this.Back_Rect.SetActive( false );

                            // The finger here sits at (-800, 370), only (+80, -100) from the ring.
                            // That is closer than the (+130, -170) that chapter 6 step 2 uses for
                            // the same ring, and the caption is at (-400, 190) rather than (-400,
                            // 160).
                            this.Back_Circle.transform.localPosition = new Vector2( -880, 470 );      //터치 위치
                            this.Circle.transform.localPosition = new Vector2( -880, 470 );            //원 모양
                            this.Finger.transform.localPosition = new Vector2( -800, 370 );          //손가락 모양

                            this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 45f ) );    //손가락 방향
                            this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                            this.TextF2.transform.localPosition = new Vector2( -400, 190 );             //서포트 텍스트폼 위치   

                            this._uilaText2.text = csSystemData.instance.LineBreak( "ออกจาก <จัดการฮีโร่>" );
                            break;
                        }
                        break;
                    // Step 1 points with the same ring, finger, angle and caption as chapter 1
                    // step 2.
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 830, -410 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 830, -410 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 670, -280 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( 310, -145 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ไปที่ <โหมดผจญภัย>" );
                        break;
                    // Step 2: ring (-125, -100), finger (40, 35), offset (+165, +135) up-right,
                    // flipped at +135.
                    case 2:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -125, -100 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -125, -100 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 40, 35 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( 400, 165 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "คุณจะได้รับอาวุธใหม่" );
                        break;
                    // Steps 3 and 4 repeat the shifted two-step template from chapter 1 steps 4
                    // and 5.
                    case 3:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 210, -345 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 210, -345 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 30, -235 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -130f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -340, -110 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "เตรียมตัวให้พร้อมสำหรับการผจญภัย!" );
                        break;
                    case 4:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 450, -345 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 450, -345 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 265, -235 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -130f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -100, -110 );             //서포트 텍스트폼 위치   
                        this._uilaText2.text = csSystemData.instance.LineBreak( "ไปกันเถอะ!" );
                        break;
                    // Closing step for chapter 14.
                    case 5:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 15: a dialogue step, a pointer reusing chapter 2 step 0's coordinates, and
            // closing.
            case 15://15장
                switch ( iNowStep ) {
                    case 0:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "เราได้อาวุธดีๆ มาแล้ว! มาติดตั้งกันเลย!" );
                        break;
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        // As in chapter 2 step 0, no flip is written here, so the flip is whatever
                        // the previous step left on the sprite.
                        this.Back_Circle.transform.localPosition = new Vector2( 820, -425 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 820, -425 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 645, -285 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향

                        this.TextF2.transform.localPosition = new Vector2( 295, -165 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ไปที่ <ล็อบบี้>" );
                        break;
                    case 2:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 16: four pointing steps, then closing. Steps 0 and 1 reuse positions from
            // chapter 6 step 3 and chapter 9 steps 0 and 1.
            case 16://16장
                switch ( iNowStep ) {
                    case 0:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -860, -440 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -860, -440 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -695, -305 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( -335, -175 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ไปที่ <จัดการฮีโร่>" );
                        break;
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -415, 45 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -415, 45 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -245, 175 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( 115, 305 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "เลือกอูลซิส" );
                        break;
                    case 2:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        // Step 2: ring (785, -260), finger (620, -125), offset (-165, +135)
                        // up-left, at -135. The flip is reset to Nothing after step 1's horizontal
                        // one.
                        this.Back_Circle.transform.localPosition = new Vector2( 785, -260 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 785, -260 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 620, -125 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( 260, 5 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ไปที่ <จัดการอุปกรณ์>" );
                        break;
                    case 3:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        // Step 3: the finger at (-165, -100) is (-135, -170) from the ring at
                        // (-30, 70), below and to the left, at -45 degrees. No flip is written, so
                        // step 2's Nothing carries over.
                        this.Back_Circle.transform.localPosition = new Vector2( -30, 70 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -30, 70 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -165, -100 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -45f ) );    //손가락 방향

                        this.TextF2.transform.localPosition = new Vector2( -515, -240 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ติดตั้ง <อุปกรณ์>" );
                        break;
                    // Closing step for chapter 16.
                    case 4:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 17 activates the camera and skip button before the lobby check, so both are
            // switched on even on the path that jumps ahead.
            case 17://17장
                switch ( iNowStep ) {
                    case 0:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        if ( _uiMainMng.MainUILink == null && _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY ) {
                            _uiMainMng.MainUILink = _uiMainMng.gameObject.GetComponentInChildren<csLobbyMain>();
                        }
                        // On the lobby main window, step 0 jumps to step 5, passing over the
                        // dialogue step and the three top-left pointers of steps 2 to 4.
                        if ( _uiMainMng.SceneType == SCENE_TYPE.SCENE_LOBBY && ( (csLobbyMain)_uiMainMng.MainUILink ).LobbyWindowState == SCENE_STATE.STATE_LOBBYMAIN ) {
                            iNowStep = 5;
                            SetChapterInit();
                        }
                        else {
                            this.TextF1.SetActive( true );                                                      //텍스트 박스
                            this.TextF2.SetActive( false );

                            this.Finger.SetActive( false );                                                    //손가락 방향 지시
                            this.Circle.SetActive( false );                                                     //원

                            this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                            // Off the lobby main window, step 0 is a dialogue step that uses the
                            // rectangular touch area instead of the circle.
                            this.Back_Rect.SetActive( true );

                            this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                            this.Back_Rect.transform.localPosition = new Vector2( 510, 150 );      //렉트 모양
                            // The scale is written back to (1, 1, 1) here, replacing the (1.3,
                            // 1.5, 1) that chapter 3 step 8 leaves on Back_Rect.
                            this.Back_Rect.transform.localScale = new Vector3( 1f, 1f, 1f );            //크기

                            TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                            this._uilaText1.text = csSystemData.instance.LineBreak( "เห็นพลังโจมตีของอูลซิสเพิ่มขึ้นไหม ทีมของเราแข็งแกร่งขึ้นอีกแล้ว!" );
                            break;
                        }
                        break;
                    // Step 1 is a plain dialogue step with the circle parked at (950, 950), and
                    // Back_Rect is hidden again.
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "ฉันไม่กลัวด่านต่อไปแล้วล่ะ! ไปกันเลย!\u00A0Heroes of Tomorrow!" );
                        break;
                    // Steps 2, 3 and 4 share one layout, the same as chapter 14 step 0: ring
                    // (-880, 470), finger (-800, 370), +45 degrees flipped, caption (-400, 190).
                    // Only the label text changes between them.
                    case 2:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -880, 470 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -880, 470 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -800, 370 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 45f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( -400, 190 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ออกจาก <จัดการอุปกรณ์>" );
                        break;
                    case 3:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -880, 470 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -880, 470 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -800, 370 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 45f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( -400, 190 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ออกจาก <ข้อมูลฮีโร่>" );
                        break;
                    case 4:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( -880, 470 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -880, 470 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -800, 370 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, 45f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( -400, 190 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ออกจาก <จัดการฮีโร่>" );
                        break;
                    // Step 5, the target of the lobby jump in step 0, uses chapter 1 step 2's
                    // ring, finger and caption positions.
                    case 5:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 830, -410 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 830, -410 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 670, -280 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( 310, -145 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ไปที่ <โหมดผจญภัย>" );
                        break;
                    // Step 6: ring (180, -100), finger (15, 35), offset (-165, +135) up-left, at
                    // -135 degrees unflipped. The caption sits further up-left at (-345, 165).
                    case 6:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 180, -100 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 180, -100 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 15, 35 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -345, 165 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "พร้อมสำหรับบททดสอบสุดท้ายหรือยัง!?" );
                        break;
                    // Steps 7 and 8 repeat the shifted two-step template of chapter 1 steps 4 and
                    // 5.
                    case 7:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 210, -345 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 210, -345 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 30, -235 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -130f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -340, -110 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "เตรียมตัวให้พร้อมสำหรับการผจญภัย!" );
                        break;
                    case 8:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 450, -345 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 450, -345 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 265, -235 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -130f ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;

                        this.TextF2.transform.localPosition = new Vector2( -100, -110 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ไปกันเถอะ!" );
                        break;
                    // Closing step for chapter 17.
                    case 9:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 18: the pointer from chapter 2 step 0, again without a flip write, then
            // closing.
            case 18://18장
                switch ( iNowStep ) {
                    case 0:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.Back_Circle.transform.localPosition = new Vector2( 820, -425 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( 820, -425 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( 645, -285 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0f, 0f, -135f ) );    //손가락 방향

                        this.TextF2.transform.localPosition = new Vector2( 295, -165 );             //서포트 텍스트폼 위치   

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ไปที่ <ล็อบบี้>" );
                        break;
                    case 1:
                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능
                        break;
                }
                break;
            // Chapter 19 is the last chapter handled: two dialogue steps, two pointing steps, two
            // dialogue steps with the ring shown, then a step that hides everything including the
            // camera and skip button.
            case 19://19장
                switch ( iNowStep ) {
                    case 0:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "คุณเอาชนะบอสได้แล้ว! เจ๋งไปเลย!" );
                        break;
                    case 1:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( true );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                              //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( 950, 950 );      //터치 위치

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "ถ้าคุณเคลียร์ด่าน 1-6 ได้ คุณจะได้รับรางวัลพิเศษด้วย มาดูกันเลย!" );
                        break;
                    case 2:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        // Step 2: ring (-860, 25), finger (-670, 125), offset (+190, +100),
                        // flatter than the (+165, +135) pointers. So the angle is +125 degrees
                        // with a horizontal flip, given as int literals.
                        this.Back_Circle.transform.localPosition = new Vector2( -860, 25 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -860, 25 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -670, 125 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0, 0, 125 ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( -295, 235 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "ลองดูกิจกรรมสิ!" );
                        break;
                    case 3:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( true );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능

                        this.Finger.SetActive( true );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        // Step 3: ring (-635, -50), finger (-450, 50), the same flat up-right kind
                        // of offset, (+185, +100), at +125 degrees flipped.
                        this.Back_Circle.transform.localPosition = new Vector2( -635, -50 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -635, -50 );            //원 모양
                        this.Finger.transform.localPosition = new Vector2( -450, 50 );          //손가락 모양

                        this.Finger.transform.rotation = Quaternion.Euler( new Vector3( 0, 0, 125 ) );    //손가락 방향
                        this.Finger.transform.FindChild( "Sprite" ).gameObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;

                        this.TextF2.transform.localPosition = new Vector2( -75, 165 );             //서포트 텍스트폼 위치 

                        this._uilaText2.text = csSystemData.instance.LineBreak( "แตะที่ 'เส้นทางสู่ฮีโร่ที่แท้จริง'!" );
                        break;
                    // Steps 4 and 5 are dialogue steps that show the ring at (-635, 265) without
                    // the finger, with bAbleSkip true.
                    case 4:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                             //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( -635, 265 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -635, 265 );            //원 모양

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "นี่จะต้องช่วยคุณได้มากแน่ๆ!\u00A0ลองดูสิ" );
                        break;
                    case 5:
                        this._goCamera.SetActive( true );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( true );                                                  //스킵 버튼

                        this.TextF1.SetActive( true );                                                      //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( true );                                                     //원

                        this.Back_Circle.SetActive( true );                                                  //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = true;                                                             //화면 터치 이동 가능

                        this.Back_Circle.transform.localPosition = new Vector2( -635, 265 );      //터치 위치
                        this.Circle.transform.localPosition = new Vector2( -635, 265 );            //원 모양

                        TextF1.transform.localPosition = new Vector2( -300, -50 );   //약물 텍스트폼 위치                 

                        this._uilaText1.text = csSystemData.instance.LineBreak( "การอธิบายของฉันจบลงแล้ว! ลุยเลย โลกนี้ต้องการฮีโร่อย่างพวกคุณ~!" );
                        break;
                    // Final step: unlike the other closing steps in this method, it also
                    // deactivates _goCamera and _goSkipBtn. After it, every object this method
                    // toggles is inactive.
                    case 6:
                        this._goCamera.SetActive( false );                                                   //카메라 컷씬
                        this._goSkipBtn.SetActive( false );                                                  //스킵 버튼

                        this.TextF1.SetActive( false );                                                     //텍스트 박스
                        this.TextF2.SetActive( false );

                        this.Finger.SetActive( false );                                                    //손가락 방향 지시
                        this.Circle.SetActive( false );                                                     //원

                        this.Back_Circle.SetActive( false );                                                   //화면 터치 담당
                        this.Back_Rect.SetActive( false );

                        this.bAbleSkip = false;                                                             //화면 터치 이동 가능 
                        break;
                }
                // Ends chapter 19. There is no default section, so chapter values outside 1 to 19
                // leave the overlay as it was.
                break;
        }
    }
    #endregion
}
