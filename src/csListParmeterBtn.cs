/// <summary>
/// 여러 개의 파라미터를 넘기는 버튼.
/// </summary>
public class csListParmeterBtn : csBtn
{
	public string[] strParameterlist = new string[0];

	public void SetParameterlist(string[] argList)
	{
		strParameterlist = argList;
	}
}
