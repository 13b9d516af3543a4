using UnityEngine;

public partial class csUIScenario : MonoBehaviour
{
    // 화면 터치 (BG_Circle/BG_Rect): 말풍선 단계(bAbleSkip)면 다음 단계. 건너뛰기 버튼: 챕터를 끝낸다.
    void LateUpdate()
    {
        if (bPlayScenario && bAbleSkip && Input.GetMouseButtonDown(0))
            bClickNext = true;

        if (bClickSkip)
        {
            Init();
            bPlayScenario = false;
        }
        else if (bClickNext)
        {
            bClickNext = false;
            iNowStep++;
            SetChapterInit();

            // 닫는 단계 (말풍선이 모두 꺼진다): 챕터 끝
            if (!TextF1.activeSelf && !TextF2.activeSelf)
                bPlayScenario = false;
        }
    }

    // 버튼(csBtn)이 눌렸다: 손가락이 가리키는 단계면 버튼의 일이 끝난 뒤(LateUpdate) 다음 단계로.
    public void OnClickButton()
    {
        if (bPlayScenario && !bAbleSkip && Finger.activeSelf)
            bClickNext = true;
    }

    // TutorialSkipBtn 의 UIButtonMessage 가 부른다.
    void OnClickSkip()
    {
        bClickSkip = true;
    }
}
