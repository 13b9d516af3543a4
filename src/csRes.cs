/// <summary>
/// 읽어 온 에셋 하나를 받는 그릇 (csAssetManager.Load 가 채운다).
/// </summary>
public class csRes
{
	public UnityEngine.Object res = null;

	// 번들 없이 Resources 에서 (그림이 없으면 빈 자리표시)
	public static UnityEngine.Object Load(string argPath)
	{
		return UnityEngine.Resources.Load(argPath, typeof(UnityEngine.GameObject));
	}
}
