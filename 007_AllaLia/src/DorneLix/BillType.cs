namespace DorneLix
{
    /// <summary>
    /// The kind of a bill (IBillModel.BillType); the same values as the client's DorneLix.Proxy.BillType.
    /// </summary>
    public enum BillType
    {
        Custom,
        Receipt, //手工单
        Tax,  //核算单
        TradingInOut = 3,
    }
}
