namespace DorneLix.Proxy
{
	/// <summary>
	/// Regions of a bill; the values are numbered by declaration order, so new ones go at the end.
	/// </summary>
	public enum BillBlock
	{
		Body,//第一表体箱头
		BankCash,//账号流水
		Preferential,//优惠分摊
		Subject,//分录
		FeeCash//第二表体箱头
	}
}
