/// <summary>
/// 읽어 온 에셋 하나를 받는 그릇 (csAssetManager.Load 가 채운다).
/// </summary>
public class csRes
{
	public UnityEngine.Object res = null;
}
