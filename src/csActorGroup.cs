using System.Collections.Generic;

/// <summary>
/// 한 진영의 공격 차례: 순서대로 한 명씩 기본 공격을 시작한다. 콤보 중의 NextStepAttack 이
/// 다음 차례를 열고, 스킬을 쓰는 전투원은 RemoveStep 으로 제 차례를 넘긴다.
/// </summary>
public class csActorGroup
{
	public int attackStep = 0;
	public List<csActor2> listActor = new List<csActor2>();

	// 차례 번호 (attackStepOrderIndex) 를 준다.
	public int Add(csActor2 argActor)
	{
		listActor.Add(argActor);
		return listActor.Count - 1;
	}

	public void NextStepAttack()
	{
		attackStep++;
	}

	public void RemoveStep(int argOrderIndex)
	{
		if (GetStepIndex() == argOrderIndex)
			attackStep++;
	}

	int GetStepIndex()
	{
		return listActor.Count == 0 ? -1 : attackStep % listActor.Count;
	}

	// 매 프레임: 죽은 전투원의 차례는 건너뛰고, 차례인 전투원이 쉬고 있으면 기본 공격을 시킨다.
	public void Run()
	{
		for (int i = 0; i < listActor.Count && listActor[GetStepIndex()].isDie; i++)
			attackStep++;
		if (listActor.Count == 0)
			return;
		csActor2 actor = listActor[GetStepIndex()];
		if (actor.CanAct())
			actor.RunAttack();
	}
}
