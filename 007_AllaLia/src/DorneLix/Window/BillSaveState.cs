namespace DorneLix.Window
{
    /// <summary>
    /// How the bill window saves (PassVchBillService.SaveBillData); the same values as the client's
    /// DorneLix.Proxy.BillSaveState, which the proxies send as numbers.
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
