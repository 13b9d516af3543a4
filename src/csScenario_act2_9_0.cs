/*
 * Two scenes, one in English and one in Korean, share a single timeline built on two background
 * nodes. node0 holds scene07 and node1 holds scene06, which starts at alpha 0. node0 enters and
 * pans while a line plays. The scene then cross-fades to node1, which runs the slide-and-fade
 * transition. node0 is faded back in for a second line. Each method stores fresh nodes in the
 * shared node0 and node1 fields and clears isRun at the end.
 */
using UnityEngine;
using System.Collections;

// ―――――――――――― #1 장면
public partial class csScenario : MonoBehaviour {

    // 영어
    public IEnumerator co_act2_9_0()
    {

        // node0 and node1 get the same scale 0.5 and position (-545, 2183). node1 is created with
        // alpha 0 so it stays hidden until the cross-fade below.
        node0 = FunBG(0, "scenario_scene07").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(-545, 2183).SetAlpha(1.0f);
        node1 = FunBG(1, "scenario_scene06").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(-545, 2183).SetAlpha(0.0f);
        node0.SetAni(csCutInNode.eAni.Down, 1000, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        // Moving from (-545, 2183) to (-104, 1183) over 20.0f is never awaited, so it runs under
        // the dialogue.
        node0.MovePos(-104, 1183, 20.0f);
        yield return StartCoroutine(FunStandEx2("left", "leemong00", 100, ""));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0,
            "Anyway,",
            "I am uncertain of my location.",
            "But I merely abandoned that",
            "maiden alone out of spite",
            "Because of her constant lamenting.",
            "Maybe I should just",                
            "follow her for now?"));
        yield return StartCoroutine(FunStandEx2("leftend", "leemong00", 100, ""));
        // The 0.2f fade-out of node0 overlaps the 0.1f fade-in of node1 started on the next line.
        node0.AlphaAni(0.0f, 0.2f);
        // node1 is moved to (-1045, 1589) at scale 0.6 before it becomes visible. This is the
        // starting point of the three-step slide that follows.
        node1.SetPos(-1045, 1589).SetScale(0.6f, 0.6f).AlphaAni(1.0f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node1.MovePos(-845, 1589, 0.30f);
        yield return StartCoroutine(Wait(0.3f));
        node1.MovePos(203, 1589, 1.00f);
        // The 0.7f wait on a 1.00f move leaves 0.3f, which the fade below uses. The whole slide
        // yields 0.1 + 0.3 + 0.7 + 1.0 = 2.1f.
        yield return StartCoroutine(Wait(0.7f));
        node1.AlphaAni(0.0f, 0.3f);
        yield return StartCoroutine(Wait(1.0f));

        // Leemong
        node0.SetPos(-545, 1183).AlphaAni(1.0f, 0.2f);
        node0.MovePos(-104, 1183, 20.0f);
        yield return StartCoroutine(FunStandEx2("left", "leemong00", 100, ""));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, 
            "(!!) That frightful sound!",
            "Someone is definitely fighting...",
            "It must be that girl!",
            "",
            "I must make haste and",
            "catch up with her."));
        yield return StartCoroutine(FunStandEx2("leftend", "leemong00", 100, ""));


        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0.0f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));

        // isRun is cleared after the closing 0.5f fade and wait. node1 was already left at alpha 0
        // by the transition.
        isRun = false;
        yield break;
    }

    // 한국어
    public IEnumerator co_act2_9_0_kr()
    {

        // This is the Korean version. Both nodes are recreated with the same values, so its timing
        // matches the English method step for step.
        node0 = FunBG(0, "scenario_scene07").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(-545, 2183).SetAlpha(1.0f);
        node1 = FunBG(1, "scenario_scene06").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(-545, 2183).SetAlpha(0.0f);
        node0.SetAni(csCutInNode.eAni.Down, 1000, 0.2f);
        yield return StartCoroutine(Wait(0.2f));
        node0.MovePos(-104, 1183, 20.0f);
        yield return StartCoroutine(FunStandEx2("left", "leemong00", 100, ""));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, 
            "그나저나 내가 대체..",
            "어디에 있는 건지 알 수가 없군.",
            "저승사자인 줄 알았던 입 험한 처녀는",
            "그만 홧김에 쫓아내 버렸으니.",
            "별수 없으니 일단...",
            "그 처녀의 흔적을 쫓아가 볼까?"
            ));
        yield return StartCoroutine(FunStandEx2("leftend", "leemong00", 100, ""));
        node0.AlphaAni(0.0f, 0.2f);
        node1.SetPos(-1045, 1589).SetScale(0.6f, 0.6f).AlphaAni(1.0f, 0.1f);
        yield return StartCoroutine(Wait(0.1f));
        node1.MovePos(-845, 1589, 0.30f);
        yield return StartCoroutine(Wait(0.3f));
        node1.MovePos(203, 1589, 1.00f);
        yield return StartCoroutine(Wait(0.7f));
        node1.AlphaAni(0.0f, 0.3f);
        // This completes the same 2.1f slide, after which node0 is faded back in below.
        yield return StartCoroutine(Wait(1.0f));

        // Leemong
        node0.SetPos(-545, 1183).AlphaAni(1.0f, 0.2f);
        node0.MovePos(-104, 1183, 20.0f);
        yield return StartCoroutine(FunStandEx2("left", "leemong00", 100, ""));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, 
            "(!!) 이것은 분명 검날의 소리...",                
            "",
            "아까 그 새카만 처녀가 어디서 패악질을",
            "부리고 있는 것은 아닌지 걱정이로다!",
            "이럴 게 아니라 어서 가봐야겠군."
            ));
        yield return StartCoroutine(FunStandEx2("leftend", "leemong00", 100, ""));


        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0.0f, 0.5f);
        yield return StartCoroutine(Wait(0.5f));

        // As in the English method, this is the last step before the coroutine ends.
        isRun = false;
        yield break;
    }

}
