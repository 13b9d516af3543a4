/*
 * Plays scripted story scenes as Unity coroutines on the partial csScenario behaviour. Every step
 * is awaited through yield return StartCoroutine, so backgrounds, dialogue, waits and fades run
 * strictly one after another. Dialogue scenes wrap each spoken line in three steps: a FunStandEx2
 * call naming a side, a coTalk3 call on that side, and a second FunStandEx2 call with "end" added
 * to the side name. Narration scenes instead show csCutInManager labels while a background
 * coroutine, started and stopped by name, runs beside them. Every scene ends by fading the shared
 * node0 field out and setting the shared isRun flag to false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class csScenario : MonoBehaviour
{
	/// <summary>
	/// Dialogue scene that builds its own background in node0 and then plays one exchange, one
	/// awaited line at a time. The text passed to coTalk3 is the same as in co_act3_10_1_zh.
	/// </summary>
	public IEnumerator co_act3_10_1_th()
	{
		// Stores the background in node0 so the closing fade can act on the same node. The node
		// starts fully transparent, at half scale and depth -1000, and AlphaAni(0.2f, 1) then
		// raises its alpha to 1. The Set calls chain because each one returns the node itself.
		node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(300, 800).SetAlpha(0).AlphaAni(0.2f, 1);
		// The move offsets (-300, -800) are the exact negation of the start position (300, 800)
		// set just above. The call is not awaited, so the move runs alongside the dialogue that
		// follows.
		node0.MovePos(-300, -800, 150);
		// The third argument stays the same for a character on both its opening and closing call:
		// 200 for rockcore and ulsiz00, 0 for roll00, -200 for the eunji stand. Keep the pair in
		// step when changing one of them.
		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
		// A line can show only after the matching FunStandEx2 call has finished, because that call
		// is awaited first.
		yield return StartCoroutine(coTalk3("left", "default", 0, 0, "삐비비빅! 삐비비빅-"));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0, 0, "응? 충전은 다했니. 동그란 오빠?"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0, 0, "박사, 메시지, 케이지, 메시지."));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0, 0, "무슨 소리야. 이 바보 오빠!"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0, 0, "박사님? 케이지 박사님이", "메시지를 남겼다는 건가요?"));
		// This closing call names eunji01 while the opening call used eunji00. The same pairing
		// appears again further down.
		yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));
		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0, 0, "롤, 똑똑, 은지, 더똑똑."));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0, 0, "에이! 뭘 그런걸 가지구우~ 헤헷~"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0, 0, "이런 녀석이 전세계에서", "가장 뛰어난 안드로이드라니..."));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0, 0, "서울.메시지.박사.메시지.서울.서울."));
		yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
		yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
		yield return StartCoroutine(coTalk3("right", "default", 0, 0, "아무래도", "서울로 가야 하는 것 같네요?"));
		yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		yield return StartCoroutine(coTalk3("left", "default", 0, 0, "설마... 이번에도", "손 붙잡고 날아 가자는 건 아니겠지?"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
		yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
		yield return StartCoroutine(coTalk3("right", "default", 0, 0, "(씨익)"));
		yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
		yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
		// An empty string sits between the two text lines. It is passed to coTalk3 in the same
		// position as the text lines.
		yield return StartCoroutine(coTalk3("left", "default", 0, 0, "다, 다가오지마!", "", "으.. 으아아아!"));
		yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        // Closing sequence shared by every scene: wait 0.5 s, start a 0.5 s fade of node0 to alpha
        // 0, then wait another 0.5 s. The second wait equals the fade length, so the fade has
        // ended before isRun changes.
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        // Setting isRun to false is the last action, so the flag stays true through the whole
        // scene, including the final fade.
        isRun = false;
        yield break;
	}
	
    /// <summary>
    /// Chinese dialogue scene with the same background setup and closing sequence as the scene
    /// above. Only the cast and the lines differ.
    /// </summary>
    public IEnumerator co_act3_10_0_zh()
    {
        node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(300, 800).SetAlpha(0).AlphaAni(0.2f, 1);
        node0.MovePos(-300, -800, 150);
        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "啊，万岁，", "丢失的小孩们的重聚！"));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "罗尔，", "你能停止说这些古怪的东西吗？！", "...欢迎回来， 萨亚女士。"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        yield return StartCoroutine(FunStandEx2("left", "saya00", -200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "谢谢。\u00A0这是李蒙。", "你见过他一次。"));
        yield return StartCoroutine(FunStandEx2("leftend", "saya00", -200));
        // leemong00 uses 200 on both its opening and closing call, like rockcore and ulsiz00.
        yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "抱歉，", "我忘记第一时间介绍自己了。", " 我叫李蒙。"));
        yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        // The second argument of this call is an empty string, as in the scene above. Several text
        // arguments begin or end with a plain space.
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "啊哈！\u00A0你好，蒙！ ", "", "噢，但是李蒙是酸的。", " 怎么样？"));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        yield return StartCoroutine(FunStandEx2("right", "leemong00", 200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "柠檬？", " 抱歉，我迷糊了。"));
        yield return StartCoroutine(FunStandEx2("rightend", "leemong00", 200));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "罗尔，那并不好笑。"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        isRun = false;
        yield break;
    }
    
    /// <summary>
    /// Repeats co_act3_10_1_th step for step, with the same stands, offsets, lines and closing
    /// sequence.
    /// </summary>
    public IEnumerator co_act3_10_1_zh()
    {
        node0 = FunBG(0, "scenario_scene02").SetDepth(-1000).SetScale(0.5f, 0.5f).SetPos(300, 800).SetAlpha(0).AlphaAni(0.2f, 1);
        node0.MovePos(-300, -800, 150);
        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "삐비비빅! 삐비비빅-"));
        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "응? 충전은 다했니. 동그란 오빠?"));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "박사, 메시지, 케이지, 메시지."));
        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "무슨 소리야. 이 바보 오빠!"));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "박사님? 케이지 박사님이", "메시지를 남겼다는 건가요?"));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));
        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "롤, 똑똑, 은지, 더똑똑."));
        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "에이! 뭘 그런걸 가지구우~ 헤헷~"));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "이런 녀석이 전세계에서", "가장 뛰어난 안드로이드라니..."));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "서울.메시지.박사.메시지.서울.서울."));
        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200));
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "아무래도", "서울로 가야 하는 것 같네요?"));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji01", -200));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "설마... 이번에도", "손 붙잡고 날아 가자는 건 아니겠지?"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        yield return StartCoroutine(FunStandEx2("right", "roll00", 0));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "(씨익)"));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "다, 다가오지마!", "", "으.. 으아아아!"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        isRun = false;
        yield break;
    }
    
    /// <summary>
    /// Narration scene. Labels fade in over a background coroutine, then the background is
    /// re-framed and a single spoken line closes the scene.
    /// </summary>
    public IEnumerator co_act3_1_0_kr()
    {
        // Label display is set to ByAlpha (5.0f, 15.0f) before any label appears, so all five
        // narration labels use it. It changes to ByChar before the final speech.
        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByAlpha, 5.0f, 15.0f);
        // The background coroutine is started by its string name on purpose. In Unity,
        // StopCoroutine with a string stops only coroutines started with that same string, and the
        // scene later stops this one by name.
        base.StartCoroutine("co_act3_1_0_BG");
        // The 5 s wait lets the background play alone before the first label appears.
        yield return StartCoroutine(Wait(5f));
        // The text contains \n for explicit line breaks. Every label in this scene is set with the
        // same arguments 0, 0, 50.
        csCutInManager.instance.SetLabelDirect("나의 시작이 무엇이었는지는 기억나지 않아.\n다만 눈을 떴을 때 내 곁엔 늑대들뿐이었어.", 0, 0, 50);
        // Each label follows the same cycle: show it, wait through WaitLabelShowInput(0, 3f), hide
        // it, then pause 1 s before the next label. The cycle repeats five times.
        yield return StartCoroutine(WaitLabelShowInput(0, 3f));
        csCutInManager.instance.LabelHide();
        yield return StartCoroutine(Wait(1f));
        csCutInManager.instance.SetLabelDirect("나이를 먹어가면서 내 팔다리가 어머니 늑대와 다르다는 것을\n깨달았지만 내가 할 수 있는 것은 아무것도 없었지.", 0, 0, 50);
        yield return StartCoroutine(WaitLabelShowInput(0, 3f));
        csCutInManager.instance.LabelHide();
        yield return StartCoroutine(Wait(1f));
        csCutInManager.instance.SetLabelDirect("그러나 처음으로 숲을 벗어나 인간들의\n도시를 본 뒤로 모든 것이 달라졌어.", 0, 0, 50);
        yield return StartCoroutine(WaitLabelShowInput(0, 3f));
        csCutInManager.instance.LabelHide();
        yield return StartCoroutine(Wait(1f));
        csCutInManager.instance.SetLabelDirect("그들은 나처럼 긴 다리와 짧은 입을 가지고 있었으니까.\n본능적인 끌림에 도시를 계속 찾았지만, 부족의 어머니 늑대는 이를 막았어.", 0, 0, 50);
        yield return StartCoroutine(WaitLabelShowInput(0, 3f));
        csCutInManager.instance.LabelHide();
        yield return StartCoroutine(Wait(1f));
        csCutInManager.instance.SetLabelDirect("인간들의 냄새가 몸에 베면 다시는 자연 속으로 돌아올 수 없다고...", 0, 0, 50);
        yield return StartCoroutine(WaitLabelShowInput(0, 3f));
        csCutInManager.instance.LabelHide();
        yield return StartCoroutine(Wait(1f));
        // The named background coroutine is stopped first, then any coroutines node0 runs on
        // itself. This keeps earlier moves or fades from competing with the fade and repositioning
        // below.
        base.StopCoroutine("co_act3_1_0_BG");
        node0.StopAllCoroutines();
        // The 2 s fade to alpha 0 is matched by the 2 s wait, so the jump in position and scale
        // happens while node0 is invisible.
        node0.AlphaAni(0, 2.0f);
        yield return StartCoroutine(Wait(2f));
        // The node is placed at (-1324, -423) at scale 0.7. The next line then moves it to (-1857,
        // -635), scales it up to 1 and fades it back in.
        node0.SetPos(-1324, -423).SetScale(0.7f, 0.7f);
        // These animations are not awaited. The move and the scale each take 10, while the fade-in
        // takes 2.0f. The 3 s wait covers the fade-in, and WaitInput(2f) follows before the speech
        // starts, so the move can still be running when the text appears.
        node0.MovePos(-1857, -635, 10).ScaleAni(1, 1, 10).AlphaAni(1, 2.0f);
        yield return StartCoroutine(Wait(3f));
        yield return StartCoroutine(WaitInput(2f));
        // Switches labels to per-character display (ByChar, 10.0f, 100.0f) for the spoken line,
        // replacing the ByAlpha setting used for narration.
        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 10.0f, 100.0f);
        // Unlike the dialogue scenes, this call uses the "free" side with a speaker name in place
        // of "default" and an offset of (0, -400).
        yield return StartCoroutine(coTalk3("free", "랜디", 0, -400, "그렇지만 난 '사람'이야!", "내 정체를 알기 위해 멈춰있을 순 없어!"));
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        // node0 has just been faded out over 0.5 s, so the scene ends with the re-framed
        // background hidden.
        isRun = false;
        yield break;
    }
    
    /// <summary>
    /// Thai narration scene. It follows co_act3_1_0_kr step for step, with the same timings, label
    /// settings and background re-framing. Only the text and the speaker name change.
    /// </summary>
    public IEnumerator co_act3_1_0_th()
    {
        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByAlpha, 5.0f, 15.0f);
        base.StartCoroutine("co_act3_1_0_BG");
        yield return StartCoroutine(Wait(5f));
        csCutInManager.instance.SetLabelDirect("ฉันไม่รู้ว่ามายังโลกนี้ได้ยังไง\nแต่ฉันจำตอนที่ตื่นขึ้นมาโดย\nมีหมาป่ารายล้อมได้", 0, 0, 50);
        yield return StartCoroutine(WaitLabelShowInput(0, 3f));
        csCutInManager.instance.LabelHide();
        yield return StartCoroutine(Wait(1f));
        csCutInManager.instance.SetLabelDirect("เมื่อโตขึ้น ฉันสังเกตได้ว่าร่างกายของ ฉันแตกต่างจากแม่ที่เป็นหมาป่า\nแต่ฉันก็ไม่รู้ว่ามันหมายถึงอะไร", 0, 0, 50);
        yield return StartCoroutine(WaitLabelShowInput(0, 3f));
        csCutInManager.instance.LabelHide();
        yield return StartCoroutine(Wait(1f));
        csCutInManager.instance.SetLabelDirect("ทุกสิ่งเปลี่ยนไปเมื่อฉันออกจากป่ามา และเดินทางเข้าไปยังเมืองมนุษย์\nทุกคนที่ฉันพบในเมืองนี้ไม่ได้แตกต่าง ไปจากฉันเลย—แขน ขายาว และหน้าสั้น", 0, 0, 50);
        yield return StartCoroutine(WaitLabelShowInput(0, 3f));
        csCutInManager.instance.LabelHide();
        yield return StartCoroutine(Wait(1f));
        csCutInManager.instance.SetLabelDirect("ฉันกลับไปที่เมืองนี้บ่อยๆ โดยแทบ จะไม่รู้ตัว และแม่ได้เตือนฉัน\nว่าเหล่าหมาป่าจะไม่ต้อนรับฉันอีกต่อไป...", 0, 0, 50);
        yield return StartCoroutine(WaitLabelShowInput(0, 3f));
        csCutInManager.instance.LabelHide();
        yield return StartCoroutine(Wait(1f));
        csCutInManager.instance.SetLabelDirect("ถ้าฉันมีกลิ่นมนุษย์ติดตัวมา", 0, 0, 50);
        yield return StartCoroutine(WaitLabelShowInput(0, 3f));
        csCutInManager.instance.LabelHide();
        yield return StartCoroutine(Wait(1f));
        base.StopCoroutine("co_act3_1_0_BG");
        node0.StopAllCoroutines();
        node0.AlphaAni(0, 2.0f);
        yield return StartCoroutine(Wait(2f));
        node0.SetPos(-1324, -423).SetScale(0.7f, 0.7f);
        node0.MovePos(-1857, -635, 10).ScaleAni(1, 1, 10).AlphaAni(1, 2.0f);
        yield return StartCoroutine(Wait(3f));
        yield return StartCoroutine(WaitInput(2f));
        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 10.0f, 100.0f);
        // The closing speech again uses the "free" side with a speaker name and an offset of (0,
        // -400).
        yield return StartCoroutine(coTalk3("free", "แลนดี้", 0, -400, "แต่ฉันเป็นมนุษย์นะ!", "ฉันจะไม่หยุดจนกว่าจะค้นพบตัวเอง!"));
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        isRun = false;
        yield break;
    }
    
    /// <summary>
    /// Chinese narration scene. Its timings, label settings and re-framing are the same as the two
    /// narration scenes above.
    /// </summary>
    public IEnumerator co_act3_1_0_zh()
    {
        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByAlpha, 5.0f, 15.0f);
        base.StartCoroutine("co_act3_1_0_BG");
        yield return StartCoroutine(Wait(5f));
        csCutInManager.instance.SetLabelDirect("我不知道我是如何来到这个世界的，\n但是我记得，我醒来时周围全是狼。", 0, 0, 50);
        yield return StartCoroutine(WaitLabelShowInput(0, 3f));
        csCutInManager.instance.LabelHide();
        yield return StartCoroutine(Wait(1f));
        csCutInManager.instance.SetLabelDirect("成长过程中，我发现我的四肢与我母狼的不一样，\n但是我不知道那是什么意思。", 0, 0, 50);
        yield return StartCoroutine(WaitLabelShowInput(0, 3f));
        csCutInManager.instance.LabelHide();
        yield return StartCoroutine(Wait(1f));
        csCutInManager.instance.SetLabelDirect("当我离开森林进入人类之城冒险时，事情发生了改变。\n我在城市遇到的每个人都像我一样——长臂和短鼻子。", 0, 0, 50);
        yield return StartCoroutine(WaitLabelShowInput(0, 3f));
        csCutInManager.instance.LabelHide();
        yield return StartCoroutine(Wait(1f));
        csCutInManager.instance.SetLabelDirect("我几乎本能地坚持回到城市，但是母狼警告我说，\n如果我身上有人类的味道...", 0, 0, 50);
        yield return StartCoroutine(WaitLabelShowInput(0, 3f));
        csCutInManager.instance.LabelHide();
        yield return StartCoroutine(Wait(1f));
        csCutInManager.instance.SetLabelDirect("狼群不会欢迎我回来的。", 0, 0, 50);
        yield return StartCoroutine(WaitLabelShowInput(0, 3f));
        csCutInManager.instance.LabelHide();
        yield return StartCoroutine(Wait(1f));
        base.StopCoroutine("co_act3_1_0_BG");
        node0.StopAllCoroutines();
        node0.AlphaAni(0, 2.0f);
        yield return StartCoroutine(Wait(2f));
        node0.SetPos(-1324, -423).SetScale(0.7f, 0.7f);
        node0.MovePos(-1857, -635, 10).ScaleAni(1, 1, 10).AlphaAni(1, 2.0f);
        yield return StartCoroutine(Wait(3f));
        yield return StartCoroutine(WaitInput(2f));
        csCutInManager.instance.SetLabelControlAndSpeed(csLabelControl.eControlType.ByChar, 10.0f, 100.0f);
        // An empty string separates the two spoken text lines, and the first line ends with a
        // trailing space.
        yield return StartCoroutine(coTalk3("free", "兰迪", 0, -400, "但是我是人类！ ", "", "我不会停下来，直到找到我的归属之处！"));
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        isRun = false;
        yield break;
    }
	
    /// <summary>
    /// Dialogue scene whose background comes from the named co_act3_BG_Random coroutine. This
    /// method never assigns node0, so the closing fade acts on whatever node0 holds when it is
    /// reached.
    /// </summary>
    public IEnumerator co_act3_2_0()
    {
        // The coroutine is started by string name so that StopCoroutine with the same string can
        // stop it before the fade.
        base.StartCoroutine("co_act3_BG_Random");
		// The 1 s wait lets the background start before the first stand appears.
		yield return StartCoroutine(Wait(1f));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "Drat!", "", "How many times do I have to fly", "against my will?!"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "That statue...", "That's Christ the Redeemer.", "Are we in Brazil?!"));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
        // In this scene roll00 opens with -200 and closes with 200, unlike the 0/200 pair in the
        // act 3-10 scenes. The eunji00 and ulsiz00 pairs keep matching values.
        yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "According to the GPS, yes.", "", "The high energy phenomenon that", "took place a moment ago", "must have teleported us here."));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "Teleport?!", "", "Is that even possible?"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
        // coTalk3 accepts a variable number of lines. This call passes six lines, and the line at
        // 298 passes seven.
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "You haven't paid attention,", "have you?", "That guy that we just met was", "wearing clothes", "that don't belong in", "this day and age. Get a clue."));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "By the way, where are the others?"));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "Mm? Ms. Saya?", "", "Hey, Roll. Where did Ms. Saya go?"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "Why do you ask me?", "I didn't bring her here.", "But she could've been", "teleported someplace else."));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "She could be somewhere", "around here."));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "Then let's take a look around.", "", "Come to think of it, this might have", "something to do with what Rock's", "core said", "before we were sucked into that", "worm hole in London."));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
        yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "That's right! He mentioned Papa.", "*Whine* Where's my papa? T.T"));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        // The background coroutine is stopped by name before the final wait and fade. After this,
        // only node0's own fade remains.
        base.StopCoroutine("co_act3_BG_Random");
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        isRun = false;
        yield break;
    }
    
    /// <summary>
    /// Korean version of co_act3_2_0. It has the same background coroutine, stands, offsets and
    /// closing sequence, with its own line breaks in the dialogue.
    /// </summary>
    public IEnumerator co_act3_2_0_kr()
    {
        base.StartCoroutine("co_act3_BG_Random");
        yield return StartCoroutine(Wait(1f));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "으아앗!", "", "언제까지 이렇게 내 의지와 상관없이", "날아다녀야 하는 거야!"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "저 석상은...", "설마 브라질의 예수상?"));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
        yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "GPS를 확인해보니 맞는 것 같아.", "", "아마도 방금 벌어진 고에너지 현상", "때문에 공간이동을 한 것 같은걸?"));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "공간이동이라구?", "그런게 가능하긴 한 거야?"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "오빠는 지금까지 뭘 봤니?", "방금 전에 우릴 찾아왔던", "하얀 옷을 입은 오빠도", "다른 곳에서 온 사람으로 보이잖아."));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "그러고 보니 다른 분들이 안보이네요."));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "음? 사야씨?", "", "이봐 롤! 사야씨는 어디로 간 거야?"));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
        // Five text lines are passed here where co_act3_2_0 passes four for the same turn. coTalk3
        // takes however many are given.
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "내가 여기로 데리고 온 것도 아닌데.", "어떻게 알겠니?", "아마 공간이 왜곡될 때 서로 다른", "좌표를 향하게 된 게..", "아닐까나 싶긴 하지만용."));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        yield return StartCoroutine(FunStandEx2("left", "ulsiz00", 200));
        yield return StartCoroutine(coTalk3("left", "default", 0, 0, "그럼 근처에 있을 수도 있다는 말인가."));
        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", 200));
        yield return StartCoroutine(FunStandEx2("right", "eunji00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "일단 그럼 주변을 좀 둘러볼까요?", "", "생각해보면, 런던에서 웜홀에 휘말리기 전에", "락의 코어가 했던 얘기도 있으니까요."));
        yield return StartCoroutine(FunStandEx2("rightend", "eunji00", -200));
        yield return StartCoroutine(FunStandEx2("right", "roll00", -200));
        yield return StartCoroutine(coTalk3("right", "default", 0, 0, "맞아! 아빠가 나왔었는데!", "대체 아빠는 어딧는거야앙 T.T"));
        yield return StartCoroutine(FunStandEx2("rightend", "roll00", 200));
        // The named background stops before the closing fade, just as in co_act3_2_0.
        base.StopCoroutine("co_act3_BG_Random");
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0, 0.5f);
        yield return StartCoroutine(Wait(0.5f));
        isRun = false;
        yield break;
    }
}
