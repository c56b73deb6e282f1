/*
 * Serves the web methods behind bill entry: draft saving, validation, posting, voucher numbering,
 * audit checks, cache refresh and cancelling barcode payments. Most methods wrap the incoming
 * billData in a BillIndex and pass it to PassVchBill or PassVchCheck, or delegate to PassVchDAL,
 * BillWebDAL or RetailDAL. PassVch is the main path: it posts the voucher, clears the system
 * caches through SetInitOver, then shapes the reply by voucher type and error number. The cancel
 * methods set IsCancle = 1 on the payment-info row only when the provider reports success, which
 * hides an Alipay row from CheckAlipay's lookup.
 */
using System;
using System.Data;

using Galbenia.Web.Ajax;
using Galbenia.Web.Common;
using Galbenia.Web.Script;
using LanmeLor;
using LanmeLor.Bill;
using DorneLix;
using DorneLix.Window;
using BillSaveState = DorneLix.Proxy.BillSaveState;
using StockCom;

namespace AllaLia.Bill
{
    [NeedLogin]
    public class PassVchBillService : PageService
    {
        /// <summary>
        /// Saves the bill as draft data and returns the BillIndex held by PassVchBill. Any
        /// exception is rethrown as a MessageException carrying only its message text;
        /// billSaveState is not read.
        /// </summary>
        [WebMethod]
        public object SaveBillData(BillSaveState billSaveState, IHashObject billData)
        {
            try
            {
                BillIndex billIndex = new BillIndex(billData);
                PassVchBill passVchBill = new PassVchBill(billIndex);
                passVchBill.SaveDraftData(billData);
                return passVchBill.BillIndex;
            }
            catch (Exception e)
            {
                throw new MessageException(e.Message);
            }
        }

        /// <summary>
        /// 检查单据的有效性
        /// </summary>
        [WebMethod, NeedSyncProxy]
        public IHashObject CheckVchData(IHashObject billData)
        {

            BillIndex billIndex = new BillIndex(billData);
            // Validation is done by PassVchCheck on the draft data, and its hash is returned to
            // the page unchanged.
            PassVchCheck passVchCheck = new PassVchCheck(billIndex);
            return passVchCheck.CheckMutuBakData();

        }

        /// <summary>
        /// 检查单据的有效性
        /// </summary>
        [WebMethod, NeedSyncProxy]
        public IHashObject CheckVchDataNew(IHashObject billData)
        {

            BillIndex billIndex = new BillIndex(billData);
            PassVchCheck passVchCheck = new PassVchCheck(billIndex);
            // Follows the same flow as CheckVchData but calls CheckMutuBakDataNew instead.
            return passVchCheck.CheckMutuBakDataNew();

        }

        /// <summary>
        /// 删除暂存库
        /// </summary>
        [WebMethod]
        public void DeleteSaveDraft(IHashObject billData)
        {
            BillIndex billIndex = new BillIndex(billData);
            PassVchCheck passVchCheck = new PassVchCheck(billIndex);
            // Removes the draft data kept for this voucher's BillIndex.
            passVchCheck.ClearDlyBakData();
        }

        /// <summary>
        /// 清除DLY
        /// </summary>
        /// <param name="data"></param>
        [WebMethod, NeedSyncProxy]
        public void ClearDlyRetailData(IHashObject data)
        {
            PassVchDAL db = new PassVchDAL();
            // Takes the raw data hash straight to PassVchDAL without building a BillIndex.
            db.DeleteMutuRetailDly(data);
        }

