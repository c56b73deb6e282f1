/*
 * Handles WeChat barcode pay for bills. MicroPay charges a buyer's code and records the trade in
 * dbo.WxPayInfo. CheckWxpay reads that record back and returns tradeid, wxtradeid and wxmchid, the
 * same three values that GetWxTotalFee and GetRefundData send to WeChat Pay when they look up the
 * paid and refunded amounts. RefundPay then refunds and records a second row. The methods share no
 * fields. They are linked only through the stored trade numbers, and each reply is judged by
 * IsSuccess and described by ErrorText.
 */
using System;
using System.Data;
using AllaLia.WxPay.Libs;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;
using DorneLix;

namespace AllaLia.Wx
{
    /// <summary>
    /// WeChat barcode pay for the bill pages (the client's WxMicroPayServiceProxy): pay through
    /// WxPay.Business.MicroPay, look up and refund a bill's payment; payments are kept in dbo.WxPayInfo.
    /// Amounts travel in cents.
    /// </summary>
    public class WxMicroPayService : PageService
    {
        /// <summary>
        /// The trade's total (alltotal, yuan) as WeChat Pay reports it.
        /// </summary>
        [WebMethod, NeedSyncProxy]
        public IHashObject GetWxTotalFee(string tradeid, string wxtradeid, string wxmchid)
        {
            IHashObject result = new HashObject();
            WxPayData data = new WxPayData();
            // Both the merchant-side number and the WeChat number are sent, so either can identify
            // the trade.
            data.SetValue("out_trade_no", tradeid);
            data.SetValue("transaction_id", wxtradeid);
            WxPayData response = WxPayApi.OrderQuery(data, wxmchid, 6);
            // On failure the result holds result=false and msg but no alltotal.
            if (!IsSuccess(response))
            {
                result["result"] = false;
                result["msg"] = ErrorText(response);
                return result;
            }
            // total_fee arrives in cents and is turned into yuan; for example, 1250 gives 12.5.
            result["alltotal"] = Convert.ToDouble(response.GetValue("total_fee")) / 100;
            result["result"] = true;
            return result;
        }

        /// <summary>
        /// What has been refunded on the trade so far (refund_fee, yuan).
        /// </summary>
        [WebMethod, NeedSyncProxy]
        public IHashObject GetRefundData(string tradeid, string wxtradeid, string wxmchid)
        {
            IHashObject result = new HashObject();
            WxPayData data = new WxPayData();
            data.SetValue("out_trade_no", tradeid);
            data.SetValue("transaction_id", wxtradeid);
            WxPayData response = WxPayApi.RefundQuery(data, wxmchid, 6);
            if (IsSuccess(response))
            {
                // Cents become yuan, as in GetWxTotalFee; for example, 300 gives 3.
                result["refund_fee"] = Convert.ToDouble(response.GetValue("refund_fee")) / 100;
            }
            else if (response.IsSet("err_code") && response.GetValue("err_code").ToString() == "REFUNDNOTEXIST")
            {
                result["refund_fee"] = 0;
            }
            else
            {
                result["result"] = false;
                result["msg"] = ErrorText(response);
                return result;
            }
            result["result"] = true;
            return result;
        }

        /// <summary>
        /// The WeChat payment of a sale (for a return, of the sale it returns), as CheckAlipay.
        /// </summary>
        [WebMethod, NeedSyncProxy]
        public IHashObject CheckWxpay(string oldvchcode, int vchType)
        {
            IHashObject result = new HashObject();
            result["result"] = false;
            using (DbHelper db = LanmeLor.GraspDbHelper.DbHelper)
            {
                // A SaleBill looks up the SaleDly payment, and every other type looks up BuyDly.
                int wxVchType = vchType == (int)VchType.SaleBill ? (int)VchType.SaleDly : (int)VchType.BuyDly;
                // A null vchcode becomes an empty string, so it matches no row instead of failing
                // the parameter.
                db.AddParameter("@vchcode", oldvchcode ?? string.Empty);
                db.AddParameter("@vchtype", wxVchType.ToString());
                // Rows with IsCancle set are skipped; if several rows match, only the first is
                // used.
                DataTable dt = db.ExecuteSQL("SELECT TradeId, WxTradeId, WxMchID FROM dbo.WxPayInfo WHERE Vchcode = @vchcode AND VchType = @vchtype AND IsCancle = 0");
                if (dt.Rows.Count == 0)
                {
                    result["msg"] = "该订单未使用微信付款，无法使用微信退款！";
                    return result;
                }
                result["tradeid"] = dt.Rows[0]["TradeId"].ToString();
                result["wxtradeid"] = dt.Rows[0]["WxTradeId"].ToString();
                result["wxmchid"] = dt.Rows[0]["WxMchID"].ToString();
                result["result"] = true;
                return result;
            }
        }

