/*
 * Plays the act 1 stage 10 cutscenes as Unity coroutines on the shared csScenario partial class:
 * two English scenes and two Korean (_kr) twins whose background moves match step for step and
 * differ in text. Each scene builds a cut-in node from scenario_scene04 into the shared node0
 * field, then animates it with chained MovePos, ScaleAni and AlphaAni calls. Wait, WaitInput,
 * FunStandEx2 and coTalk3 are run through StartCoroutine and yielded, so each of them finishes
 * before the next statement runs. The node animations are not yielded, so they play on in the
 * background. Most speeches follow one rhythm: a portrait enters a slot, coTalk3 speaks from that
 * slot, then an end call for the same slot and sprite follows. Each scene closes by fading node0
 * out over one second, waiting that second, and clearing isRun.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class csScenario : MonoBehaviour {

    //#################################################################
    //		액트 1 - 스테이지 10 - 배드 버터플라이 본진 입성.	
    //#################################################################

    public IEnumerator co_act1_10_0()
    {
        // Stores the new background in node0, which every later step of this scene animates. The
        // setters can be chained because each one returns the node. It starts at scale 0.35, 1900
        // units down, at depth -1000.
        node0 = FunBG(0, "scenario_scene04").SetDepth(-1000f).SetScale(0.35f, 0.35f).SetPos(0f, -1900f);
        // Starts the Up cut-in with 1000 and 0.21. The Wait below uses the same 0.21, so nothing
        // else begins while this entrance is still playing.
        node0.SetAni(csCutInNode.eAni.Up, 1000f, 0.21f);
        yield return StartCoroutine(Wait(0.21f));

        // The 30 passed here is far longer than any wait that follows. The move toward y -1000 and
        // the zoom from 0.35 to 0.45 are not waited for and keep playing in the background.
        node0.MovePos(0f, -1000f, 30f).ScaleAni(0.45f, 0.45f, 30f);
        // Gives the slow pan a one-second head start before the scene stops for input.
        yield return StartCoroutine(Wait(1f));

        // Holds on the panning background until WaitInput returns. Later pauses pass 3 and, in the
        // second scene, 1.
        yield return StartCoroutine(WaitInput(2f));
        // Dims the background to 0.2 over 0.2 before the first portrait. Throughout the scene,
        // alpha goes back to 1 whenever a free speaker talks with no portrait, and drops again
        // when a portrait returns.
        node0.AlphaAni(0.2f, 0.2f);

        // roll00 enters the left slot with 200. The exchanges with Matthew and Jacob pass -200
        // instead, and the first right-hand exit passes -100.
        yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
        // The slot string matches the portrait just entered, and "default" is passed where free
        // speakers pass a name. Each trailing string is one line of the speech.
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "Everyone, here!", "I'm sensing Rock's signals", "from somewhere ahead of us."));

        // Closes the left slot with the same sprite before the right slot is used, so the two
        // sides take turns rather than overlap.
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200f));
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "Okay, let's go rescue him, then", "get the hell out of dodge.", "This place gives me the creeps."));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100f));

        // Zooms to 0.6 and snaps to (-1195, 2111) at full alpha, framing the part of the
        // background that stands for Matthew. The Wait of 0.35 matches the scale time, not the 0.5
        // move.
        node0.MovePos(-1195f, 2111f, 0.5f).ScaleAni(0.6f, 0.6f, 0.35f).AlphaAni(1f, 0.2f);
        yield return StartCoroutine(Wait(0.35f));
        // Once the snap is over, a 30-long settle of 100 units (2111 to 2011) keeps the frame
        // drifting slowly under the speech.
        node0.MovePos(-1195f, 2011f, 30f);
        // The "free" slot takes the speaker name as its second argument. No portrait is entered
        // first, so the framed background stands in for the speaker.
        yield return StartCoroutine(coTalk3("free", "Matthew", 0f, 0f, "*Chuckle*", "You have good instincts."));

        // Dims again because Eunji's portrait is about to cover the view.
        node0.AlphaAni(0.2f, 0.21f);
        yield return StartCoroutine(FunStandEx2("left", "eunji01", -200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "*Gasp* Th-this voice! T.T"));

        // Back to full alpha before Matthew speaks again, so his framing is visible.
        node0.AlphaAni(1f, 0.21f);
        yield return StartCoroutine(FunStandEx2("leftend", "eunji01", -200f));
        yield return StartCoroutine(coTalk3("free", "Matthew", 0f, 0f, "Mwa hah hah! Yup,", "it's me! Honey, I'm back!", "Matthew's in the house!"));

        // Snaps to (-1355, 1391), then drifts 100 to the right over 30. This is the same
        // snap-then-drift pattern used for Matthew, applied to Jacob's framing.
        node0.MovePos(-1355f, 1391f, 0.21f);
        yield return StartCoroutine(Wait(0.21f));
        node0.MovePos(-1255f, 1391f, 30f);
        yield return StartCoroutine(coTalk3("free", "Jacob", 0f, 0f, "*Sigh*", "You're not funny, old coot."));

        // Reuses Matthew's exact snap and settle coordinates so his framing looks the same each
        // time. Change both sets together if it moves.
        node0.MovePos(-1195f, 2111f, 0.35f);
        yield return StartCoroutine(Wait(0.35f));
        node0.MovePos(-1195f, 2011f, 30f);
        yield return StartCoroutine(coTalk3("free", "Matthew", 0f, 0f, "I'm not old! *Gritting teeth*"));

        node0.AlphaAni(0.2f, 0.21f);
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "Ah, nice to see you, you jerks!", "It's time you pay for", "what you've put Miss Eunji through."));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200f));
        yield return StartCoroutine(FunStandEx2("left", "eunji01", -200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "Please, don't let them", "take me away again... ", "*Sob* T.T"));

        yield return StartCoroutine(FunStandEx2("leftend", "ulsiz00", -200f));
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200f));
        // coTalk3 accepts a varying number of lines: five here, one or two elsewhere.
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "Don't worry, Miss Eunji.", "I'll protect you.", "You jerks! You're", "terrifying Miss Eunji!", "Get the hell outta here! Shoo!"));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200f));
        yield return StartCoroutine(FunStandEx2("left", "roll00", -200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "But you just said nice to see you.", "Gosh, make up your mind."));

        yield return StartCoroutine(FunStandEx2("leftend", "roll00", -200f));

        // Pulls back in one chain: alpha 1, position (50, 0), scale 0.45, all over 0.21, waited
        // for below. Then a slow zoom out to 0.35 runs in the background.
        node0.AlphaAni(1f, 0.21f).MovePos(50f, 0f, 0.21f).ScaleAni(0.45f, 0.45f, 0.21f);
        yield return StartCoroutine(Wait(0.21f));
        node0.ScaleAni(0.35f, 0.35f, 30f);

        // A second input pause, passing 3, before the core speaks.
        yield return StartCoroutine(WaitInput(3f));
        node0.AlphaAni(0.2f, 0.2f);

        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200f));
        // The bracketed code at the start of the string is inline markup carried in the text and
        // handed to coTalk3 as is.
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "[0c35ff]*Beep*"));

        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200f));
        yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "...! Ulsiz, get rid of", "those fools, now!", "Rock is somewhere behind them"));

        // This chain is not followed by a Wait. The yielded FunStandEx2 exit runs while the 0.21
        // snap to Jacob's framing plays, and the 30-long drift starts only after that exit
        // returns.
        node0.AlphaAni(1f, 0.1f).MovePos(-1355f, 1391f, 0.21f).ScaleAni(0.6f, 0.6f, 0.21f);
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200f));
        node0.MovePos(-1255f, 1391f, 30f);
        yield return StartCoroutine(coTalk3("free", "Jacob", 0f, 0f, "That's not going to happen!", "You're trespassing our property."));

        // Repeats the earlier pull-back before Ulsiz's closing line. The chain also dims the node
        // to 0.2 so his portrait stands out.
        node0.AlphaAni(1f, 0.21f).MovePos(50f, 0f, 0.21f).ScaleAni(0.45f, 0.45f, 0.21f).AlphaAni(0.2f, 0.2f);
        yield return StartCoroutine(Wait(0.21f));
        node0.ScaleAni(0.35f, 0.35f, 30f);

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "*Snort* Take this!"));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz", 200f));
        // Fades the background to zero over one second and waits the full second, so the fade is
        // complete before isRun changes.
        node0.AlphaAni(0f, 1f);
        yield return StartCoroutine(Wait(1f));

        // Clears the shared isRun flag only as the final step, after every dialogue and fade has
        // finished.
        isRun = false;

        // Ends the coroutine explicitly; no statement follows the flag.
        yield break;
    }

    /// <summary>
    /// The post-fight scene uses the same background but enters sideways at a larger 0.55 scale. It
    /// then runs a long dialogue that introduces the core and ends with the group heading for
    /// London.
    /// </summary>
    public IEnumerator co_act1_10_1()
    {
        // Places the node far to the left at (-3300, 1350) with scale 0.55. The pan below brings
        // it toward x -1100.
        node0 = FunBG(0, "scenario_scene04").SetDepth(-1000f).SetScale(0.55f, 0.55f).SetPos(-3300f, 1350f);
        // Uses the Right cut-in with 2000 and 0.35. The Wait that follows uses 0.35, so the pan
        // starts once the entrance ends.
        node0.SetAni(csCutInNode.eAni.Right, 2000f, 0.35f);
        yield return StartCoroutine(Wait(0.35f));

        // Its duration of 60 is twice the drifts in the first scene. It is not waited for and
        // keeps moving through the whole argument with Jacob.
        node0.MovePos(-1100f, 1350f, 60f);
        yield return StartCoroutine(coTalk3("free", "Jacob & Matthew", 0f, 0f, "Ugh...", "Drat!"));

        // This scene dims to 0.3 rather than 0.2. Alpha then alternates between 0.3 for Ulsiz and
        // 1 for Jacob on every exchange.
        node0.AlphaAni(0.3f, 0.3f);
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "I won't kill you guys.", "The whole world is in chaos, ", "but I'm not going to", "stoop down to your level."));

        // Restores full alpha and closes the right slot before Jacob's free line. This pairing
        // repeats for each turn.
        node0.AlphaAni(1f, 0.21f);
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("free", "Jacob", 0f, 0f, "Stoop down to our level?", "", "Poof... Hah hah hah!"));

        node0.AlphaAni(0.3f, 0.21f);
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "What's so funny?"));

        node0.AlphaAni(1f, 0.21f);
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("free", "Jacob", 0f, 0f, "You don't know why this gigantic ", "research center has appeared", "in the middle of Alcatraz overnight,", "or why I'm guarding it,", "against my will."));

        node0.AlphaAni(0.3f, 0.21f);
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "If you know, then why", "don't you tell us?"));

        node0.AlphaAni(1f, 0.21f);
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("free", "Jacob", 0f, 0f, "Hmpf, why should I?", "You're intruding my territory."));

        node0.AlphaAni(0.3f, 0.21f);
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "So snobby, aren't you?"));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200f));

        // Same pull-back framing as the first scene's ending, used here to clear the view before
        // the core appears.
        node0.AlphaAni(1f, 0.21f).MovePos(50f, 0f, 0.21f).ScaleAni(0.45f, 0.45f, 0.21f);
        yield return StartCoroutine(Wait(0.21f));
        node0.ScaleAni(0.35f, 0.35f, 30f);

        // Input pause with 1, shorter than the pauses in the first scene.
        yield return StartCoroutine(WaitInput(1f));
        node0.AlphaAni(0.2f, 0.2f);

        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200f));
        // Unlike the core's first line in the opening scene, this markup is closed with [-] at the
        // end of the string.
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "[0c35ff]*Beep*[-]"));

        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200f));
        yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "Ah, there you are! Everyone,", "say hello to...my brother!"));

        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200f));
        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "[0c35ff]....[-]"));

        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200f));
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "...."));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));
        yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
        // Four lines in one call. Roll keeps the left slot while Ulsiz answers from the right, so
        // sides alternate speaker by speaker.
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "Ah, can't you understand him?", "All right, then I'll handle", "the introductions.", "This is my brother's core."));

        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200f));
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "Erm... Should I say hello?"));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));
        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200f));
        // Three separately marked-up lines. Every core speech wraps each of its strings on its
        // own.
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "[0c35ff]*Crackle* Roll...[-]", "[0c35ff]...London...[-]", "[0c35ff]*Crackle* Doctor... hostage...[-]"));

        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200f));
        // eunji00 is used in this scene, while the first scene used eunji01. Each entrance and its
        // matching exit name the same sprite.
        yield return StartCoroutine(FunStandEx2("left", "eunji00", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "I think your brother is trying", "to tell us something."));

        yield return StartCoroutine(FunStandEx2("leftend", "eunji00", 200f));
        yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "Um? Rock, what are you", "trying to say?"));

        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200f));
        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "[0c35ff]*Crackle* London![-]", "[0c35ff]*Crackle*[-]", "[0c35ff]Doctor... hostage...[-]"));

        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200f));
        yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "Hm, it sounds like he wants", "us to go to London."));

        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200f));
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "What do you mean,", "it sounds like?", "That means you don't", "understand him either."));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));
        yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "Heh heh.", "Anyway, off we go to London!"));

        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200f));
        yield return StartCoroutine(FunStandEx2("left", "eunji00", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "I've never been to", "the United Kingdom!", "My heart is pounding!"));

        yield return StartCoroutine(FunStandEx2("leftend", "eunji00", 200f));
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "Even Eunji's lost it...?", ""));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));
        // The ending matches the first scene: a one-second fade to zero, waited in full, then
        // isRun is cleared.
        node0.AlphaAni(0f, 1f);
        yield return StartCoroutine(Wait(1f));

        isRun = false;

        yield break;
    }

    //#################################################################
    //		한국어	
    //#################################################################
    //#################################################################
    //		액트 1 - 스테이지 10 - 배드 버터플라이 본진 입성.	
    //#################################################################

    public IEnumerator co_act1_10_0_kr()
    {
        // The Korean version of the opening scene. Every call on node0 and every Wait and
        // WaitInput matches co_act1_10_0 with the same numbers, so a staging change made in one
        // should be copied to the other.
        node0 = FunBG(0, "scenario_scene04").SetDepth(-1000f).SetScale(0.35f, 0.35f).SetPos(0f, -1900f);
        node0.SetAni(csCutInNode.eAni.Up, 1000f, 0.21f);
        yield return StartCoroutine(Wait(0.21f));

        node0.MovePos(0f, -1000f, 30f).ScaleAni(0.45f, 0.45f, 30f);
        yield return StartCoroutine(Wait(1f));

        yield return StartCoroutine(WaitInput(2f));
        node0.AlphaAni(0.2f, 0.2f);

        yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
        // The Korean text splits the speech into two lines where the English uses three. The
        // staging does not depend on the number of lines.
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "다들 여기야!", "이 앞에서 락의 신호가 감지되고 있어."));

        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200f));
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "얼른 구출하고 여길 벗어나자.", "뭔가 으스스한 것이 예감이 안 좋아."));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -100f));
        // Same snap to Matthew's framing as in English: 0.5 move, 0.35 scale and 0.2 alpha, with
        // the Wait below matching the scale time.
        node0.MovePos(-1195f, 2111f, 0.5f).ScaleAni(0.6f, 0.6f, 0.35f).AlphaAni(1f, 0.2f);
        yield return StartCoroutine(Wait(0.35f));

        node0.MovePos(-1195f, 2011f, 30f);
        // The free speaker's name is passed as a Korean string. Names are localised along with the
        // text.
        yield return StartCoroutine(coTalk3("free", "매튜", 0f, 0f, "흐흐흐...", "안 좋은 예감은 언제나 들어맞는 법!"));

        node0.AlphaAni(0.2f, 0.21f);
        yield return StartCoroutine(FunStandEx2("left", "eunji01", -200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "히익...! 이 목소리는! ㅠㅠ"));

        node0.AlphaAni(1f, 0.21f);
        yield return StartCoroutine(FunStandEx2("leftend", "eunji01", -200f));
        yield return StartCoroutine(coTalk3("free", "매튜", 0f, 0f, "으하하하하! 그래! 내가 돌아왔다!", "매튜, 매튜, 홈 매튜!"));

        // Jacob's snap and drift use the same coordinates as the English scene.
        node0.MovePos(-1355f, 1391f, 0.21f);
        yield return StartCoroutine(Wait(0.21f));

        node0.MovePos(-1255f, 1391f, 30f);
        yield return StartCoroutine(coTalk3("free", "제이콥", 0f, 0f, "어휴.", "그 놈의 아재 드립 지겨워 죽겠네."));

        node0.MovePos(-1195f, 2111f, 0.35f);
        yield return StartCoroutine(Wait(0.35f));

        node0.MovePos(-1195f, 2011f, 30f);
        yield return StartCoroutine(coTalk3("free", "매튜", 0f, 0f, "아재 아니라고...(부들부들)"));

        node0.AlphaAni(0.2f, 0.21f);
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "오호라. 잘 만났다 이놈들! 네놈들 때문에", "은지 양이 고생한 걸 생각하면... 으"));
        
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200f));
        yield return StartCoroutine(FunStandEx2("left", "eunji01", -200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "다시 잡혀가고 싶지 않아요... ", "흑흑. T.T"));

        yield return StartCoroutine(FunStandEx2("leftend", "eunji01", -200f));
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200f));
        // Four lines here against five in English. Ulsiz stays in the right slot throughout.
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "이, 이런! 괜찮습니다. 은지 양. 제가", "지켜드리겠습니다. 야 이놈들아!!", "네놈들 때문에 은지양이 겁에 질렸잖아!", "얼른 썩 꺼지지 못해?! 훠이!"));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200f));
        yield return StartCoroutine(FunStandEx2("left", "roll00", -200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "대체 잘 만난 거야, 아닌 거야..."));

        yield return StartCoroutine(FunStandEx2("leftend", "roll00", -200f));

        node0.AlphaAni(1f, 0.21f).MovePos(50f, 0f, 0.21f).ScaleAni(0.45f, 0.45f, 0.21f);
        yield return StartCoroutine(Wait(0.21f));
        node0.ScaleAni(0.35f, 0.35f, 30f);

        // The second input pause passes 3, as in English.
        yield return StartCoroutine(WaitInput(3f));
        node0.AlphaAni(0.2f, 0.2f);

        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "[0c35ff]삐비비빅-[-]"));

        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200f));
        yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "율시즈! 어서 저 바보들을 해치워!", "저 바보들 너머에 락이 있어!"));

        // As in English, this chain is not waited for, and the yielded exit of Roll's portrait
        // covers the 0.21 snap.
        node0.AlphaAni(1f, 0.1f).MovePos(-1355f, 1391f, 0.21f).ScaleAni(0.6f, 0.6f, 0.21f);
        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200f));
        node0.MovePos(-1255f, 1391f, 30f);

        yield return StartCoroutine(coTalk3("free", "제이콥", 0f, 0f, "그렇게는 안 돼! 여기는 우리의 아지트다!", "멋대로 설치게 둘 것 같아?"));

        // The same pull-back and dim as in English before Ulsiz's closing line.
        node0.AlphaAni(1f, 0.21f).MovePos(50f, 0f, 0.21f).ScaleAni(0.45f, 0.45f, 0.21f).AlphaAni(0.2f, 0.2f);
        yield return StartCoroutine(Wait(0.21f));
        node0.ScaleAni(0.35f, 0.35f, 30f);

        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "흥! 간닷!"));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz", 200f));
        // The fade-out and one-second Wait come before isRun is cleared, matching the English
        // ending.
        node0.AlphaAni(0f, 1f);
        yield return StartCoroutine(Wait(1f));

        isRun = false;

        yield break;
    }

    /// <summary>
    /// The Korean version of the post-fight scene. It uses the same entrance, pan and alpha
    /// alternation as co_act1_10_1.
    /// </summary>
    public IEnumerator co_act1_10_1_kr()
    {
        node0 = FunBG(0, "scenario_scene04").SetDepth(-1000f).SetScale(0.55f, 0.55f).SetPos(-3300f, 1350f);
        // Right cut-in with 2000 over 0.35, matching the English entrance and the Wait below.
        node0.SetAni(csCutInNode.eAni.Right, 2000f, 0.35f);
        yield return StartCoroutine(Wait(0.35f));

        node0.MovePos(-1100f, 1350f, 60f);
        // The combined speaker name is one Korean string, and the speech is a single line where
        // English used two.
        yield return StartCoroutine(coTalk3("free", "제이콥 & 매튜", 0f, 0f, "크으으윽... 제길."));

        node0.AlphaAni(0.3f, 0.3f);
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "죽이지는 않겠어.", "", "아무리 세상이 미쳐 돌아간다지만", "너희와 같아질 순 없지."));

        node0.AlphaAni(1f, 0.21f);
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200f));
        // Jacob's free lines here pass 200 and 200 as the two numeric arguments, where the English
        // scene passes 0 and 0. The other coTalk3 calls in this method keep 0 and 0.
        yield return StartCoroutine(coTalk3("free", "제이콥", 200f, 200f, "우리와 같아진다? 큭...", "하하하하하하!!!"));

        node0.AlphaAni(0.3f, 0.21f);
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "뭐가 웃기지?"));

        node0.AlphaAni(1f, 0.21f);
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("free", "제이콥", 200f, 200f, "너희는 아무것도 몰라. 왜 알카트라즈", "한가운데 이런 시설이 있는지.", "그리고 우리가 왜 원치도 않는 이런", "생체실험 연구소를 지키고 있어야 했는지."));

        node0.AlphaAni(0.3f, 0.21f);
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "그렇게 잘난 척만 할 것이 아니라", "설명을 해주지그래?"));

        node0.AlphaAni(1f, 0.21f);
        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("free", "제이콥", 200f, 200f, "후우... 내가 왜 그래야 하지? 너희는 ", "내 구역에 찾아온 불청객일 뿐이야."));

        node0.AlphaAni(0.3f, 0.21f);
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", -200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "끝까지 똥폼 잡기는..."));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", -200f));

        // Same pull-back as in English, waited for 0.21, then the slow zoom out to 0.35.
        node0.AlphaAni(1f, 0.21f).MovePos(50f, 0f, 0.21f).ScaleAni(0.45f, 0.45f, 0.21f);
        yield return StartCoroutine(Wait(0.21f));
        node0.ScaleAni(0.35f, 0.35f, 30f);

        // Input pause with 1, the same as the English scene.
        yield return StartCoroutine(WaitInput(1f));
        node0.AlphaAni(0.2f, 0.2f);

        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "[0c35ff]삐비비빅-![-]"));

        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200f));
        yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "아, 찾았다! 자 다들 인사해!", "우리 오빠야~"));

        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200f));
        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "[0c35ff]....[-]", ""));

        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200f));
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "...."));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));
        yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "아, 말이 안 통하나? 그럼 내가 소개할게.", "이건 우리 오빠의 코어야!"));

        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200f));
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "안녕하시냐고 해야 하는 건가...?"));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));
        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200f));
        // The core's speech is two marked-up lines here against three in English, and each string
        // carries its own markup.
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "[0c35ff]치지지직- 롤....[-]", "[0c35ff]런던...치칙- 박사님..인..질..[-]"));

        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200f));
        yield return StartCoroutine(FunStandEx2("left", "eunji00", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "오빠분께서 뭔가 이야기하는데요?"));

        yield return StartCoroutine(FunStandEx2("leftend", "eunji00", 200f));
        yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "응? 무슨 소리야 오빠?"));

        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200f));
        yield return StartCoroutine(FunStandEx2("left", "rockcore", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "[0c35ff]치지지직- 런! 던![-]", "[0c35ff]치이이익- 박사님...인..질..[-]"));

        yield return StartCoroutine(FunStandEx2("leftend", "rockcore", 200f));
        yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "흠, 잘은 모르겠지만 ", "런던으로 가라는 것 같은데?"));

        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200f));
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "잘은 모르겠다니,", "그럼 너도 말이 안 통하는 거잖아?"));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));
        yield return StartCoroutine(FunStandEx2("left", "roll00", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "에헤헷. 아무튼 런던으로 출발~"));

        yield return StartCoroutine(FunStandEx2("leftend", "roll00", 200f));
        yield return StartCoroutine(FunStandEx2("left", "eunji00", 200f));
        yield return StartCoroutine(coTalk3("left", "default", 0f, 0f, "영국은 처음이에요!", "뭔가 두근두근 하네요~"));

        yield return StartCoroutine(FunStandEx2("leftend", "eunji00", 200f));
        yield return StartCoroutine(FunStandEx2("right", "ulsiz00", 200f));
        yield return StartCoroutine(coTalk3("right", "default", 0f, 0f, "은지양까지 정신이...?"));

        yield return StartCoroutine(FunStandEx2("rightend", "ulsiz00", 200f));
        // Fades out over one second and waits it out before isRun is cleared and the coroutine
        // ends.
        node0.AlphaAni(0f, 1f);
        yield return StartCoroutine(Wait(1f));

        isRun = false;

        yield break;
    }
}
