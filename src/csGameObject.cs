using UnityEngine;

/// <summary>
/// 풀에서 꺼내 쓰는 객체: 자주 쓰는 Transform, GameObject, Renderer 를 들고 있다.
/// </summary>
public class csGameObject : MonoBehaviour
{
	public Transform myTransform;
	public GameObject myGameObject;
	public Renderer myRenderer;

	void Awake()
	{
		myTransform = transform;
		myGameObject = gameObject;
		myRenderer = GetComponent<Renderer>();
	}
}
