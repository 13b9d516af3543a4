using System;

/// <summary>
/// 상점 테이블의 한 줄 (정적 게임 데이터, Resources/Data/shop): 값과 화폐 단위.
/// </summary>
[Serializable]
public class ShopInfo
{
	public int price = 0;
	public string priceUnit = string.Empty;

	public string GetPriceAndPriceUnit()
	{
		return price + " " + priceUnit;
	}
}
