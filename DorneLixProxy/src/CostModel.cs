/*
 * Cost modes 0 to 3, -1 for none, plus aliases FIFO and MonthlyWeightedAvg.
 */
namespace DorneLix.Proxy
{
	public enum CostModel
	{
		COSTMODE_AVERAGE,
		COSTMODE_FIFO,
		COSTMODE_AIFO,
		COSTMODE_HAND,
		COSTMODE_NULL=-1,
		FIFO = COSTMODE_FIFO,
		MonthlyWeightedAvg = COSTMODE_AVERAGE,
	}
}
