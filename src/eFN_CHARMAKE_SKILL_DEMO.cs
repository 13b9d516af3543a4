using System.Collections;

/// <summary>
/// 캐릭터 만들기 화면의 스킬 시연: 버튼이 달린 영웅의 스킬 스크립트에서 파라미터의 시연 코루틴을
/// 재생한다. 쉼표로 나눈 여럿이면 앞의 것이 끝난 뒤 다음 것 (SCRx0108 의 coDemoSkill1_0,coDemoSkill1_1).
/// </summary>
public class eFN_CHARMAKE_SKILL_DEMO : csFunction
{
	public override void OnFunction(csBtn argBtn)
	{
		csActor2 actor = argBtn.transform.parent.GetComponent<csActor2>();
		StartCoroutine(coDemo(actor.scr, argBtn.strParameter.Split(',')));
	}

	IEnumerator coDemo(csScrActor argScr, string[] argNames)
	{
		for (int i = 0; i < argNames.Length; i++)
			yield return argScr.StartCoroutine(argNames[i]);
	}
}
