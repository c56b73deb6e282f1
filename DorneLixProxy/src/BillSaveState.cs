namespace DorneLix.Proxy
{
	/// <summary>
	/// None is 0 and is the default, meaning no save action has been chosen.
	/// </summary>
	public enum BillSaveState
	{
		None,
		SaveDraft,//保存
		Cancel,//取消
		Post,//过账
		Trash,//放弃
		AddNew = 5,
		BillSaved = 6,
		PostChange = 7,
		审核通过 = 8,
		未审核 = 9,
	}
}
