using System;
using LitJson;

/// <summary>
/// 우편 하나: 서버의 우편 행(MKey, ... ObjectType, ObjectValue ...)에서 채운다.
/// </summary>
[Serializable]
public class MailData
{
	public OBJECT_TYPE objectType = OBJECT_TYPE.None;
	public long objectValue = 0;

	public void ValidJson(JsonData argJson)
	{
		objectType = (OBJECT_TYPE)JsonUtil.GetInt32(argJson, "ObjectType", (int)objectType);
		objectValue = JsonUtil.GetInt64(argJson, "ObjectValue", objectValue);
	}
}
