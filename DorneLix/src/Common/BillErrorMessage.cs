/*
 * Turns a negative result code from a bill operation into a MessageException whose text explains
 * the failure in Chinese. ShowErrorMessage first reads the row's ids from the hash object and
 * resolves each one to a display name or user code through GetBaseFullNameByID, which reads the
 * base-info cache in AppUtils. It then picks the operation verb from cmode and the voucher type,
 * and finally chooses a message template by error code. Every branch of that final switch throws,
 * so ShowErrorMessage never returns normally, and a caller reaches it only on a failure path.
 */
using System;
using Galbenia.Web.Script;
using DorneLix.DAL;
using Galbenia.Utils.Package;

namespace DorneLix.Common
{
    /// <summary>
    /// Holds no state of its own; it reads SysData settings (development version, batch type label)
    /// and the base-info cache on each call.
    /// </summary>
    public static class BillErrorMessage
    {
        /// <summary>
        /// 显示错误信息
        /// </summary>
        /// <param name="errorCode"></param>
        /// <param name="obj"></param>
        public static void ShowErrorMessage(int errorCode, IHashObject obj)
        {
            // The switch below always assigns a verb, so this empty starting value never reaches a
            // message.
            string operationName = string.Empty;//操作类型
            // A row with no cmode gets "N", which matches no case below, so it falls to the
            // default posting verb 过账.
            string cmode = obj.GetValue<string>("cmode", "N");//操作类型
            //科目全名
            string atypeFullName = GetBaseFullNameByID("A", obj.GetValue<string>("atypeid", string.Empty), "N");
            //商品编号
            string productCode = GetBaseFullNameByID("P", obj.GetValue<string>("ptypeid", string.Empty), "U");
            //商品全名
            string productFullName = GetBaseFullNameByID("P", obj.GetValue<string>("ptypeid", string.Empty), "N");
            // 单位
            string btypeFullName = GetBaseFullNameByID("B", obj.GetValue<string>("btypeid", string.Empty), "N");
            //仓库1
            string ktypeFullName = GetBaseFullNameByID("K", obj.GetValue<string>("ktypeid", string.Empty), "N");
            //仓库2
            string ktype2FullName = GetBaseFullNameByID("K", obj.GetValue<string>("ktypeid2", string.Empty), "N");
            //货位
            string sltypeFullName = GetBaseFullNameByID("SL", obj.GetValue<string>("sltypeid", string.Empty), "N");
            // When set, this text begins with a newline, so templates append it straight after the
            // product name line without any separator of their own.
            string kwDetailText = string.Empty;
            // Batch details are shown only under TraDevVersion 4, only when the row carries a
            // kwtypeid, and only when the product manages that type. Otherwise kwDetailText stays
            // empty and the messages that append it show nothing extra.
            if (SysData.TraDevVersion == 4)
            {
                // A missing kwtypeid reads as empty, and the batch lookups are skipped entirely.
                string kwTypeId = obj.GetValue<string>("kwtypeid", string.Empty);
                if (!string.IsNullOrEmpty(kwTypeId))
                {
                    // Only the "P" and "KW" types honour the mode argument, so "U" here reads the
                    // batch user code while the next line reads its full name.
                    string kwCode = GetBaseFullNameByID("KW", kwTypeId, "U");
                    string kwFullName = GetBaseFullNameByID("KW", kwTypeId, "N");
                    //只有商品使用[KW]批号有效期时，批号编号才有意义
                    if (BillUtils.IsKwManCode(obj.GetValue<string>("ptypeid", string.Empty)))
                    {
                        // {0} is used twice. Example: with KwTypeName "T", code "B01" and name
                        // "Lot A", the result is "\nT编号：B01\nT全名：Lot A".
                        kwDetailText = string.Format("\n{0}编号：{1}\n{0}全名：{2}", SysData.KwTypeName, kwCode, kwFullName);
                    }
                }
            }
            // M maps to 修改, D to 删除, S to 保存; any other value, including the "N" default, maps to
            // 过账.
            switch (cmode)
            {
                case "M":
                    operationName = "修改";
                    break;
                case "D":
                    operationName = "删除";
                    break;
                case "S":
                    operationName = "保存";
                    break;
                default:
                    operationName = "过账";
                    break;
            }
            // A missing vchtype reads as 0 and matches none of the three order types.
            int vchType = obj.GetValue<int>("vchtype", 0);
            // This runs after the cmode switch so that it can override it. For an order voucher
            // the verb is always 保存; for example, cmode "D" on a sale order reports 保存, not 删除.
            if ((vchType == (int)VchType.BUYORDER_VCHTYPE) || (vchType == (int)VchType.SALEORDER_VCHTYPE) || (vchType == (int)VchType.VCHITEMSALEORDER_VCHTYPE))
            {
                operationName = "保存";
            }

            // Stacked case labels share one message. Most templates hard-code 过账, while a few (-1,
            // -133, -159 to -162, -153/-134, -825 and the default) insert operationName instead.
            switch (errorCode)
            {
                // Unlike most codes, this message names the actual operation from operationName instead
                // of always saying "过账".
                case -1:
                    // Example: code -1, cmode "M", product code "P001", name "Widget", no batch
                    // text gives "在修改时发生下列错误，不能修改。\n错误类型：库存数量不够\n商品编号：P001\n商品全名：Widget".
                    throw new MessageException(string.Format("在{0}时发生下列错误，不能{0}。\n错误类型：库存数量不够\n商品编号：{1}\n商品全名：{2}{3}", new object[] { operationName, productCode, productFullName, kwDetailText }));
                case -2:
                case -41:
                case -42:
                case -43:
                    // Four codes share one retry message that carries no row details.
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：操作数据库失败，请稍后重试"));
                case -3:
                    // The batch text is appended only for stock, cost and quantity codes such as
                    // this one; it is empty whenever batch details do not apply.
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：录入的商品基本单位数量为0\n商品编号：{0}\n商品：{1}{2}", productCode, productFullName, kwDetailText));
                case -5:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：成本单价为0\n商品编号：{0}\n商品：{1}{2}", productCode, productFullName, kwDetailText));//商品成本价为0
                case -6:
                    // Detail-code messages like this one show product code and name but never
                    // append kwDetailText, even under version 4.
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：明细码数量合计和数量不等\n商品编号：{0}\n商品：{1}", productCode, productFullName));
                case -8:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：收款金额和付款金额不等"));
                case -10:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：非管理明细的商品存在明细码数据！\n商品编号：{0}\n商品：{1}", productCode, productFullName));
                case -11:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：期初建账没有完成，请到期初建账..开账中进行“开账”处理，再过账！"));
                case -12:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：单据日期在本月开始日期之前，不能过账！"));
                case -13:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：单据日期不在本年内，不能过账！"));

                case -46:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：储值余额不足，不能过账!"));
                case -47:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：该单所使用的储值卡可能已经删除，不能过账!"));
                case -48:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：该单使用了“会员储值”科目，但使用的卡不是储值卡，不能过账!"));
                case -49:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：该卡已经停用或挂失，并且使用了“会员储值”科目结算，不能过账!"));

                case -105:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：虚拟库存数量为负，不能过账！\n商品编号：{0}\n商品全名：{1}{2}", productCode, productFullName, kwDetailText));
                case -131:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：单据选择了管理明细码的商品!\n商品编号：{0}\n商品：{1}", productCode, productFullName));
                case -132:
                case -99:
                    // -132 and -99 share the deleted-product message.
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：商品已经删除，或者分类，不能过账!\n商品编号：{0}\n商品：{1}", productCode, productFullName));
                case -133:
                    // The unit name comes from btypeid; operationName fills both {0} and {1}, so
                    // the verb appears twice.
                    throw new MessageException(string.Format("在过账时发生下列错误，不能{0}。\n错误类型：单位已经删除，或者分类，不能{1}!\n单位：{2}", operationName, operationName, btypeFullName));
                case -159:
                    // -159 names the second warehouse from ktypeid2, while -160 and -135 name the
                    // first warehouse from ktypeid.
                    throw new MessageException(string.Format("在过账时发生下列错误，不能{0}。\n错误类型：仓库已经删除，或者分类，不能{1}!\n仓库：{2}", operationName, operationName, ktype2FullName));
                case -160:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能{0}。\n错误类型：仓库已经删除，或者分类，不能{1}!\n仓库：{2}", operationName, operationName, ktypeFullName));
                case -161:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能{0}。\n错误类型：部门已经删除，不能{1}!", operationName, operationName));
                case -158:
                case -507:
                    // The location name comes from sltypeid. The "SL" type ignores mode and always
                    // returns the full name.
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：货位已经删除，不能过账!\n货位：{0}", sltypeFullName));
                case -162:
                    throw new MessageException(string.Format("在{0}时发生下列错误，不能过账。\n错误类型：装车信息已经删除，不能{1}!", operationName, operationName));
                case -153:
                case -134:
                    throw new MessageException(string.Format("在{0}时发生下列错误，不能过账。\n错误类型：职员已经删除，或者分类，不能{1}!", operationName, operationName));
                case -139:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：这张单据采用分级审核，现在还没有审核完，不能过账！"));

                case -137:
                    // The account name comes from atypeid, resolved up front through the "A"
                    // table.
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：科目已经删除，或者分类，不能过账!\n科目：{0}", atypeFullName));
                case -135:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：仓库已经删除，或者分类，不能过账!\n仓库：{0}", ktypeFullName));
                case -138:
                    // Unlike the other cases, this name is resolved inside the switch: the ktypeid
                    // value is looked up under "Z", so it reads the ztype table and its zfullname
                    // field.
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：账外库存类型已经删除，不能过账!\n账外库存类型：{0}", GetBaseFullNameByID("Z", obj.GetValue<string>("ktypeid"), "N")));

                case -101:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：其对应的凭证已经审核，不能修改！"));
                case -123:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：其对应的凭证已经合并，不能修改!"));
                case -91:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：本月已经结转损益，不能再录入单据！"));
                case -136:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：部门已经删除，或者分类"));
                case -199:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：数量全部结算而金额未全部结算，不能过账。请先进行调价处理！\n商品编号：{0}\n商品全名：{1}", productCode, productFullName));
                case -201:
                    // This message has no header line and names only the product's full name.
                    throw new MessageException(string.Format("商品“{0}”的单价太小，导致该商品某一批次的入库金额为0，不能过账！", productFullName));
                case -151:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：数量全部完工而金额未全部完工，不能过账！\n商品编号：{0}\n商品全名：{1}{2}", productCode, productFullName, kwDetailText));
                case -152:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：委外库金额不够，不能过账！\n商品编号：{0}\n商品全名：{1}{2}", productCode, productFullName, kwDetailText));
                case -154:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：销售退货单所调原单未全部过账！"));
                case -155:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：物料库数量全部完成而金额未全部完成，不能过账！\n商品编号：{0}\n商品全名：{1}{2}", productCode, productFullName, kwDetailText));
                case -156:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：物料库金额不够，不能过账！\n商品编号：{0}\n商品全名：{1}{2}", productCode, productFullName, kwDetailText));
                case -157:
                    // This is one of the few messages that says 保存 instead of 过账 in its fixed
                    // text.
                    throw new MessageException(string.Format("在保存时发生下列错误，不能保存。\n错误类型：订单已经被调用！"));
                case -60001:
                    // Only the product full name is shown; the code is not included.
                    throw new MessageException(string.Format("商品：{0} 的销售价格低于最低售价不能过账！", productFullName));

                case -301:
                    throw new MessageException(string.Format("商品\"{0}\"是严格序列号管理。序列号数量与数量不等,不能过账！", productFullName));
                case -147:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：商品的成本算法已经修改为非加权平均法，不能过账!\n商品编号：{0}\n商品：{1}{2}", productCode, productFullName, kwDetailText));
                case -302:
                    // For -302, -303 and -304 the message text is just the code digits, for
                    // example "-302", with no template around them.
                    throw new MessageException("-302");
                case -303:
                    throw new MessageException("-303");
                case -304:
                    throw new MessageException("-304");
                case -306:
                    // The message names the product only by full name, taken from ptypeid.
                    throw new MessageException(string.Format("商品\"{0}\"是大码进细码出商品。库存的总件数不能为负,不能过账！", productFullName));
                case -307:
                    throw new MessageException(string.Format("积分换商品产生的单据，不能过账！"));
                case -901:
                    throw new MessageException(string.Format("该单据已计算获利，不能修改/删除！"));
                case -902:
                    throw new MessageException(string.Format("该单据已计算返利，不能修改/删除！"));
                case -311:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：计算单据中商品、数量或金额发生变化，不能过账!"));
                case -312:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：计算单据中包含已计算过的单据，不能过账!"));
                case -313:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：计算单据中单位和表头单位不一致，不能过账!"));
                case -314:
                    throw new MessageException(string.Format("计算单据发生改变，请重新计算!"));
                case -315:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：计算单据中包含已删除单据，不能过账!"));
                case -316:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：计算单据中包含已终止或删除的方案，不能过账!"));
                case -317:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：方案发生改变，不能过账!"));
                case -401:
                    throw new MessageException(string.Format("会员卡不存在,不能过账！"));
                case -402:
                    throw new MessageException(string.Format("该会员卡不是积分卡,不能过账！"));
                case -146:
                    throw new MessageException(string.Format("该单据中有服务类商品,不能过账！"));
                case -148:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：单据中存在服务类的商品的数量出错，不能过账!"));
                case -149:
                    // The inserted phrase depends on the development version: 3 adds 或序列号, 2 adds
                    // 或明细码, and any other value adds nothing. Example: version 2 gives 服务类或明细码的商品.
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：单据中存在服务类{0}的商品使用了辅助单位，不能过账!\n商品编号：{1}\n商品：{2}", SysData.TraDevVersion == 3 ? "或序列号" : (SysData.TraDevVersion == 2 ? "或明细码" : ""), productCode, productFullName));
                case -150:
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：序列号商品的成本算法不是加权平均或手工指定，不能过账!\n商品编号：{0}\n商品：{1}", productCode, productFullName));
                case -601:
                    throw new MessageException(string.Format("在单据操作(修改/删除)时发生下列错误！\n错误类型：非移动加权平均法的商品，不能进行该操作!\n商品编号：{0}\n商品：{1}", productCode, productFullName));
                case -602:
                    throw new MessageException(string.Format("在单据操作(修改/删除)时发生下列错误！\n错误类型：管理明细码的商品，不能进行该操作!\n商品编号：{0}\n商品：{1}", productCode, productFullName));
                case -603:
                    // The customer name here is the btypeid full name resolved at the top of the
                    // method.
                    throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：客户{0}的应收款超出限制，不能过账!", btypeFullName));
                case -801:
                    throw new MessageException(string.Format("对不起，该单据不支持过账后修改或删除！"));

                case -805:
                    // This error is reported for modify/delete, so it uses its own header rather
                    // than the posting one.
                    throw new MessageException(string.Format("单据操作(修改/删除)失败！\n错误类型：当前单据或后续单据找不到成本或出现成本异常！\n商品编号：{0}\n商品：{1}", productCode, productFullName));
                case -806:
                    throw new MessageException(string.Format("对不起，红冲单据不能修改或删除！"));
                case -807:
                    throw new MessageException(string.Format("此单据是通过会员充值或积分转储值产生的，不能修改或删除！"));
                case -808:
                    throw new MessageException(string.Format("对不起，此单据是通过零售结存产生的，不能修改或删除！"));
                case -809:
                    throw new MessageException(string.Format("单据的日期不能小于本月的起始日期！"));
                case -810:
                    throw new MessageException(string.Format("对不起，这张单据中包含非加权平均法的商品，不能修改/删除！"));
                case -812:
                    throw new MessageException(string.Format("对不起，这张单据中包含管理明细码的商品，不能修改/删除！"));
                case -811:
                    throw new MessageException(string.Format("单据已经开票，请先删除发票后再进行修改或删除！"));
                case -813:
                    throw new MessageException(string.Format("对不起，该单据采用了分级审核或包含了审核信息，不能修改/删除！"));
                case -814:
                    throw new MessageException(string.Format("对不起，该单据包含了刷会员卡的数据，不能修改/删除！"));
                case -815:
                    throw new MessageException(string.Format("对不起，该单据已经被收/付款单结算，不能修改/删除！"));
                case -816:
                    throw new MessageException(string.Format("对不起，该单据已经被删除，不能再进行修改/删除操作！"));
                case -817:
                    throw new MessageException(string.Format("单据审核中或审核完成，不能进行修改！"));
                case -818:
                    throw new MessageException(string.Format("这张单据已经上传，不能修改！"));
                case -819:
                    throw new MessageException(string.Format("这张单据已经被调用，不能修改！"));
                case -820:
                    throw new MessageException(string.Format("这张单据已经被完成，不能修改，请选择[查看单据]!"));
                case -821:
                    throw new MessageException(string.Format("入库金额不等于委外金额，请修改入库商品的金额,或者存在多行相同商品!"));
                case -822:
                    throw new MessageException(string.Format("本单据或后续单据已经生成了凭证，不能修改/删除！"));
                case -823:
                    throw new MessageException(string.Format("本单据已经在其它地方修改，不能修改/删除！"));
                case -824:
                    throw new MessageException(string.Format("系统还未开账，不能收付订金！"));
                case -825:
                    // If the product name resolved empty, the raw ptypeid is shown instead.
                    // Example: id "00012" missing from the cache with cmode "D" gives
                    // "组合商品(00012)已被删除,不能删除！". A whitespace-only id shows 全部商品, because the lookup
                    // returns that label.
                    throw new MessageException(string.Format("组合商品(" + (string.IsNullOrEmpty(productFullName) ? obj.GetValue<string>("ptypeid", string.Empty) : productFullName) + ")已被删除,不能" + operationName + "！"));
                case -826:
                    throw new MessageException(string.Format("系统不允许删除已过账单据，该订单存在预收付金额，不能删除！"));
                case -827:
                    throw new MessageException(string.Format("该订单为上年订单或系统重建前订单，不能修改！"));
                case -829:
                    throw new MessageException(string.Format("本单据使用微信支付，不能修改/删除！"));
                case -831:
                    throw new MessageException(string.Format("本单据使用支付宝支付，不能修改/删除！"));
                case -830:
                    // The configured batch type label is concatenated into the sentence.
                    throw new MessageException(string.Format("对不起，这张单据中包含" + SysData.KwTypeName + "商品，不能修改/删除！"));
                case -832:
                    throw new MessageException(string.Format("对不起，这张单据中包含严格管理货位的仓库，不能修改/删除！"));
                case -701:
                    throw new MessageException(string.Format("生成的凭证日期在本月开始日期之前，不能保存!"));
                case -702:
                    throw new MessageException(string.Format("生成的凭证日期不在会计年度之内，不能保存!"));
                case -828:
                    throw new MessageException(string.Format("此单据是固定资产业务产生的，不能修改或删除！"));
                case -1000:
                    throw new MessageException("此单据是通过电商系统生成的，不能删除！");
                case -1124:
                    throw new MessageException("编号不能完全相同,请修改！");
                case -18201:
                        throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：待分配完工入库单不存在，可能已经被红冲或删除！"));
                case -18202:
                      throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：待分配完工入库商品不存在，可能已经被修改或删除！"));
                case -18203:
                      throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：待分配完工入库单为本月前单据，不能进行费用分摊！"));
                case -18204:
                      throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：待分配完工入库单中有数据已经被分配！"));
                case -18205:
                      throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：待分配完工入库单已生成会计凭证，不能分配"));
                case -18206:
                      throw new MessageException(string.Format("生产费用分配单中有已月结的完工入库单，不能修改或删除！"));
                case -501:
                      throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：商品未授权到加盟店，不能过账!\n商品编号：{0}\n商品：{1}", productCode, productFullName));
                case -502:
                      throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：使用非总店商品，不能过账!\n商品编号：{0}\n商品：{1}", productCode, productFullName));
                case -503:
                      throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：门店已被删除！", productCode, productFullName));
                case -504:
                      throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：该单据已经被验收！"));
                case -505:
                      throw new MessageException(string.Format("在过账时发生下列错误，不能保存。\n错误类型：门店类型错误！"));
                case -506:
                      throw new MessageException(string.Format("在过账时发生下列错误，不能保存。\n错误类型：包含未授权商品，不能保存！"));
                case -508:
                      // Warehouse name from ktypeid, as in -160 and -135.
                      throw new MessageException(string.Format("在过账时发生下列错误，不能过账。\n错误类型：仓库货位规则发生变化，不能过账!\n仓库：{0}", ktypeFullName));
                default:
                      // Unmapped codes report the number itself with the current verb. Example:
                      // -999 with cmode "M" gives "在修改时发生下列错误，不能修改。\n错误类型：-999".
                      throw new MessageException(string.Format("在{0}时发生下列错误，不能{1}。\n错误类型：{2}", operationName, operationName, errorCode.ToString()));
            }

        }

