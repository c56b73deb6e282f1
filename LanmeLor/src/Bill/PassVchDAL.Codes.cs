namespace LanmeLor.Bill
{
    /// <summary>
    /// The codes PassVchDAL names, kept inside it so that they do not meet the bill enums of the
    /// services that import this namespace. How the client opened the bill ("billopenstate") is
    /// 017's DorneLix.Proxy.BillOpenState.
    /// </summary>
    public partial class PassVchDAL
    {
        /// <summary>
        /// The bill type codes PassVchDAL names; each number is the fixed code of the document kind
        /// (the same codes as DorneLix.VchType: 7 purchase order, 8 sale order, 12/13 retail and its
        /// return, 160/161 department sale order and sale, 162 transfer plan, 165 stock transfer).
        /// </summary>
        private enum VchType
        {
            DlyOrder = 7,
            OrderBak = 8,
            Retail = 12,
            RetailBack = 13,
            ItemSaleOrder = 160,
            ItemSale = 161,
            DistPlanBill = 162,
            MoveWarehouseD = 165
        }

        /// <summary>
        /// Retail save option ("saveoption"): SaveBaseAndOrder also writes against the bak voucher.
        /// </summary>
        private enum SaveOption
        {
            SaveBaseAndOrder = 1
        }

        /// <summary>
        /// The product costing modes ("ptype.costmode") under which serial numbers are kept.
        /// </summary>
        private enum CostMode
        {
            Sn = 3,
            OneSn = 4
        }
    }
}
