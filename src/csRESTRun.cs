using System;
using System.Collections;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using LitJson;

public delegate void RestCallbackDelegate(string argUrl, JsonData argData);

/// <summary>
/// 서버 REST 요청: JSON 을 POST 하고, 응답을 LitJson 으로 읽어 메인 스레드의 코루틴에서 콜백에 넘긴다.
/// </summary>
public class csRESTRun : MonoBehaviour
{
	public static csRESTRun instance = null;

	static readonly HttpClient client = new HttpClient();

	void Awake()
	{
		instance = this;
	}

	/// <summary>
	/// bLogin: 로그인 요청 (연결 실패를 오류로 알린다). bWait: 응답이 올 때까지 게임이 기다린다;
	/// 아니면 프레임마다 확인한다.
	/// </summary>
	public void RunPostMiner(string argUrl, JsonData argPost, RestCallbackDelegate argCallback, bool bLogin = false, bool bWait = true)
	{
		StartCoroutine(coPostMiner(argUrl, argPost.ToJson(), argCallback, bLogin, bWait));
	}

	IEnumerator coPostMiner(string argUrl, string argPost, RestCallbackDelegate argCallback, bool bLogin, bool bWait)
	{
		yield return null;

		Task<string> task = Post(argUrl, argPost);
		while (!task.IsCompleted)
		{
			if (bWait)
				((IAsyncResult)task).AsyncWaitHandle.WaitOne();
			else
				yield return null;
		}

		if (task.IsFaulted)
		{
			string strError = "no answer from " + argUrl + ": " + task.Exception.GetBaseException().Message;
			if (bLogin)
				Debug.LogError(strError);
			else
				Debug.LogWarning(strError);
			yield break;
		}
		argCallback(argUrl, JsonMapper.ToObject(task.Result));
	}

	static async Task<string> Post(string argUrl, string argPost)
	{
		HttpResponseMessage response = await client.PostAsync(argUrl, new StringContent(argPost, Encoding.UTF8, "application/json"));
		return await response.Content.ReadAsStringAsync();
	}
}
