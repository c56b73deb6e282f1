/*
 * Bill open states; several names are aliases that share one value.
 */
namespace DorneLix.Proxy
{
	public enum BillOpenState
	{
		NewBill,//新建
		EditDraft,//编辑草稿
		ViewBill,//浏览
		PostBill,//过账
		ModifyPostBill,//修改过账单据
		CopyBill,//复制
		Modify,
		AuditBill,
		AddBill = NewBill,
		新增 = NewBill,
		BillDraftOpened = EditDraft,
		UpdateBill = Modify,
		修改 = Modify,
		/// <summary>
		/// ApplyUpdate is pinned to 8, right after AuditBill at 7.
		/// </summary>
		ApplyUpdate = 8,
		BathPost = 9,
		BillApproved = 10,
		BillCheckPassed = 11,
		BillDrafted = 12,
		BillNotOpen = 13,
	}
}
