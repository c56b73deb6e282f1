/*
 * Five bill-number codes numbered from 1, so the default 0 names none.
 */
namespace DorneLix.Proxy
{
	public enum BillNumberType
	{
		ckCheck = 1,
		ckGet = 2,
		ckDate = 3,
		ckSet = 4,
		ckSetDraft = 5
	}
}
