/*
 * Takes Alipay barcode payments and refunds for vouchers and records each successful one as a row
 * in dbo.AliPayInfo. MicroPay builds a merchant trade number, charges the scanned auth code and
 * stores the voucher code, voucher type, Alipay trade id and trade number. CheckAlipay later reads
 * a non-cancelled row back for a voucher. GetAliTotalFee queries Alipay with that id pair for the
 * paid total. RefundPay refunds against the pair and inserts a refund row. Each Alipay call uses a
 * fresh AlipayBase.AliMicroPay, and each database step opens its own DbHelper, which is disposed
 * by using.
 */
using System;
using System.Data;
using Aop.Api.Response;
using Galbenia.Web.Ajax;
using Galbenia.Web.Common;
using Galbenia.Web.Script;
using DorneLix;

namespace AllaLia.Alipay
{
    public class AlipayMicroPayService : PageService
    {
        /// <summary>
        /// Runs the base initialisation first, then puts the page parameters into the page context
        /// under PageData.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            Context["PageData"] = PageParams;
        }

        /// <summary>
        /// 查询支付宝支付是支付金额
        /// </summary>
        /// <param name="tradeid">订单号</param>
        [WebMethod, NeedSyncProxy]
        public IHashObject GetAliTotalFee(string tradeid, string alitradeid)
        {
            // The result starts as false, so every early return reports failure: on failure it
            // carries msg, and on success it carries alltotal.
            IHashObject result = new HashObject();
            result["result"] = false;
            var activeState = new AlipayBase.AliMicroPay();
            AlipayTradeQueryResponse response = activeState.Query(tradeid, alitradeid);
            double aliTotalFee = 0.00;
            if (!response.result)
            {
                result["msg"] = response.errmsg;
                return result;
            }
            // If TotalAmount does not parse, TryParse leaves 0. For example "12.50" yields 12.5,
            // but an unparseable amount still reaches alltotal 0 with result true.
            double.TryParse(response.TotalAmount, out aliTotalFee);
            // A closed trade is rejected even though the query itself succeeded, and alltotal is
            // not set in that case.
            if (response.TradeStatus == "TRADE_CLOSED")
            {
                result["msg"] = "该笔订单已关闭，无法使用支付宝继续退款！";
                result["result"] = false;
                return result;
            }
            result["alltotal"] = aliTotalFee;
            result["result"] = true;
            return result;
        }

        /// <summary>
        /// 查询是否已经使用支付宝进行支付
        /// </summary>
        /// <param name="oldvchcode">单据代码</param>
        /// <param name="vchType">单据类型</param>
        [WebMethod, NeedSyncProxy]
        public IHashObject CheckAlipay(string oldvchcode, int vchType)
        {
            IHashObject result = new HashObject();
            result["result"] = false;
            using (DbHelper db = LanmeLor.GraspDbHelper.DbHelper)
            {
                // SaleBill is looked up as SaleDly and every other type as BuyDly, so the passed
                // vchType is never used directly in the query.
                int aliVchType = vchType == (int)VchType.SaleBill ? (int)VchType.SaleDly : (int)VchType.BuyDly;
                string strSql = "SELECT tradeid,AliTradeId FROM dbo.AliPayInfo WHERE Vchcode = @vchcode AND VchType = @vchtype AND IsCancle = 0";
                // A null code is bound as an empty string, which matches no real voucher code.
                db.AddParameter("@vchcode", oldvchcode ?? string.Empty);
                db.AddParameter("@vchtype", aliVchType.ToString());

                DataTable dt = db.ExecuteSQL(strSql);
                if (dt.Rows.Count == 0)
                {
                    result["msg"] = "该订单未使用支付宝付款，无法使用支付宝退款！";
                    return result;
                }
                // Only the first matching row is used when several non-cancelled rows exist.
                DataRow dr = dt.Rows[0];
                string outtradeno = dr["tradeid"].ToString();
                string alitradeid = dr["alitradeid"].ToString();
                // The row passes when at least one of the two ids is present, because either can
                // drive the Alipay query; it fails only when both are empty.
                if (string.IsNullOrEmpty(outtradeno) && string.IsNullOrEmpty(alitradeid))
                {
                    result["msg"] = "缺少支付宝订单查询必要参数，无法退款！";
                    return result;
                }

                result["tradeid"] = outtradeno;
                result["alitradeid"] = alitradeid;
                result["result"] = true;
                return result;
            }
        }

