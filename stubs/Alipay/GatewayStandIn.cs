// Stand-in for the Alipay gateway (gateway.do) on this machine, for tests: it checks the request's signature
// with the application's public key and answers barcode pay, query, cancel and refund from the trades it
// was sent. A buyer's payment code is unpaid (the pay fails) unless the test's own call Pays() it.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using Aop.Api.Util;

namespace Aop.Api
{
    public sealed class AlipayGatewayStandIn : IDisposable
    {
        private class Trade
        {
            public string TradeNo, OutTradeNo, Status;
            public decimal Total, Refunded;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly JavaScriptSerializer json = new JavaScriptSerializer();
        private readonly string publicKeyPem;
        private readonly HashSet<string> paidCodes = new HashSet<string>();
        private readonly Dictionary<string, Trade> trades = new Dictionary<string, Trade>();
        private readonly HashSet<string> refundRequests = new HashSet<string>();

        /// <param name="prefix">e.g. http://127.0.0.1:8097/ (gateway.do below it)</param>
        public AlipayGatewayStandIn(string prefix, string publicKeyPem)
        {
            this.publicKeyPem = publicKeyPem;
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        /// <summary>The buyer with this payment code pays.</summary>
        public void Pays(string authCode)
        {
            lock (trades) paidCodes.Add(authCode);
        }

        private void OnContext(IAsyncResult ar)
        {
            HttpListenerContext context;
            try { context = listener.EndGetContext(ar); } catch { return; }
            listener.BeginGetContext(OnContext, null);
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            NameValueCollection form = HttpUtility.ParseQueryString(body, Encoding.UTF8);
            string method = form["method"] ?? string.Empty;
            Dictionary<string, object> reply;
            lock (trades) reply = Answer(form, method);
            // The reply's sign is always empty, unlike the real gateway, which signs each response
            // with its own key so that the SDK can verify it.
            var document = new Dictionary<string, object> { { method.Replace('.', '_') + "_response", reply }, { "sign", string.Empty } };
            byte[] bytes = Encoding.UTF8.GetBytes(json.Serialize(document));
            context.Response.ContentType = "application/json;charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static Dictionary<string, object> Result(string code, string msg, string subCode = null, string subMsg = null)
        {
            var r = new Dictionary<string, object> { { "code", code }, { "msg", msg } };
            if (subCode != null) { r["sub_code"] = subCode; r["sub_msg"] = subMsg; }
            return r;
        }

        private Dictionary<string, object> Answer(NameValueCollection form, string method)
        {
            var parameters = new Dictionary<string, string>();
            foreach (string key in form.AllKeys) parameters[key] = form[key];
            if (!AlipaySignature.RSACheckContent(AlipaySignature.GetSignContent(parameters), form["sign"], publicKeyPem, form["sign_type"]))
                return Result("40002", "Invalid Arguments", "isv.invalid-signature", "验签出错");
            var biz = json.Deserialize<Dictionary<string, object>>(form["biz_content"] ?? "{}");
            Func<string, string> arg = name => biz.ContainsKey(name) && biz[name] != null ? Convert.ToString(biz[name], CultureInfo.InvariantCulture) : string.Empty;
            Trade trade = Find(arg("out_trade_no"), arg("trade_no"));
            switch (method)
            {
                // Here a pay either succeeds or fails at once. Unlike the real gateway, it never
                // answers 10003 for a payment that is still waiting on the buyer.
                case "alipay.trade.pay":
                    if (trades.ContainsKey(arg("out_trade_no")))
                        return Result("40004", "Business Failed", "ACQ.TRADE_HAS_SUCCESS", "交易已被支付");
                    trade = new Trade { OutTradeNo = arg("out_trade_no"), TradeNo = DateTime.Now.ToString("yyyyMMdd") + (trades.Count + 1).ToString("D20"), Total = decimal.Parse(arg("total_amount"), CultureInfo.InvariantCulture) };
                    trades[trade.OutTradeNo] = trade;
                    if (!paidCodes.Contains(arg("auth_code")))
                    {
                        trade.Status = "TRADE_CLOSED";
                        return Result("40004", "Business Failed", "ACQ.PAYMENT_AUTH_CODE_INVALID", "支付失败，获取顾客账户信息失败");
                    }
                    trade.Status = "TRADE_SUCCESS";
                    return Answer(trade, Result("10000", "Success"));
                case "alipay.trade.query":
                    if (trade == null) return Result("40004", "Business Failed", "ACQ.TRADE_NOT_EXIST", "交易不存在");
                    var query = Answer(trade, Result("10000", "Success"));
                    query["trade_status"] = trade.Status;
                    return query;
                case "alipay.trade.cancel":
                    if (trade == null)
                    {
                        var missing = Result("40004", "Business Failed", "ACQ.TRADE_NOT_EXIST", "交易不存在");
                        missing["retry_flag"] = "N";
                        return missing;
                    }
                    var cancel = Answer(trade, Result("10000", "Success"));
                    cancel["retry_flag"] = "N";
                    cancel["action"] = trade.Status == "TRADE_SUCCESS" ? "refund" : "close";
                    trade.Refunded = trade.Status == "TRADE_SUCCESS" ? trade.Total : trade.Refunded;
                    trade.Status = "TRADE_CLOSED";
                    return cancel;
                case "alipay.trade.refund":
                    if (trade == null) return Result("40004", "Business Failed", "ACQ.TRADE_NOT_EXIST", "交易不存在");
                    decimal amount;
                    if (!decimal.TryParse(arg("refund_amount"), NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0)
                        return Result("40002", "Invalid Arguments", "isv.invalid-parameter", "退款金额无效");
                    if (!refundRequests.Contains(trade.OutTradeNo + "/" + arg("out_request_no")))
                    {
                        if (trade.Status != "TRADE_SUCCESS") return Result("40004", "Business Failed", "ACQ.TRADE_STATUS_ERROR", "交易状态不合法");
                        if (trade.Refunded + amount > trade.Total) return Result("40004", "Business Failed", "ACQ.REFUND_AMT_NOT_EQUAL_TOTAL", "退款金额超限");
                        trade.Refunded += amount;
                        refundRequests.Add(trade.OutTradeNo + "/" + arg("out_request_no"));
                        if (trade.Refunded == trade.Total) trade.Status = "TRADE_CLOSED";
                    }
                    var refund = Answer(trade, Result("10000", "Success"));
                    refund["refund_fee"] = trade.Refunded.ToString("0.00", CultureInfo.InvariantCulture);
                    return refund;
            }
            return Result("40004", "Business Failed", "isv.invalid-method", "不存在的方法名");
        }

        private Trade Find(string outTradeNo, string tradeNo)
        {
            Trade trade;
            if (!string.IsNullOrEmpty(outTradeNo) && trades.TryGetValue(outTradeNo, out trade)) return trade;
            foreach (Trade t in trades.Values) if (!string.IsNullOrEmpty(tradeNo) && t.TradeNo == tradeNo) return t;
            return null;
        }

        private static Dictionary<string, object> Answer(Trade trade, Dictionary<string, object> result)
        {
            result["trade_no"] = trade.TradeNo;
            result["out_trade_no"] = trade.OutTradeNo;
            result["total_amount"] = trade.Total.ToString("0.00", CultureInfo.InvariantCulture);
            return result;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
