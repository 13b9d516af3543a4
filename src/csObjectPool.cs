using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 객체 풀: 꺼진 것을 다시 내주고, 모두 쓰는 중이면 하나 더 만든다 (끄면 풀로 돌아온다).
/// isChangeMaterial 이면 하나마다 제 재질을 가져 색을 따로 바꾼다.
/// </summary>
public class csObjectPool : MonoBehaviour
{
	public bool isChangeMaterial = false;

	List<csGameObject> listObject = new List<csGameObject>();
	Material sharedMaterial = new Material();

	public csGameObject GetObject()
	{
		for (int i = 0; i < listObject.Count; i++)
		{
			if (!listObject[i].myGameObject.activeSelf)
				return listObject[i];
		}
		GameObject go = new GameObject(name + listObject.Count);
		Renderer renderer = go.AddComponent<Renderer>();
		renderer.material = isChangeMaterial ? new Material() : sharedMaterial;
		csGameObject rev = go.AddComponent<csGameObject>();
		go.SetActive(false);
		listObject.Add(rev);
		return rev;
	}
}
