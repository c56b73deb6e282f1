namespace DorneLix.Proxy
{
	/// <summary>
	/// Current interaction state of a bill; the value is implied by declaration order.
	/// </summary>
	public enum BillCurrentState
	{
		Edit,//编辑状态
		Audit,//审核状态
		View,//浏览状态
		EditAudit//编辑审核状态
	}
}
