// Stand-in for the Alipay SDK's trade requests and responses (Aop.Api.Request / Aop.Api.Response) that
// 007's AliMicroPay uses: barcode pay, query, cancel and refund.
using Aop.Api.Response;

namespace Aop.Api.Request
{
    public class AlipayTradePayRequest : AopTradeRequest<AlipayTradePayResponse>
    {
        public override string GetApiName() { return "alipay.trade.pay"; }
    }

    public class AlipayTradeQueryRequest : AopTradeRequest<AlipayTradeQueryResponse>
    {
        public override string GetApiName() { return "alipay.trade.query"; }
    }

    public class AlipayTradeCancelRequest : AopTradeRequest<AlipayTradeCancelResponse>
    {
        public override string GetApiName() { return "alipay.trade.cancel"; }
    }

    public class AlipayTradeRefundRequest : AopTradeRequest<AlipayTradeRefundResponse>
    {
        public override string GetApiName() { return "alipay.trade.refund"; }
    }
}

namespace Aop.Api.Response
{
    /// <summary>
    /// These responses hold only a few of the real SDK's fields. The real pay response also carries
    /// the buyer, the payment time and the amounts received, which this class lacks.
    /// </summary>
    public class AlipayTradePayResponse : AopResponse
    {
        public string TradeNo { get; set; }
        public string OutTradeNo { get; set; }
        public string TotalAmount { get; set; }
    }

    public class AlipayTradeQueryResponse : AopResponse
    {
        public string TradeNo { get; set; }
        public string OutTradeNo { get; set; }
        public string TradeStatus { get; set; }
        public string TotalAmount { get; set; }
        // Set by AliMicroPay: the code of the cancel that followed an unresolved query.
        public string CancleCode;
    }

    public class AlipayTradeCancelResponse : AopResponse
    {
        public string TradeNo { get; set; }
        public string OutTradeNo { get; set; }
        public string RetryFlag { get; set; }
        public string Action { get; set; }
    }

    public class AlipayTradeRefundResponse : AopResponse
    {
        public string TradeNo { get; set; }
        public string OutTradeNo { get; set; }
        public string RefundFee { get; set; }
    }
}
