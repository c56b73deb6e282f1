/*
 * Describes a bill, such as a stock-in or stock-out document, that is exposed to script. It
 * carries display switches for job number, discount and tax, plus the version, the bill kind and
 * its detail rows.
 */
using System.Collections.Generic;
using System.Web;
using Galbenia.Web.Ajax;
using DorneLix;
using BillType = DorneLix.Proxy.BillType;

namespace AllaLia.Bill
{
    [WebType]
    public interface IBillModel
    {
        /// <summary>
        /// 是否开启多仓库出入库
        /// </summary>
        bool MutilStock { get; set; }
        /// <summary>
        /// 出入库时是否显示工号
        /// </summary>
        bool JobNumberBill { get; set; }
        /// <summary>
        /// 出入库时是否显示扣率
        /// </summary>
        bool DiscountBill { get; set; }
        /// <summary>
        /// 出入库时是否显示税额
        /// </summary>
        bool TaxBill { get; set; }
        /// <summary>
        /// 系统版本
        /// </summary>
        SystemVersion SystemVersion { get; set; }
        bool Admin { get; set; }
        string VipCardID { get; set; }
        /// <summary>
        /// 储值卡编码
        /// </summary>
        string StorageCard { get; set; }

        BillType BillType { get; set; }

        VchType VchType { get; set; }

        /// <summary>
        /// There is only a getter, so callers read or add rows in the list the implementation
        /// supplies rather than replacing it.
        /// </summary>
        List<IBillDetailModel> BillDetials { get; }
    }
}
