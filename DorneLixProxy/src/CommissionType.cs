namespace DorneLix.Proxy
{
	/// <summary>
	/// CommissionAll covers both the product and the salesperson commission cases.
	/// </summary>
	public enum CommissionType
	{
		CommissionPtype,//商品提成
		CommissionEtype,//业务员提成
		CommissionAll//商品和业务员提成
	}
}
