namespace DorneLix.Proxy
{
	/// <summary>
	/// Lifecycle status of a bill; the numbers follow declaration order, from New = 0 up to Post =
	/// 3.
	/// </summary>
	public enum BillStatus
	{
		New,//新开
		Draft,//草稿
		Checked,//审核
		Post,//过账
		BillNotSaved = New,
		HasPassed = Post,
	}
}