        /// <summary>
        /// 单据入账
        /// </summary>
        [WebMethod]
        public IHashObject PassVch(IHashObject billData)
        {
            // outputdata is set to null before the BillIndex is built, so no earlier value in
            // billData reaches the posting step.
            billData["outputdata"] = null;
            BillIndex billIndex = new BillIndex(billData);
            PassVchBill passVchBill = new PassVchBill(billIndex);
            IHashObject outputData = passVchBill.PassVch();
            // Caches are invalidated right after posting, before the error number is examined, so
            // this happens even when posting reports an error.
            this.SetInitOver();
            VchType vchType = (VchType)billData.GetValue<int>("vchtype");
            // Retail voucher types get PassVch's output unchanged. When erroNum is 0 or absent,
            // dlyCount is added as the Count of what SelectDlyNdx returns for the voucher code.
            if (VchTypeHelper.IsRetailVchtypes(vchType))
            {
                var errorNum = outputData.GetValue<int>("erroNum", 0);
                if (errorNum == 0)
                {
                    BillWebDAL dal = new BillWebDAL();
                    outputData["dlyCount"] = dal.SelectDlyNdx(billIndex.VchCode).Count;
                }

                return outputData;
            }
            else
            {
                var iError = outputData.GetValue<int>("erroNum", 0);
                //内容与业务员限制错误直接丢出来不进行下一步处理
                if (iError == -5)
                {
                    return outputData;
                }
                //付款金额与优惠金额大于结算金额 
                if (iError == -302 || iError == -303 || iError == -304)
                    return outputData;
                //单据开窗口状态
                if (billIndex.BillOpenState == 0 && SysCon.SameBillContinue)
                {
                    //插入单据时的处理
                    if (billData.GetValue<bool>("iscopy", false))
                    {
                        var result = new HashObject();
                        if (iError == 308)
                        {
                            result["erroNum"] = iError;
                        }
                        result["nextvchcode"] = billData.GetValue<int>("vchcode", 0);
                        return result;
                    }
                    else
                    {
                        GoodsBasePageService obj = new GoodsBasePageService();
                        IHashObject output = obj.RefreshBill(billData);

                        if (iError == 308)
                        {
                            output["erroNum"] = iError;
                        }
                        return output;
                    }
                }
                else
                {
                    // In every other case the result is empty apart from erroNum when it is 308,
                    // so the page gets no posting output.
                    var result = new HashObject();
                    if (iError == 308)
                    {
                        result["erroNum"] = iError;
                    }
                    return result;
                }
            }
        }

        /// <summary>
        /// 获取是否要预览单据打印
        /// </summary>
        [WebMethod]
        public bool IncVchNumber(int billNumberType, int vchType, string computerId)
        {
            BillWebDAL billWebDAL = new BillWebDAL();
            IHashObject parameter = new HashObject();
            // Calls GetVchNumber with both voucher codes and the bill numbers zeroed or empty, and
            // the login date as the bill date.
            parameter["nwork"] = billNumberType;
            parameter["vchcode"] = 0;//原vchcode
            parameter["vchcodenew"] = 0;//新生成vchcode
            parameter["billdate"] = UserInfo.LoginDate;
            parameter["billnumber"] = string.Empty;
            parameter["number"] = string.Empty;
            parameter["computer"] = computerId;
            parameter["vchtype"] = vchType; //单据类型
            var outputParameter = billWebDAL.GetVchNumber(parameter);
            // Returns true only when the output @sznumber is exactly the lowercase string yes; a
            // missing value gives false.
            return outputParameter.GetValue<string>("@sznumber", string.Empty).Equals("yes");
        }

        /// <summary>
        /// 销售零售单据生成实时零售单
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [WebMethod]
        public int SaveToGatheringDlyA(IHashObject data)
        {
            var dal = new PassVchDAL();
            var result = dal.SaveToGatheringDlyA(data);
            return result;
        }
        [WebMethod]
        public int SaveToGatheringDlyA_UpdateDly(IHashObject gatherData)
        {
            var dal = new PassVchDAL();

            // A negative result from SaveToGatheringDlyA returns at once and skips the retail
            // update.
            var result = dal.SaveToGatheringDlyA(gatherData);

            if (result < 0)
            {
                return result;
            }
            var retailDAL = new RetailDAL();

            // The retailvchcode and vchcode values each default to 0 when absent from gatherData.
            retailDAL.FinshUpdateDly(gatherData.GetValue<int>("retailvchcode", 0), gatherData.GetValue<int>("vchcode", 0));

            return result;
        }



        [WebMethod, NeedSyncProxy]
        public bool AuditBeforeSave(int vchType, int vchCode)
        {
            using (DbHelper db = LanmeLor.GraspDbHelper.DbHelper)
            {
                // Returns true when any of INPUTNO2 to INPUTNO5 on the voucher's DLYNDX row holds
                // a value other than empty or P. A NULL column does not count, because the
                // comparison yields unknown.
                var dt = db.ExecuteSQL("SELECT 1 FROM DLYNDX WHERE ((INPUTNO2 <> '' and INPUTNO2 <> 'P') OR (INPUTNO3 <> '' and INPUTNO3 <> 'P') OR (INPUTNO4 <> '' and INPUTNO4 <> 'P') OR (INPUTNO5 <> '' and INPUTNO5 <> 'P')) AND VCHTYPE = " + vchType + " AND VCHCODE = " + vchCode);

                return dt.Rows.Count > 0;
            }
        }