        /// <summary>
        /// 进行退款调用
        /// </summary>
        [WebMethod, NeedSyncProxy]
        public IHashObject RefundPay(IHashObject data)
        {
            // Expects the tradeid and alitradeid pair returned by CheckAlipay, plus the refund
            // amount as a string that is passed to Alipay unchanged.
            string outtradeno = data.GetValue<string>("tradeid");
            string alitradeid = data.GetValue<string>("alitradeid");
            string total = data.GetValue<string>("total");
            string oldvchcode = data.GetValue<string>("vchcode");
            string pos_guid = data.GetValue<string>("guid", string.Empty);
            int vchType = data.GetValue<int>("vchtype");
            string database = DorneLix.UserInfo.Database;
             // The refund number is HH-TK, then at most the first 10 characters of the current
             // database name, then GenerateOutTradeNo. For example, database ShopDataMain01 gives
             // the prefix HH-TKShopDataMa.
             string cashTradeid = string.Format("{0}{1}{2}{3}",
                "HH-",
                 "TK",
                 database.Length > 10 ? database.Substring(0, 10) : database,
                 WxPay.Libs.WxPayApi.GenerateOutTradeNo());
            var aliMicroPay = new AlipayBase.AliMicroPay();

            // A refund row is written only when the refund succeeds, but the new refund number is
            // returned to the caller either way.
            AlipayTradeRefundResponse response = aliMicroPay.Refund(alitradeid, outtradeno, total, cashTradeid);
            if (response.result)
            {                //记录支付宝退款信息
                string refundTradeNo = response.TradeNo;
                using (DbHelper db = LanmeLor.GraspDbHelper.DbHelper)
                {
                    db.AddParameter("@vchcode", oldvchcode ?? string.Empty);
                    db.AddParameter("@vchtype", vchType.ToString());
                    db.AddParameter("@refundtradeid", cashTradeid);
                    db.AddParameter("@alirefundtradeid", refundTradeNo ?? string.Empty);
                    // PayDate holds only the current date, formatted by the server culture's short
                    // date pattern.
                    db.AddParameter("@paydate", DateTime.Now.ToShortDateString());
                    db.AddParameter("@uniqueid", pos_guid ?? string.Empty);
                    int result = db.ExecuteNonQuerySQL("INSERT INTO dbo.AliPayInfo ( Vchcode, VchType, RefundTradeId,AliRefundTradeId,PayDate,NDX_uniqueID) VALUES  ( @vchcode, @vchtype, @refundtradeid, @alirefundtradeid, @paydate, @uniqueid)");
                    // A failed insert is only logged; the refund has already happened, so the
                    // reported result stays as Alipay returned it.
                    if (result != 1)
                    {
                        WxPay.Libs.PayLog.WriteLog(0, "插入支付宝退款信息表失败", string.Format("Vchcode:{0},VchType:{1},RefundTradeId:{2},AliRefundTradeId:{3}", oldvchcode, vchType, cashTradeid,
                            refundTradeNo));
                    }
                }
            }
            IHashObject res = new HashObject();
            res["result"] = response.result;
            res["errmsg"] = response.errmsg;
            res["outtradeno"] = cashTradeid;
            return res;
        }

        /// <summary>
        /// 调用支付宝支付
        /// </summary>
        [WebMethod, NeedSyncProxy]
        public IHashObject MicroPay(IHashObject data)
        {
            string body = data.GetValue<string>("body");
            double totalFee = data.GetValue<double>("totalfee");
            string authCode = data.GetValue<string>("authcode");
            string vchcode = data.GetValue<string>("vchcode");
            object goods = data.GetValue<object>("goods");
            int vchType = data.GetValue<int>("vchtype");
            string pos_guid = data.GetValue<string>("guid", string.Empty);
            // A missing POS guid is replaced with a new one, so payment rows always get a
            // non-empty NDX_uniqueID.
            if (string.IsNullOrEmpty(pos_guid))
            {
                Guid newGuid = Guid.NewGuid();
                pos_guid = newGuid.ToString();
            }

            var database = DorneLix.UserInfo.Database;
            // Uses the same numbering scheme as RefundPay but with ZF in place of TK, so payment
            // and refund numbers differ only in that part of the prefix.
            string outTradeNo = string.Format("{0}{1}{2}{3}",
                "HH-",
                "ZF",
                database.Length > 10 ? database.Substring(0, 10) : database,
                WxPay.Libs.WxPayApi.GenerateOutTradeNo());
            var aliMicroPay = new AlipayBase.AliMicroPay();

            AlipayTradePayResponse response = aliMicroPay.MicroPay(body, totalFee, authCode, outTradeNo, goods);
            if (response.result)
            {
                //记录支付宝支付信息
                string aliTradeId = response.TradeNo;
                using (DbHelper db = LanmeLor.GraspDbHelper.DbHelper)
                {
                    db.AddParameter("@vchcode", vchcode ?? string.Empty);
                    db.AddParameter("@vchtype", vchType.ToString());
                    db.AddParameter("@alitradeid", aliTradeId ?? string.Empty);
                    db.AddParameter("@tradeid", outTradeNo);
                    db.AddParameter("@paydate", DateTime.Now.ToShortDateString());
                    db.AddParameter("@uniqueid", pos_guid);
                    int result = db.ExecuteNonQuerySQL("INSERT INTO dbo.AliPayInfo ( Vchcode, VchType, AliTradeId,TradeId ,PayDate,NDX_uniqueID) VALUES  ( @vchcode, @vchtype, @alitradeid, @tradeid, @paydate, @uniqueid )");
                    // An insert failure is logged without changing result, so the caller still
                    // sees a successful payment even though no AliPayInfo row exists for it.
                    if (result != 1)
                    {
                        WxPay.Libs.PayLog.WriteLog(1, "插入支付宝支付信息表失败", string.Format("Vchcode:{0},VchType:{1},WxTradeId:{2},TradeId:{3}", vchcode, vchType, aliTradeId, outTradeNo));
                    }
                }
            }
            else
            {
                // On a failed payment only the raw response body is logged, and nothing is stored.
                WxPay.Libs.PayLog.WriteLog(1, "条码支付", "条码支付调用异常, 原因 : " + response.Body);
            }
            // outtradeno is returned even on failure, so the caller can still refer to the
            // attempted trade.
            IHashObject res = new HashObject();
            res["result"] = response.result;
            res["errmsg"] = response.errmsg;
            res["outtradeno"] = outTradeNo;

            return res;
        }

    }
}
