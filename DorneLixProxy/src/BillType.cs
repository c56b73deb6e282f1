/*
 * Bill kinds; TradingInOut is pinned to 3, right after Tax at 2.
 */
namespace DorneLix.Proxy
{
	public enum BillType
	{
		Custom,  
		Receipt, //手工单
		Tax,  //核算单
		TradingInOut = 3,
	}
}
