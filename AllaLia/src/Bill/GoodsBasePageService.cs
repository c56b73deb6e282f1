using Galbenia.Web.Ajax;
using Galbenia.Web.Script;
using DorneLix;

namespace AllaLia.Bill
{
    /// <summary>
    /// The goods bill page's service; here only what the bill posting uses.
    /// </summary>
    public class GoodsBasePageService : PageService
    {
        /// <summary>
        /// A new bill of the given bill's type, to go on entering the same kind of bill
        /// (SysCon.SameBillContinue).
        /// </summary>
        [WebMethod]
        public IHashObject RefreshBill(IHashObject bill)
        {
            return BillUtils.NewGoodsBill(bill.GetValue<int>("vchtype", 0));
        }
    }
}
