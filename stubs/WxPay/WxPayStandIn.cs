// Stand-in for the WeChat Pay API (service-provider mode) on this machine, for tests: it checks each
// request's signature and answers barcode pay, order query, reverse, refund and bill download from the orders it
// was sent. A buyer's payment code is unpaid (NOTENOUGH) unless the test's own call Pays() it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace AllaLia.WxPay.Libs
{
    public sealed class WxPayStandIn : IDisposable
    {
        private class Order
        {
            public string OutTradeNo, TransactionId, SubMchId, State, Day;
            public int TotalFee, Refunded;
            public readonly HashSet<string> Refunds = new HashSet<string>();
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly string key;
        private readonly HashSet<string> paidCodes = new HashSet<string>();
        private readonly Dictionary<string, Order> orders = new Dictionary<string, Order>();

        /// <param name="prefix">the API base URL, e.g. http://127.0.0.1:8098/</param>
        public WxPayStandIn(string prefix, string key)
        {
            this.key = key;
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        /// <summary>The buyer with this payment code pays.</summary>
        public void Pays(string authCode)
        {
            lock (orders) paidCodes.Add(authCode);
        }

        private void OnContext(IAsyncResult ar)
        {
            HttpListenerContext context;
            try { context = listener.EndGetContext(ar); } catch { return; }
            listener.BeginGetContext(OnContext, null);
            var request = new WxPayData();
            string reply;
            try
            {
                request.FromXml(new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd());
                lock (orders) reply = Answer(context.Request.Url.AbsolutePath.Trim('/'), request);
            }
            catch (System.Xml.XmlException)
            {
                reply = Fail("XML_FORMAT_ERROR").ToXml();
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "text/plain;charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static WxPayData Fail(string message)
        {
            var data = new WxPayData();
            data.SetValue("return_code", "FAIL");
            data.SetValue("return_msg", message);
            return data;
        }

        private WxPayData Success(WxPayData request, string errCode, string errDes)
        {
            var data = new WxPayData();
            data.SetValue("return_code", "SUCCESS");
            data.SetValue("return_msg", "OK");
            foreach (string name in new[] { "appid", "mch_id", "sub_mch_id" }) data.SetValue(name, request.GetValue(name));
            data.SetValue("nonce_str", Guid.NewGuid().ToString("N"));
            data.SetValue("result_code", errCode == null ? "SUCCESS" : "FAIL");
            if (errCode != null) { data.SetValue("err_code", errCode); data.SetValue("err_code_des", errDes); }
            return data;
        }

        private string Signed(WxPayData data)
        {
            data.SetValue("sign", data.MakeSign(key));
            return data.ToXml();
        }

        private string Answer(string path, WxPayData request)
        {
            string sign = request.IsSet("sign") ? request.GetValue("sign").ToString() : string.Empty;
            if (sign != request.MakeSign(key)) return Fail("签名错误").ToXml();
            string outTradeNo = Convert.ToString(request.GetValue("out_trade_no"));
            Order order;
            if (!orders.TryGetValue(outTradeNo ?? string.Empty, out order))
                order = orders.Values.FirstOrDefault(o => o.TransactionId == Convert.ToString(request.GetValue("transaction_id")));
            WxPayData reply;
            switch (path)
            {
                case "pay/micropay":
                    if (order != null) return Signed(Success(request, "OUT_TRADE_NO_USED", "商户订单号重复"));
                    order = new Order
                    {
                        OutTradeNo = outTradeNo, SubMchId = Convert.ToString(request.GetValue("sub_mch_id")), Day = DateTime.Now.ToString("yyyyMMdd"),
                        TotalFee = int.Parse(request.GetValue("total_fee").ToString(), CultureInfo.InvariantCulture),
                        TransactionId = "42" + DateTime.Now.ToString("yyyyMMdd") + (orders.Count + 1).ToString("D18")
                    };
                    orders[outTradeNo] = order;
                    // A payment code not passed to Pays fails at once with NOTENOUGH; this stub
                    // never answers USERPAYING, which the real micropay gives while the buyer
                    // still has to enter a password.
                    if (!paidCodes.Contains(Convert.ToString(request.GetValue("auth_code"))))
                    {
                        order.State = "PAYERROR";
                        return Signed(Success(request, "NOTENOUGH", "余额不足"));
                    }
                    order.State = "SUCCESS";
                    reply = Success(request, null, null);
                    reply.SetValue("out_trade_no", outTradeNo);
                    reply.SetValue("transaction_id", order.TransactionId);
                    reply.SetValue("total_fee", order.TotalFee);
                    return Signed(reply);
                case "pay/orderquery":
                    if (order == null) return Signed(Success(request, "ORDERNOTEXIST", "此交易订单号不存在"));
                    reply = Success(request, null, null);
                    reply.SetValue("out_trade_no", outTradeNo);
                    reply.SetValue("trade_state", order.State);
                    if (order.State == "SUCCESS") reply.SetValue("transaction_id", order.TransactionId);
                    reply.SetValue("total_fee", order.TotalFee);
                    return Signed(reply);
                // Reverse and refund are served here over plain HTTP with no client-certificate
                // check, while the real secapi endpoints require the merchant's certificate.
                case "secapi/pay/reverse":
                    reply = order == null ? Success(request, "ORDERNOTEXIST", "订单不存在") : Success(request, null, null);
                    // recall is always N in this stub; the real reverse can answer Y to ask the
                    // caller to call reverse again.
                    reply.SetValue("recall", "N");
                    if (order != null) order.State = order.State == "SUCCESS" ? "REFUND" : "REVOKED";
                    return Signed(reply);
                case "secapi/pay/refund":
                    if (order == null) return Signed(Success(request, "ORDERNOTEXIST", "订单不存在"));
                    int fee = int.Parse(Convert.ToString(request.GetValue("refund_fee")), CultureInfo.InvariantCulture);
                    string refundNo = Convert.ToString(request.GetValue("out_refund_no"));
                    if (!order.Refunds.Contains(refundNo))
                    {
                        if (order.State != "SUCCESS" && order.State != "REFUND") return Signed(Success(request, "TRADE_STATE_ERROR", "订单状态错误"));
                        if (Convert.ToString(request.GetValue("total_fee")) != order.TotalFee.ToString(CultureInfo.InvariantCulture))
                            return Signed(Success(request, "PARAM_ERROR", "订单金额不符"));
                        if (fee <= 0 || order.Refunded + fee > order.TotalFee) return Signed(Success(request, "INVALID_REQUEST", "退款金额超过订单可退金额"));
                        order.Refunded += fee;
                        order.Refunds.Add(refundNo);
                        order.State = "REFUND";
                    }
                    reply = Success(request, null, null);
                    reply.SetValue("out_trade_no", order.OutTradeNo);
                    reply.SetValue("transaction_id", order.TransactionId);
                    reply.SetValue("out_refund_no", refundNo);
                    reply.SetValue("refund_id", "50" + order.TransactionId.Substring(2) + order.Refunds.Count);
                    reply.SetValue("refund_fee", fee);
                    return Signed(reply);
                case "pay/refundquery":
                    if (order == null || order.Refunded == 0) return Signed(Success(request, "REFUNDNOTEXIST", "退款订单查询失败"));
                    reply = Success(request, null, null);
                    reply.SetValue("out_trade_no", order.OutTradeNo);
                    reply.SetValue("refund_fee", order.Refunded);
                    return Signed(reply);
                case "pay/downloadbill":
                    string day = Convert.ToString(request.GetValue("bill_date"));
                    string type = Convert.ToString(request.GetValue("bill_type"));
                    var lines = orders.Values.Where(o => o.Day == day && o.SubMchId == Convert.ToString(request.GetValue("sub_mch_id"))
                        && o.State != "PAYERROR" && (type != "SUCCESS" || o.State == "SUCCESS") && (type != "REFUND" || o.State == "REFUND"))
                        .Select(o => string.Join(",", "`" + day, "`" + o.SubMchId, "`" + o.TransactionId, "`" + o.OutTradeNo, "`" + o.State,
                            "`" + (o.TotalFee / 100m).ToString("0.00", CultureInfo.InvariantCulture))).ToList();
                    if (lines.Count == 0) return Fail("No Bill Exist").ToXml();
                    // The bill has six columns here and a summary with only the order count, where
                    // the real WeChat Pay bill has more columns and more summary fields, such as
                    // totals.
                    return "交易时间,特约商户号,微信订单号,商户订单号,交易状态,订单金额\r\n" + string.Join("\r\n", lines) + "\r\n总交易单数\r\n`" + lines.Count + "\r\n";
            }
            return Fail("未知接口").ToXml();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