        /// <summary>
        /// 根据基础表ID返回全名或编号
        /// </summary>
        /// <param name="baseType">基础表类型</param>
        /// <param name="typeId">基础表ID</param>
        /// <param name="mode">N返回全名，其它返回编号</param>
        private static string GetBaseFullNameByID(string baseType, string typeId, string mode = "N")
        {
            // This is returned unchanged when the id is empty or when the cached record lacks the
            // requested field.
            string outVal = string.Empty;
            // Unset fields in the caller's hash object therefore produce blank names instead of a
            // cache lookup.
            if (String.IsNullOrEmpty(typeId))
                return outVal;
            // A whitespace-only id is treated as an "all" selection and returns a fixed label
            // without touching the cache. Example: ("K", "  ") returns 全部仓库. Types not listed
            // here, such as "SL", fall through to the lookup below with the untrimmed id.
            if (string.IsNullOrEmpty(typeId.Trim()))
                switch (baseType)
                {
                    case "A": return "全部科目";
                    case "B": return "全部单位";
                    case "E": return "全部职员";
                    case "K": return "全部仓库";
                    case "D": return "全部部门";
                    case "P": return "全部商品";
                    case "Z": return "全部类型";
                    case "V": return "全部单据类型";
                    // The batch label follows SysData.KwTypeName, so it changes with that setting.
                    case "KW": return "全部" + SysData.KwTypeName;
                }
            string depTable = string.Empty;
            // Maps each baseType code to the base table name that the cache is keyed by.
            switch (baseType)
            {
                case "A": depTable = "atype"; break;
                case "B": depTable = "btype"; break;
                case "E": depTable = "etype"; break;
                case "K": depTable = "ktype"; break;
                case "D": depTable = "atype"; break;
                case "P": depTable = "ptype"; break;
                case "Z": depTable = "ztype"; break;
                case "V": depTable = "vchtype"; break;
                case "KW": depTable = "kwtype"; break;
                case "SL": depTable = "sltype"; break;
            }
            // The lookup is by table name and id; a null result means no cached record, which
            // yields an empty string.
            IHashObject obj = AppUtils.GetBaseInfoCache(depTable, typeId);
            if (obj == null)
                return string.Empty;
            // Only products and batch types have a separate user code; every other type returns
            // its full name whatever mode is passed.
            if (baseType.Trim() == "P" || baseType.Trim() == "KW")
            {
                // The field name is the lowercased, trimmed type plus a suffix. For example, "P"
                // with "N" reads pfullname, "P" with "U" reads pusercode, and "KW" reads
                // kwfullname or kwusercode.
                if (mode == "N")
                    outVal = obj.GetValue<string>(baseType.Trim().ToLower() + "fullname", string.Empty);
                else
                    outVal = obj.GetValue<string>(baseType.Trim().ToLower() + "usercode", string.Empty);
            }
            else
            {
                // For example, "K" reads kfullname and "SL" reads slfullname; passing "U" for
                // these types still returns the full name.
                outVal = obj.GetValue<string>(baseType.Trim().ToLower() + "fullname", string.Empty);
            }
            // The result is empty when the record has no such field, because GetValue's default
            // here is string.Empty.
            return outVal;
        }
    }
}
