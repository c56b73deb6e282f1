namespace DorneLix.Proxy
{
	/// <summary>
	/// How a bill was opened; the numeric values follow declaration order, starting at 0.
	/// </summary>
	public enum BillOpenState
	{
		NewBill,//新建
		EditDraft,//编辑草稿
		ViewBill,//浏览
		PostBill,//过账
		ModifyPostBill,//修改过账单据
		CopyBill,//复制
		Modify,
		AuditBill
	}
}