        /// <summary>
        /// Refunds total (cents) of the trade's alltotal (cents) and records the refund.
        /// </summary>
        [WebMethod, NeedSyncProxy]
        public IHashObject RefundPay(IHashObject data)
        {
            string wxmchid = data.GetValue<string>("wxmchid", string.Empty);
            string database = UserInfo.Database;
            // The refund number is "HH-TK", then the first 10 characters of the database name,
            // then a generated number; for example, a database named ShopDataBase01 gives
            // "HH-TKShopDataBa" plus that number.
            string refundNo = string.Format("{0}{1}{2}{3}", "HH-", "TK", database.Length > 10 ? database.Substring(0, 10) : database, WxPayApi.GenerateOutTradeNo());
            WxPayData request = new WxPayData();
            request.SetValue("out_trade_no", data.GetValue<string>("tradeid", string.Empty));
            request.SetValue("transaction_id", data.GetValue<string>("wxtradeid", string.Empty));
            // Both amounts go out in cents; a missing value becomes 0.
            request.SetValue("total_fee", data.GetValue<int>("alltotal", 0));
            request.SetValue("refund_fee", data.GetValue<int>("total", 0));
            request.SetValue("out_refund_no", refundNo);
            WxPayData response = WxPayApi.Refund(request, wxmchid, 6);
            IHashObject res = new HashObject();
            res["result"] = IsSuccess(response);
            res["errmsg"] = IsSuccess(response) ? string.Empty : ErrorText(response);
            // The refund number is returned even when the refund fails.
            res["outtradeno"] = refundNo;
            // Only a successful refund is recorded. The row stores the refund's own numbers in
            // RefundTradeId and WxRefundTradeId, not the original trade's.
            if (IsSuccess(response))
            {
                using (DbHelper db = LanmeLor.GraspDbHelper.DbHelper)
                {
                    db.AddParameter("@vchcode", data.GetValue<string>("vchcode", string.Empty));
                    // vchtype is stored as the client sends it, without the SaleBill mapping that
                    // CheckWxpay applies.
                    db.AddParameter("@vchtype", data.GetValue<int>("vchtype", 0).ToString());
                    db.AddParameter("@refundtradeid", refundNo);
                    db.AddParameter("@wxrefundtradeid", response.IsSet("refund_id") ? response.GetValue("refund_id").ToString() : string.Empty);
                    db.AddParameter("@wxmchid", wxmchid);
                    // Only the date is kept, formatted by the server's current culture.
                    db.AddParameter("@paydate", DateTime.Now.ToShortDateString());
                    // An empty guid is stored as empty here, whereas MicroPay generates a new one.
                    db.AddParameter("@uniqueid", data.GetValue<string>("guid", string.Empty));
                    db.ExecuteNonQuerySQL("INSERT INTO dbo.WxPayInfo (Vchcode, VchType, RefundTradeId, WxRefundTradeId, WxMchID, PayDate, NDX_uniqueID) VALUES (@vchcode, @vchtype, @refundtradeid, @wxrefundtradeid, @wxmchid, @paydate, @uniqueid)");
                }
            }
            return res;
        }

        /// <summary>
        /// Barcode pay of totalfee (cents) with the buyer's authcode; a payment is recorded.
        /// </summary>
        [WebMethod, NeedSyncProxy]
        public IHashObject MicroPay(IHashObject data)
        {
            string wxmchid = data.GetValue<string>("wxmchid", string.Empty);
            string vchcode = data.GetValue<string>("vchcode", string.Empty);
            string guid = data.GetValue<string>("guid", string.Empty);
            string database = UserInfo.Database;
            // "ZF" marks payment numbers, where refunds use "TK"; the rest of the number is built
            // the same way.
            string outTradeNo = string.Format("{0}{1}{2}{3}", "HH-", "ZF", database.Length > 10 ? database.Substring(0, 10) : database, WxPayApi.GenerateOutTradeNo());
            WxPayData response = WxPay.Business.MicroPay.Run(data.GetValue<string>("body"), data.GetValue<double>("totalfee"),
                data.GetValue<string>("authcode"), outTradeNo, wxmchid);
            // Success here is judged by the result flag set by MicroPay.Run, not by IsSuccess.
            if (response.result)
            {
                using (DbHelper db = LanmeLor.GraspDbHelper.DbHelper)
                {
                    db.AddParameter("@vchcode", vchcode);
                    db.AddParameter("@vchtype", data.GetValue<int>("vchtype", 0).ToString());
                    db.AddParameter("@wxtradeid", response.IsSet("transaction_id") ? response.GetValue("transaction_id").ToString() : string.Empty);
                    db.AddParameter("@tradeid", outTradeNo);
                    db.AddParameter("@wxmchid", wxmchid);
                    db.AddParameter("@paydate", DateTime.Now.ToShortDateString());
                    // A missing guid is replaced by a fresh one, so NDX_uniqueID is never empty
                    // for payments.
                    db.AddParameter("@uniqueid", string.IsNullOrEmpty(guid) ? Guid.NewGuid().ToString() : guid);
                    db.ExecuteNonQuerySQL("INSERT INTO dbo.WxPayInfo (Vchcode, VchType, WxTradeId, TradeId, WxMchID, PayDate, NDX_uniqueID) VALUES (@vchcode, @vchtype, @wxtradeid, @tradeid, @wxmchid, @paydate, @uniqueid)");
                }
            }
            // The trade number is returned whether or not the payment succeeded.
            IHashObject res = new HashObject();
            res["result"] = response.result;
            res["errmsg"] = response.errmsg;
            res["outtradeno"] = outTradeNo;
            return res;
        }

        private static bool IsSuccess(WxPayData response)
        {
            // Both the transport code and the business code must be present and equal "SUCCESS". A
            // reply that was delivered but failed as a business result counts as failure.
            return response.IsSet("return_code") && response.GetValue("return_code").ToString() == "SUCCESS"
                && response.IsSet("result_code") && response.GetValue("result_code").ToString() == "SUCCESS";
        }

        private static string ErrorText(WxPayData response)
        {
            // The detailed error description is preferred, then return_msg; with neither, the text
            // is empty.
            string key = response.IsSet("err_code_des") ? "err_code_des" : "return_msg";
            return response.IsSet(key) ? response.GetValue(key).ToString() : string.Empty;
        }
    }
}