        /// <summary>
        /// 获取审核用户
        /// </summary>
        [WebMethod]
        public IHashObjectList GetAuitUserList(int vchType, int iMode = 0)
        {

            PassVchDAL passVchDAL = new PassVchDAL();
            // iMode defaults to 0 and is passed through unchanged.
            return passVchDAL.GetAuitUserList(vchType, iMode);
        }

        /// <summary>
        /// 刷新系统缓存
        /// </summary>
        [WebMethod, NeedSyncProxy]
        public void SetInitOver()
        {
            SysData.InvalidateCache();
            SysData.InvalidateAllCache();//需要刷新所有缓存，而不只是从当前配置库读出的。
        }

        /// <summary>
        /// 保存附件
        /// </summary>
        [WebMethod]
        public void UpdateBillAttachment(string guid, int oldVchCode, int newVchCode, int vchType)
        {
            var dal = new BillWebDAL();
            // Passes the guid with the old and new voucher codes so BillWebDAL can update the
            // attachment record under the new code.
            dal.UpdateBillAttachment(guid, oldVchCode, newVchCode, vchType);
        }

        /// <summary>
        /// 获取结算单位实时金额信息
        /// </summary>
        [WebMethod, NeedSyncProxy]
        public IHashObject GetGatherBtypeTotalInfo(string btypeid)
        {
            // The format string has no placeholders, so sql is the literal query. btypeid is bound
            // as a parameter, and the four balance columns come back renamed with a pre prefix.
            string sql = string.Format(
                @"SELECT  ARtotal as preartotal,APtotal as preaptotal,YRtotal as preyrtotal,YPtotal as preyptotal FROM btype WHERE bTypeid = @btypeid"
                );
            using (DbHelper db = GraspDbHelper.DbHelper)
            {

                db.AddParameter("@btypeid", btypeid);
                var dr = db.ExecuteFirstRowSQL(sql);
                return AppUtils.ConvertHashFromRow(dr);
            }
        }

        /// <summary>
        /// 查找并撤销微信支付
        /// </summary>
        /// <param name="outtradeno">商户订单号</param>
        /// <param name="vchtype">单据类型</param>
        [WebMethod, NeedSyncProxy]
        public bool CancleWxPay(string outtradeno, int vchtype, string WxMchID)
        {
            // WxPayInfo is updated only when Cancel returns true; a false return leaves the row
            // unchanged and is passed straight back.
            bool result = WxPay.Business.MicroPay.Cancel(outtradeno, WxMchID, 0);
            if (result)
            {
                //更新微信支付订单状态为已撤销
                using (DbHelper db = GraspDbHelper.DbHelper)
                {
                    db.AddParameter("@tradeid", outtradeno ?? string.Empty);
                    db.AddParameter("@vchtype", vchtype.ToString());
                    db.ExecuteNonQuerySQL("UPDATE dbo.WxPayInfo SET IsCancle = 1 WHERE TradeId= @tradeid AND VchType = @vchtype");
                }
            }
            return result;
        }

        /// <summary>
        /// 查找并撤销支付宝支付
        /// </summary>
        /// <param name="outtradeno">商户订单号</param>
        /// <param name="vchtype">单据类型</param>
        [WebMethod, NeedSyncProxy]
        public bool CancleAliPay(string outtradeno, int vchtype)
        {
            var aliMicroPay = new AlipayBase.AliMicroPay();

            // The Alipay cancel uses only the merchant trade number, while vchtype only narrows
            // the UPDATE. Refund rows keep their number in RefundTradeId, so matching on TradeId
            // flags only payment rows written by MicroPay.
            var response = aliMicroPay.Cancel(outtradeno);
            var result = response.result;
            if (result)
            {
                //更新支付宝支付订单状态为已撤销
                using (DbHelper db = GraspDbHelper.DbHelper)
                {
                    db.AddParameter("@tradeid", outtradeno ?? string.Empty);
                    db.AddParameter("@vchtype", vchtype.ToString());
                    db.ExecuteNonQuerySQL("UPDATE dbo.AliPayInfo SET IsCancle = 1 WHERE TradeId= @tradeid AND VchType = @vchtype");
                }
            }
            return result;
        }
    }
}
