/// <summary>
/// 전투원마다 빌려 쓰는 도우미 객체의 바탕 (csActorManager2.GetPoolClass).
/// 빌린 전투원의 refIndex 를 들고, 그 전투원이 빠지면 풀로 돌아간다.
/// </summary>
public class ActorPoolClass
{
	int useRefIndex = -1;

	public bool IsUse()
	{
		return useRefIndex >= 0;
	}

	public virtual void Clear()
	{
	}

	public void SetUse(int argRefIndex)
	{
		useRefIndex = argRefIndex;
	}

	public void UseEnd(int argRefIndex)
	{
		if (useRefIndex == argRefIndex)
			useRefIndex = -1;
	}
}
