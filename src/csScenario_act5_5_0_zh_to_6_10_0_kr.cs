/*
 * Plays scripted dialogue cutscenes as Unity coroutines on the csScenario component: one
 * Chinese-text scene from act 5, three English scenes from act 6, and a Korean copy of the first
 * act 6 scene. Each coroutine builds a background with FunBG and stores it in the shared node0
 * field. It then yields on nested coroutines one at a time, so every portrait entrance, talk box
 * and exit finishes before the next step starts. Side portraits are brought in with FunStandEx2,
 * spoken with coTalk3 and dismissed with the matching "end" side. The free speakers Lafuky and
 * Lawn use their own In/Out coroutines, which receive node0. Each scene closes by fading node0,
 * waiting out the fade and clearing isRun.
 */
using UnityEngine;
using System.Collections;

public partial class csScenario : MonoBehaviour {
    /// <summary>
    /// Chinese-text scene on scenario_scene11. It is the only coroutine here that slides and
    /// rescales its background after showing it, and it uses side portraits alone, with no
    /// free-speaker In/Out calls.
    /// </summary>
    public IEnumerator co_act5_5_0_zh() {
        // Every scene here opens with the same half-second pause before the background is built.
        yield return StartCoroutine(Wait(0.5f));
        // The setters are chained, and whatever the last one returns is kept in node0 for the
        // animations below and the closing fade. This applies depth -1000, scale 0.5 on both axes,
        // position (402,-2174) and full alpha in one statement.
        node0=FunBG(0,"scenario_scene11").SetDepth(-1000).SetScale(0.5f,0.5f).SetPos(402f,-2174f).SetAlpha(1);
        // SetAni is given eAni.Up with 1000.0f and 0.2f. The Wait(0.2f) on the next line matches
        // the 0.2f, so the pan below begins only after that span has passed.
        node0.SetAni(csCutInNode.eAni.Up,1000.0f,0.2f);
        yield return StartCoroutine(Wait(0.2f));
        // MovePos and ScaleAni share the same 60 argument. They move the background toward
        // (-135,-771) and take its scale from the 0.5 set above to 0.4. Neither call is yielded
        // on, so the first portrait comes in while the background is still changing.
        node0.MovePos(-135f,-771f,60)
             .ScaleAni(0.4f , 0.4f , 60);
        // This is the side-portrait pattern used throughout. FunStandEx2 with "left" or "right"
        // brings in a portrait key, coTalk3 with the same side word shows its lines, and
        // FunStandEx2 with "leftend" or "rightend" and the same key takes it out. Each call is
        // yielded, so the three steps never overlap.
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        // For side talks coTalk3 takes the side word, the style string "default", two 0.0f
        // offsets, and then the text lines as trailing arguments. The number of lines varies
        // freely from call to call, and this call passes two.
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
             ,"这个奇怪的地方成为一个"
             ,"秘密实验室太正常不过了。"
                 ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        // The third FunStandEx2 argument is set per portrait and per call. roll00 enters with 0f
        // here, while most other portraits in this scene use 200f or -200f.
        yield return StartCoroutine(FunStandEx2("right","roll00",0f));
        yield return StartCoroutine(coTalk3("right","default",0.0f,0.0f
                 ,"但是它跟爸爸的坐标是匹配的！"
                 ));
        yield return StartCoroutine(FunStandEx2("rightend","roll00",200f));
        yield return StartCoroutine(FunStandEx2("left","rockcore",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                 ,"*嘟嘟*"
                 ,"搜索坐标中...目的地在附近。"
                 ));
        yield return StartCoroutine(FunStandEx2("leftend","rockcore",200f));
        yield return StartCoroutine(FunStandEx2("right","leemong00",200f));
        yield return StartCoroutine(coTalk3("right","default",0.0f,0.0f
                ,"噢，天啦！"
                ,"倭人给自己建造巨大的城堡！"
                ," 世界已经改变了很多。"
                ));
        yield return StartCoroutine(FunStandEx2("rightend","leemong00",200f));
        // saya00 enters and leaves with -200f. This is the only appearance of that key in any
        // scene here.
        yield return StartCoroutine(FunStandEx2("left","saya00",-200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
               ,"倭人？ "
                ,""
                ,"你不能那样说——那像是种族歧视般的侮辱。"
                ));
        yield return StartCoroutine(FunStandEx2("leftend","saya00",-200f));
        yield return StartCoroutine(FunStandEx2("right","leemong00",200f));
        yield return StartCoroutine(coTalk3("right","default",0.0f,0.0f
                ,"幸女士..."
                ,"你怎么能对我这么冷漠？ *悲伤*"
                ));
        yield return StartCoroutine(FunStandEx2("rightend","leemong00",200f));
        yield return StartCoroutine(FunStandEx2("right","eunji00",-200f));
        yield return StartCoroutine(coTalk3("right","default",0.0f,0.0f
                ,"我喜欢看这两个家伙斗嘴。\u00A0呵呵。"
                ));
        yield return StartCoroutine(FunStandEx2("rightend","eunji00",-200f));
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                 ,"顺便问下"
                 ,""
                 ,"项目X如何把它的实验室隐藏在这个古老城堡中的？"
                 ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        yield return StartCoroutine(FunStandEx2("right","eunji00",-200f));
        // Five text lines in one coTalk3 call. All of them belong to a single talk box step, which
        // is dismissed by the rightend exit that follows.
        yield return StartCoroutine(coTalk3("right","default",0.0f,0.0f
                 ,"也许有一条秘密通道。"
                 ,"或者因为这个城堡对游客开放，"
                 ,"这可能是一个公开隐藏秘密的好地方。"
                 ,"研究者们可以自由进出，"
                 ,"不会引起别人的怀疑。"
                 ));
        yield return StartCoroutine(FunStandEx2("rightend","eunji00",-200f));
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                 ,"嗯，那就对了。"
                 ," 那我们先去这些坐标位置吧。"
                 ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        yield return StartCoroutine(FunStandEx2("right","landy00",0f));
        yield return StartCoroutine(coTalk3("right","default",0.0f,0.0f
               ,"看看这个巨大的建筑！ 真酷！!"
                ));
        yield return StartCoroutine(FunStandEx2("rightend","landy00",200f));
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                 ,"我们不是来这玩的。"
                 ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        // The closing sequence starts with a half-second pause after the last portrait has exited.
        yield return StartCoroutine(Wait(0.5f));
        // AlphaAni targets alpha 0f on node0 with 0.5f and is not yielded on. The wait on the next
        // line is what holds the scene open while the fade runs.
        node0.AlphaAni(0f,0.5f);
        // 0.5f+0.0f evaluates to 0.5, the same span given to AlphaAni above, so the coroutine
        // resumes once that span has elapsed.
        yield return StartCoroutine(Wait(0.5f+0.0f));
        // isRun is cleared only as the final step. Moving it above the waits would mark the scene
        // as finished while the background is still fading.
        isRun=false;
        yield break;
    }
    /// <summary>
    /// English scene on scenario_scene13 that uses only the two free speakers, each brought in and
    /// out by its own coroutine. co_act6_10_0_kr runs the same steps in the same order with Korean
    /// text.
    /// </summary>
    public IEnumerator co_act6_10_0() {
        yield return StartCoroutine(Wait(0.5f));
        // All four act 6 scenes build this same background: scenario_scene13 at scale 0.5,
        // position (-423,-2190), depth -1000 and full alpha.
        node0=FunBG(0,"scenario_scene13").SetDepth(-1000).SetScale(0.5f,0.5f).SetPos(-423,-2190f).SetAlpha(1);
        // coNewyorkIn is passed node0 and false, so node0 must be assigned on the line above
        // first. The call is yielded, so no dialogue starts until it completes.
        yield return StartCoroutine(coNewyorkIn(node0,false));
        // A 1.5-second hold after the intro. This scene, co_act6_10_2 and the Korean copy have it,
        // while co_act6_10_1 goes straight to its first portrait.
        yield return StartCoroutine(Wait(1.5f));
        // Free speakers are not placed with FunStandEx2. coLafukyIn and coLafukyOut bracket each
        // of Lafuky's talks and are handed node0.
        yield return StartCoroutine(coLafukyIn(node0));
        // For free talks the first argument is "free" and the second is the speaker name string,
        // where side talks pass "default". The two numbers stay fixed per speaker in every scene
        // here: -200,-400 for Lafuky and 200,400 for Lawn.
        yield return StartCoroutine(coTalk3("free","Lafuky",-200,-400
                ,"They are really strong.."
                ,""
                ,"You better watch out for them."
                ));
        // Every In here is followed by its talk and then its Out before any other speaker is
        // brought in. As a result, at most one free speaker is between In and Out at a time.
        yield return StartCoroutine(coLafukyOut(node0));
        yield return StartCoroutine(coLawnIn(node0));
        // Eleven text lines are passed as trailing arguments of a single coTalk3 call, so they
        // form one talk step before coLawnOut.
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
               ,"Don't be such a sissy."
               ,"They've just acquired their abilities"
               ,"on D-Day."
               ,"I've had my superpowers for seven"
               ,"years"
               ,"since the Project X experimented on"
               ,"me."
               ,"I even survived"
               ,"those torturous experiments"
               ,"Softies like them"
               ,"never beat me"
               ));
        yield return StartCoroutine(coLawnOut(node0));
        // Lafuky is brought in a second time with a fresh coLafukyIn, since the earlier visit
        // already ended with coLafukyOut.
        yield return StartCoroutine(coLafukyIn(node0));
        yield return StartCoroutine(coTalk3("free","Lafuky",-200,-400
                ,"...Yes, sir.."
                ));
        yield return StartCoroutine(coLafukyOut(node0));
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0f,0.5f);
        yield return StartCoroutine(Wait(0.5f+0.0f));
        isRun=false;
        yield break;
    }
    /// <summary>
    /// English scene that mixes side portraits with both free speakers on the scenario_scene13
    /// background. It has no 1.5-second hold after coNewyorkIn.
    /// </summary>
    public IEnumerator co_act6_10_1() {
        yield return StartCoroutine(Wait(0.5f));
        node0=FunBG(0,"scenario_scene13").SetDepth(-1000).SetScale(0.5f,0.5f).SetPos(-423,-2190f).SetAlpha(1);
        yield return StartCoroutine(coNewyorkIn(node0,false));
        // In this scene landy00 always enters with 0f and exits with 200f, and that pair is
        // repeated on each of its three appearances.
        yield return StartCoroutine(FunStandEx2("right","landy00",0f));
        yield return StartCoroutine(coTalk3("right","default",0.0f,0.0f
               ,"Wow, humans are"
               ,"quite complex creatures."
               ));
        yield return StartCoroutine(FunStandEx2("rightend","landy00",200f));
        yield return StartCoroutine(FunStandEx2("left","eunji00",-200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                ,"Mm? What do you mean?"
                ));
        yield return StartCoroutine(FunStandEx2("leftend","eunji00",-200f));
        yield return StartCoroutine(FunStandEx2("right","landy00",0f));
        yield return StartCoroutine(coTalk3("right","default",0.0f,0.0f
               ,"The man who we met at the"
               ,"entrance is coming back."
               ,"I can smell him."
                ));
        yield return StartCoroutine(FunStandEx2("rightend","landy00",200f));
        // Side portraits and free speakers alternate strictly. landy00 has already left through
        // rightend before Lafuky's In begins.
        yield return StartCoroutine(coLafukyIn(node0));
        yield return StartCoroutine(coTalk3("free","Lafuky",-200,-400
                ,"You rascals,"
                ,"stop right there!"
                ));
        yield return StartCoroutine(coLafukyOut(node0));
        // ulsiz00 uses the right side with -200f in this scene, while its left-side entries
        // elsewhere use 200f.
        yield return StartCoroutine(FunStandEx2("right","ulsiz00",-200f));
        yield return StartCoroutine(coTalk3("right","default",0.0f,0.0f
                ,"Your sense of smell is as sharp as a dog's."
                ));
        yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",-200f));
        yield return StartCoroutine(FunStandEx2("right","landy00",0f));
        yield return StartCoroutine(coTalk3("right","default",0.0f,0.0f
                ,"Heh heh. *Happy*"
                ));
        yield return StartCoroutine(FunStandEx2("rightend","landy00",200f));
        // leemong00 enters and leaves with 100f here, while in the act 5 scene it uses 200f on the
        // right.
        yield return StartCoroutine(FunStandEx2("left","leemong00",100f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                 ,"It's not"
                 ,"nice to compare a lady to a dog."
                 ));
        yield return StartCoroutine(FunStandEx2("leftend","leemong00",100f));
        yield return StartCoroutine(FunStandEx2("right","ulsiz00",-200f));
        yield return StartCoroutine(coTalk3("right","default",0.0f,0.0f
                ,"...I'm sorry."
                ));
        yield return StartCoroutine(FunStandEx2("rightend","ulsiz00",-200f));
        // Lawn's talk is wrapped in its own coLawnIn/coLawnOut pair, and Lafuky's reply right
        // after is wrapped in a separate Lafuky pair.
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
               ,"You moron."
               ,"I can't believe you lost to this bunch"
               ,"of goofballs."
               ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(coLafukyIn(node0));
        yield return StartCoroutine(coTalk3("free","Lafuky",-200,-400
                ,"Hmpf, I'm sorry."
                ));
        yield return StartCoroutine(coLafukyOut(node0));
        // rock00 and roll00 exchange single-line talks on opposite sides, each with its own enter
        // and exit.
        yield return StartCoroutine(FunStandEx2("left","rock00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                ,"Humans are foolish."
                ));
        yield return StartCoroutine(FunStandEx2("leftend","rock00",200f));
        yield return StartCoroutine(FunStandEx2("right","roll00",0f));
        yield return StartCoroutine(coTalk3("right","default",0.0f,0.0f
                ,"You're foolish!"
                ));
        yield return StartCoroutine(FunStandEx2("rightend","roll00",200f));

        // Five lines in one call. As in every side talk, the side word passed to coTalk3 matches
        // the side the portrait just entered on.
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                ,"Argh! Enough!"
                ,"I'm tired of all this silliness."
                ,"We're here to visit Doctor Cage's"
                ,"research center."
                ,"Are you going to stop us?"
                ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        // Lawn is brought in three times across this stretch, between single ulsiz00 talks. Each
        // visit has its own coLawnIn/coLawnOut pair rather than one pair spanning the exchange.
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
               ,"The doctor knows too much."
               ,""
               ,"You should've left when you had the"
               ,"chance."
               ,"Now it's too late."
               ,"We don't want to hurt people unless"
               ,"we have to."
               ,"This is on you."
               ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
               ,"Project X must be something,"
               ,"if you are so arrogant!"
               ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
                ,"You fools,"
                ,"we're not the bad guys here."
                ,""
                ,"We're trying to protect the Earth"
                ,"and mankind by studying those aliens."
                ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                ,"Let's fight first and talk later!"
                ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        // The closing steps begin only after ulsiz00's leftend exit has completed, because that
        // exit is yielded.
        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0f,0.5f);
        yield return StartCoroutine(Wait(0.5f+0.0f));
        isRun=false;
        yield break;
    }
    /// <summary>
    /// The longest English scene. After the shared intro and 1.5-second hold, Lawn's free talks
    /// alternate with left-side portraits of ulsiz00, eunji00, rock00 and roll00. It ends with
    /// eunji00 on the right and roll00 on the left.
    /// </summary>
    public IEnumerator co_act6_10_2() {
        yield return StartCoroutine(Wait(0.5f));
        node0=FunBG(0,"scenario_scene13").SetDepth(-1000).SetScale(0.5f,0.5f).SetPos(-423,-2190f).SetAlpha(1);
        yield return StartCoroutine(coNewyorkIn(node0,false));
        yield return StartCoroutine(Wait(1.5f));

        // The first speaker after the hold is Lawn, so this scene opens with a free talk rather
        // than a side portrait.
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
               ,"You...!"
               ,"How could you be so strong?!"
               ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                ,"I don't know, but it has to"
                ,"do with the alien energy waves"
                ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
               ,"This proves there's only so much"
               ,"alien technology"
               ,"we can replicate."
               ,"My cause..."
               ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left","eunji00",-200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                ,"Whatever your cause is, "
                ,"it can't justify the despicable"
                ,"experiments you conducted."
                ));
        yield return StartCoroutine(FunStandEx2("leftend","eunji00",-200f));
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
               ,"Cough, I was one of them!"
               ,""
               ,"I volunteered for the experiments"
               ,"and I survived!"
               ,"Yet I'm still not strong enough to"
               ,"beat a bunch of losers like you!"
               ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                ,"You volunteered for them?"
                ,"Why would you do something"
                ,"so stupid?"
                ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        yield return StartCoroutine(coLawnIn(node0));
        // Thirteen lines are passed in one coTalk3 call. The whole block is a single talk step
        // before coLawnOut.
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
               ,"Twenty years ago, when UFOs were"
               ,"first sighted,"
               ,"we were naive."
               ,"We didn't find them threatening"
               ,"because they just floated in the sky."
               ,"The UN launched UJIT,"
               ,"a joint investigation group,"
               ,"but like everything else we created,"
               ,"it quickly degenerated"
               ,"into a political tool."
               ,"Someone had to keep"
               ,"the aliens in check,"
               ,"and we were the ones who did it."
               ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                ,"You could've shared what you do"
                ,""
                ,"with the rest of the world"
                ,"and do it openly,"
                ,"instead of sneaking around"
                ,"and acting suspiciously."
                ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
               ,"You fools!"
               ,""
               ,"You may not remember it,"
               ,"but at the time UJIT was established,"
               ,"the members of the UN agreed"
               ,"not to create their own"
               ,"alien investigation"
               ,"agencies"
               ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left","eunji00",-200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
               ,"Why would they agree on such"
               ,"an unreasonable condition?"
                ));
        yield return StartCoroutine(FunStandEx2("leftend","eunji00",-200f));
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
                ,"Because we're unreasonable"
                ,"by nature."
                ,"UFOs have appeared above"
                ,"only a few countries,"
                ,"and if those countries decided to run"
                ,"their own alien research center,"
                ,"within a few years"
                ,"they would all develop"
                ,"futuristic technology."
                ,"so the superpowers pressured"
                ,"the UN to forbid it."
                ,"It was selfish and idiotic!"
                ));
        yield return StartCoroutine(coLawnOut(node0));
        // rock00 uses the left side with 200f here, the same values as its earlier entry in
        // co_act6_10_1.
        yield return StartCoroutine(FunStandEx2("left","rock00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
               ,"Humans are foolish."
               ,"Stop stating the obvious and"
               ,"move on."
               ,"Have you known all along that"
               ,"the aliens have the ability to"
               ,"control human minds with their"
               ,"energy waves?"
                ));
        yield return StartCoroutine(FunStandEx2("leftend","rock00",200f));
        // roll00 enters and exits with 200f here. Its later left appearances in this scene use 0f
        // for both the entry and the leftend exit.
        yield return StartCoroutine(FunStandEx2("left","roll00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                 ,"Have you?"
                 ));
        yield return StartCoroutine(FunStandEx2("leftend","roll00",200f));
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
              ,"Cough, yes, we have."
              ,"I've acquired my superpowers"
              ,"from artificially replicated"
              ,"alien energy waves."
              ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
              ,"Then why didn't you warn"
              ,"the rest of us?"
              ,"Can't you see the world is"
              ,"on the verge of extinction?"
              ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
                ,"What good would it have it done?"
                ,""
                ,"People acted like idiots when UFOs"
                ,"appeared for the first time."
                ,"What do you think"
                ,"they would've done"
                ,"if they knew about"
                ,"the energy waves?"
                ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                 ,"Well..."
                 ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        yield return StartCoroutine(FunStandEx2("left","eunji00",-200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                 ,"At least they would've known"
                 ,"what hit them"
                 ,"when this happened"
                ,"We make stupid decisions, yes,"
                ,"and we pay for them dearly when"
                ,"we do."
                ,"But we weren't even given the"
                ,"chance to make a decision this time"
                ,"because you didn't share what you"
                ,"knew with us."
                ));
        yield return StartCoroutine(FunStandEx2("leftend","eunji00",-200f));
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
               ,"Hah hah hah, maybe you're right."
               ,""
               ,"But I'll have you know Project X was"
               ,"created with the intent to save"
               ,"mankind,."
               ,"not destroy it."
                ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                ,"You keep saying that,"
                ,"but I don't believe you."
                 ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        yield return StartCoroutine(FunStandEx2("left","roll00",0f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                ,"Ah, stop talking about such"
                ,"complicated things."
                ,"Where's my papa?"
                 ));
        yield return StartCoroutine(FunStandEx2("leftend","roll00",0f));
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
                ,"I don't know."
                ,""
                ,"As far as I know, he's still at large,"
                ,"but I might be wrong."
                ,"Since D-Day,"
                ,"our communication equipment has"
                ,"been functioning properly."
                ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                 ,"All right, then why are you being so"
                 ,"cooperative with us all of a sudden?"
                 ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
                ,"Because I've witnessed your powers."
                ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left","eunji00",-200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                ,"Our powers?"
                ));
        yield return StartCoroutine(FunStandEx2("leftend","eunji00",-200f));
        yield return StartCoroutine(coLawnIn(node0));
        // Fifteen text lines, the most of any single coTalk3 call in these scenes, all shown as
        // one step between coLawnIn and coLawnOut.
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
             ,"The experiments the Project X"
             ,"carried out cost many people"
             ,"their lives."
             ,"I wanted to believe"
             ,"they died for the greater good."
             ,"I didn't always agree with the"
             ,"direction"
             ,"the Project X was heading,"
             ,"but I believed in its cause."
             ,"Then, since D-Day,"
             ,"I haven't heard from the"
             ,"headquarters."
             ,"The reason might be as simple"
             ,"as a communication equipment"
             ,"malfunction, but..."
             ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left","eunji00",-200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                 ,"You have doubts about your belief."
                 ));
        yield return StartCoroutine(FunStandEx2("leftend","eunji00",-200f));
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
                ,"I'm only something of"
                ,"a middle manager for Project X,"
                ,""
                ,"but I know what it can do "
                ,"with the alien energy waves"
                ,"If what I think is right,"
                ,"the aliens aren't the only"
                ,"enemy we're facing.."
                ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                ,"It's the smart guys"
                ,"who always cause trouble."
                ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        yield return StartCoroutine(FunStandEx2("left","roll00",0f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                ,"Then it's good thing,"
                ,"that you're not smart."
                 ));
        yield return StartCoroutine(FunStandEx2("leftend","roll00",0f));
        yield return StartCoroutine(coLawnIn(node0));
        yield return StartCoroutine(coTalk3("free","Lawn",200,400
               ,"Hah hah hah."
               ,"I like that you can find humor"
               ,"even in a situation like this."
               ,"Go."
               ,"Go expose what Project X is up to."
               ,"And while you're at it, you might be"
               ,"able to find out"
               ,""
               ,"why the aliens"
               ,"have come to the Earth."
                ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(FunStandEx2("left","ulsiz00",200f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
              ,"Who do you think you are,"
              ,"telling us what to do?"
              ,"We're not heroes—"
              ,"we don't have the power to"
              ,"save the world."
              ));
        yield return StartCoroutine(FunStandEx2("leftend","ulsiz00",200f));
        // eunji00 is switched to the right side with -200f for this talk, while its earlier
        // appearances in this scene were on the left.
        yield return StartCoroutine(FunStandEx2("right","eunji00",-200f));
        yield return StartCoroutine(coTalk3("right","default",0.0f,0.0f
                ,"Um, I think we do, actually."
                 ));
        yield return StartCoroutine(FunStandEx2("rightend","eunji01",-200f));
        // roll00 takes the left side with 0f for the final line of the scene. Its leftend exit
        // must complete before the closing pause starts.
        yield return StartCoroutine(FunStandEx2("left","roll00",0f));
        yield return StartCoroutine(coTalk3("left","default",0.0f,0.0f
                ,"Woo hoo! We are the Heroes of Tomorrow!"
                ));
        yield return StartCoroutine(FunStandEx2("leftend","roll00",0f));

        yield return StartCoroutine(Wait(0.5f));
        node0.AlphaAni(0f,0.5f);
        yield return StartCoroutine(Wait(0.5f+0.0f));
        isRun=false;
        yield break;
    }
    /// <summary>
    /// Korean counterpart of co_act6_10_0. It has the same background, intro, 1.5-second hold,
    /// Lafuky-Lawn-Lafuky order and In/Out pairs. Speaker names are given as Korean strings, with
    /// the same -200,-400 and 200,400 offsets.
    /// </summary>
    public IEnumerator co_act6_10_0_kr() {
        yield return StartCoroutine(Wait(0.5f));
        node0=FunBG(0,"scenario_scene13").SetDepth(-1000).SetScale(0.5f,0.5f).SetPos(-423,-2190f).SetAlpha(1);
        yield return StartCoroutine(coNewyorkIn(node0,false));
        yield return StartCoroutine(Wait(1.5f));
        yield return StartCoroutine(coLafukyIn(node0));
        // The name string differs from the English "Lafuky" call, but the offsets are identical.
        // The positional arguments therefore stay the same between the two language versions.
        yield return StartCoroutine(coTalk3("free","라푸키",-200,-400
                ,"보통 강한 놈들이 아닙니다."
                ,"조심하셔야 합니다."
                ));
        yield return StartCoroutine(coLafukyOut(node0));
        yield return StartCoroutine(coLawnIn(node0));
        // Ten text lines. Because the lines are fixed, separate arguments, this version carries
        // its own line split instead of the one in the English call.
        yield return StartCoroutine(coTalk3("free","론",200,400
               ,"호들갑 떨지 마라."
               ,""
               ,"그들은 이번 'D-DAY'로"
               ,"우연히 능력을 얻은 놈들일 뿐."
               ,"난 그런 어중이 떠중이와는 다르지."
               ,""
               ,"프로젝트X 실험체 노릇을 하며"
               ,"능력을 얻은 지 벌써 7년."
               ,"나는 고문이나 다름없는 실험을 견뎌냈다."
               ,"그런 나약한 놈들에게 당하지 않아."
               ));
        yield return StartCoroutine(coLawnOut(node0));
        yield return StartCoroutine(coLafukyIn(node0));
        yield return StartCoroutine(coTalk3("free","라푸키",-200,-400
                ,"...알겠습니다."
                ));
        yield return StartCoroutine(coLafukyOut(node0));
        yield return StartCoroutine(Wait(0.5f));
        // The fade and the 0.5 wait below match the English version exactly, so both language
        // versions hold isRun for the same span at the end.
        node0.AlphaAni(0f,0.5f);
        yield return StartCoroutine(Wait(0.5f+0.0f));
        isRun=false;
        yield break;
    }
}
