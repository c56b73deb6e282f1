using System.Collections.Generic;
using System.Web;
using DorneLix;
using System.Collections;
using Galbenia.Web.Script;
using Galbenia.Web.Ajax;


namespace AllaLia.Bill
{
   /// <summary>
   /// Marked as a web type so detail lines can be passed to and from the web script layer.
   /// </summary>
   [WebType] 
    public interface IBillDetailModel
    {
        /// <summary>
        /// Raw field data for one detail line; the typed properties below expose individual values
        /// from a line.
        /// </summary>
        IHashObject DetailData { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        string PtypeID { get; }
        string PuserCode { get; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        string KtypeID { get; }
        /// <summary>
        /// 仓库账套编码
        /// </summary>
        string KuserCode { get; }
        /// <summary>
        /// 仓位编码
        /// </summary>
        string KWtypeID { get; set; }
        /// <summary>
        /// 仓位编码账套编码
        /// </summary>
        string KWuserCode { get; set; }
        /// <summary>
        /// 小计
        /// </summary>
        decimal Total { get; }
        /// <summary>
        /// 单价
        /// </summary>
        decimal Price { get; }
        /// <summary>
        /// 折扣
        /// </summary>
        decimal Discount { get; }
        /// <summary>
        /// 折扣价
        /// </summary>
        decimal DiscountTotal { get; }
        /// <summary>
        /// 预收款额
        /// </summary>
        decimal TaxTotal { get; }
        /// <summary>
        /// 是否赠品
        /// </summary>
        bool Gifts { get; }
        /// <summary>
        /// 订单号
        /// </summary>
        string JobNumber { get; }
        /// <summary>
        /// 订单日期
        /// </summary>
        string ProduceDate { get; }
        /// <summary>
        /// 行号
        /// </summary>
        int RowIndex { get; }
        /// <summary>
        /// 数量
        /// </summary>
        decimal Qty { get; }
        /// <summary>
        /// 换算率
        /// </summary>
        decimal URate { get; }
        /// <summary>
        /// 套件数
        /// </summary>
        decimal SideQty { get; }
        /// <summary>
        /// 基本数量
        /// </summary>
        decimal PgHolInQty { get; }
        /// <summary>
        /// 商品编号
        /// </summary>
        int GoodsNo { get; }
        /// <summary>
        /// 商家代码
        /// </summary>
        string KtypeID2 { get; }
        /// <summary>
        /// 状态 0=普通，1=锁定
        /// </summary>
        string State { get; }
        /// <summary>
        /// 含税小计
        /// </summary>
        decimal HanTaxTotal { get; }
        /// <summary>
        /// 进销价
        /// </summary>
        decimal ScPrice { get; }
        /// <summary>
        /// 单位简码
        /// </summary>
        decimal UCode { get; }
        /// <summary>
        /// 已发数/退货数/已收数/有效套数
        /// </summary>
        decimal ToQty { get; }
        /// <summary>
        /// 确认数量
        /// </summary>
        decimal CurQty { get; set; }
        /// <summary>
        /// 确认金额
        /// </summary>
        decimal CurTotal { get; set; }
        /// <summary>
        /// 单据确认未完成总额
        /// </summary>
        decimal NoTotal { get; set; }
        /// <summary>
        /// 单据确认未完成数量
        /// </summary>
        decimal NoQty { get; set; }
        /// <summary>
        /// 单据全部未完成总额
        /// </summary>
        decimal finNoTotal { get; set; }
        /// <summary>
        /// 单据全部未完成数量
        /// </summary>
        decimal finNoQty { get; set; }
        /// <summary>
        /// 相关单号
        /// </summary>
        string VchCode { get; set; }
        /// <summary>
        /// 发For出库/退Rtn出库/收For入库/退Rtn入库
        /// </summary>

        string DlyOrder { get; set; }
        /// <summary>
        /// 1:供应商 2:会员 3:入出库 4:调拨 5:盘点 6:借贷 7:工序
        /// 8:装配拆卸 9:会员储值卡 10:现金 11:费用 12:账户
        /// </summary>
        int TypeState { get; }
        /// <summary>
        /// 1:RK 2:CK 3:DB 4:PD 5:TZ 6:DC 7:DZ
        /// </summary>
        int TmpDlyOrder { get; }
        /// <summary>
        /// 已核准0或未核准1
        /// </summary>
        int UpNumber { get; }
        /// <summary>
        /// 审核单价
        /// </summary>
        decimal AuditCostPrice { get; set; }
        /// <summary>
        /// 单据总材料费用
        /// </summary>
        decimal StuffTotal { get; }
        /// <summary>
        /// 单据总人工费用
        /// </summary>
        decimal MenTotal { get; }
        /// <summary>
        /// 单据总制造费用
        /// </summary>
        decimal ProdureTotal { get; }
        /// <summary>
        /// 明细批次号
        /// </summary>
        string BlockNo { get; set; }
        /// <summary>
        /// 验收数量
        /// </summary>
        decimal AcceptQty { get; set; }
        /// <summary>
        /// 验收套数
        /// </summary>
        decimal AcceptSideQty { get; set; }
        /// <summary>
        /// Serial number entries for this detail line.
        /// </summary>
        System.Collections.IList SnDetails { get; set; }

        string SlTypeId { get; }

        string SlTypeId2{ get; }
    }
}
