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
		EditAudit,//编辑审核状态
		Executing = 4,
		IsOver = 5,
		已拉式作业 = 6,
		已推式作业 = 7,
	}
}
