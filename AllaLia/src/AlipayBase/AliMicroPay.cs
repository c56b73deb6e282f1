/*
 * Sends Alipay trade calls for scanning a customer's payment code, and also for query, cancel and
 * refund. Each call puts its fields into a JSON biz_content, sends it through one shared signed
 * client, and logs both the request and the reply. Each public method returns the SDK response
 * object with result and errmsg set from the response Code, so callers can read those two fields
 * instead of raw codes. Only MicroPay has follow-up logic. A pending code leads to LoopQuery,
 * which polls the trade and, if it never settles, calls PayCancel. A failure code leads straight
 * to PayCancel.
 */
using Aop.Api;
using Aop.Api.Request;
using Aop.Api.Response;
using Aop.Api.Util;
using System.Collections.Generic;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;
using DorneLix;

namespace AllaLia.AlipayBase
{
    /// <summary>
    /// AlipayTradePay 的摘要说明
    /// </summary>
    public class AliMicroPay
    {
        /// <summary>
        /// The client is built once per instance from the current HTTP request, so an instance can
        /// only be created while HttpContext.Current exists. The private key is read from a
        /// per-database folder under ~/GraspData/AlipayCert/. The gateway falls back to the
        /// production address when the app setting is absent. AliPayRsaType 0 selects RSA signing,
        /// and any other value selects RSA2.
        /// </summary>
        private IAopClient client = new DefaultAopClient(
                System.Configuration.ConfigurationManager.AppSettings["Alipay.GatewayUrl"] ?? "https://openapi.alipay.com/gateway.do", //正式环境
                SysData.AliAppID, //AliPayInput.app_id,请填写开发者自己的appid  
                System.Web.HttpContext.Current.Server.MapPath("~/GraspData/AlipayCert/") + UserInfo.Database + "/" + "app_private_key.pem",  //<pkcs8格式的应用私钥文件路径>  
                "json",
                "1.0",
                SysData.AliPayRsaType == 0 ? "RSA" : "RSA2",
                string.Empty, "utf-8");

        /// <summary>
        /// 被扫支付，付款
        /// </summary>
        /// <param name="body">交易描述</param>
        /// <param name="total_fee">总价</param>
        /// <param name="auth_code">付款码</param>
        /// <param name="outtradeno">商户订单号</param>
        /// <param name="goods_detail">商品详细列表json</param>
        /// <returns>result成功失败、errmsg返回描述</returns>
        public Aop.Api.Response.AlipayTradePayResponse MicroPay(string body, double total_fee, string auth_code, string outtradeno, object goods_detail)
        {
            // Attached to the biz_content under extend_params; the nested class serializes as an
            // object holding sys_service_provider_id.
            extend_params extend = new extend_params();
            extend.sys_service_provider_id = "YOUR_SYS_SERVICE_PROVIDER_ID";
            IHashObject parameter = new HashObject();
            parameter["out_trade_no"] = outtradeno;
            parameter["scene"] = "bar_code";
            parameter["auth_code"] = auth_code;
            parameter["total_amount"] = total_fee.ToString();
            parameter["subject"] = body;
            parameter["goods_detail"] = goods_detail;
            // timeout_express 3m gives the buyer three minutes to pay. The LoopQuery polling below
            // waits up to about 50 s of that.
            parameter["timeout_express"] = "3m";
            parameter["extend_params"] = extend;
            // Turns the hash object into the JSON string sent as biz_content. goods_detail goes in
            // as the caller passed it, so its shape is whatever the caller built.
            string biz_content = JavaScriptSerializer.CreateInstance().Serialize(parameter, JavaScriptSerializer.SerializationFormat.JSON);
            AlipayTradePayRequest request = new AlipayTradePayRequest();
            request.BizContent = biz_content;
            AllaLia.WxPay.Libs.PayLog.WriteLog(1, "支付宝Pay报文：发送", biz_content);
            Dictionary<string, string> txtParams = (Dictionary<string, string>)request.GetParameters();
            Aop.Api.Response.AlipayTradePayResponse response = client.Execute(request);
            AllaLia.WxPay.Libs.PayLog.WriteLog(1, "支付宝Pay报文：结果", string.Format("【Code】:{0},【msg】:{1}", response.Code, response.errmsg));
            if (response != null)
            {
                //1.支付结果码，10000支付成功，10003支付结果反馈处理中，40004支付失败直接返回
                //5.查询【可能会出现异常，需要备机】----【多次循环查询异常,调用撤销接口查询为何种状态】【1.完成-支付成功2.关闭-退款成功3.支付中-撤销失败】
                switch (response.Code)
                {
                    // How codes are mapped: 10000 marks the trade paid at once; 10003 means the
                    // buyer is still confirming and starts LoopQuery; 40004 is a business failure
                    // and starts PayCancel; any other code copies SubMsg into errmsg. A break
                    // inside the nested ifs below leaves this outer switch and ends the decision.
                    case "10000":
                        response.result = true;
                        break;
                    case "10003":
                        #region 若结果码为：10003 -- 调用查询接口4
                        IHashObject queryParameter = new HashObject();
                        queryParameter["out_trade_no"] = outtradeno;
                        string queryinfo = LitJson.JsonMapper.ToJson(queryParameter);
                        // Only out_trade_no is sent, so polling finds the trade by the merchant
                        // order number. This call can block for up to about 50 s of polling plus
                        // the cancel retries.
                        Aop.Api.Response.AlipayTradeQueryResponse into = LoopQuery(queryinfo);
                        if (into != null)
                        {
                            #region 查询回来状态判断
                            // LoopQuery returns as soon as one poll shows Code 10000 with
                            // TRADE_SUCCESS, TRADE_FINISHED or TRADE_CLOSED. Otherwise it returns
                            // the last poll, after trying a cancel and storing that cancel's code
                            // in CancleCode.
                            if (into.Code == "10000")//成功代码
                            {
                                #region 主要接收数据
                                //交易状态：WAIT_BUYER_PAY（交易创建，等待买家付款）、
                                //TRADE_CLOSED（未付款交易超时关闭，或支付完成后全额退款）、
                                //TRADE_SUCCESS（交易支付成功）、
                                //TRADE_FINISHED（交易结束，不可退款）
                                #endregion
                                if (into.CancleCode == "10000")//撤销成功
                                {
                                    // CancleCode 10000 means LoopQuery cancelled an unsettled
                                    // trade, so the payment is reported as failed whatever
                                    // TradeStatus says. This break leaves the outer switch.
                                    response.result = false;
                                    response.errmsg = "交易失败，用户取消交易！";
                                    break;
                                }
                                // Reached when no cancel succeeded. That is either a settled
                                // status from LoopQuery's early return, where CancleCode is not
                                // set, or a still-open status whose cancel failed, which falls to
                                // the manual-handling message.
                                if (into.TradeStatus == "TRADE_SUCCESS" || into.TradeStatus == "TRADE_FINISHED")
                                    response.result = true;
                                else if (into.TradeStatus == "TRADE_CLOSED")
                                {
                                    response.result = false;
                                    response.errmsg = "未付款交易超时关闭，或支付完成后全额退款";
                                }
                                else
                                {
                                    response.result = false;
                                    response.errmsg = "交易失败，退款失败，请手动处理！";
                                }
                            }
                            else
                            {//此处因网络不稳定易出现---接口接受失败从新调用
                                // Reached when the last of the ten polls did not return Code
                                // 10000. 404 is the code LoopQuery writes when there is no reply,
                                // and this break exits the outer switch.
                                if (into.Code == "404")
                                {
                                    response.result = false;
                                    response.errmsg = "交易失败，发生未知错误！";
                                    break;
                                }
                                // Any status not listed here leaves result and errmsg as the
                                // payment response had them.
                                switch (into.TradeStatus)
                                {
                                    case "TRADE_SUCCESS": response.result = true; break;
                                    case "TRADE_CLOSED":
                                        response.result = false;
                                        response.errmsg = "未付款交易超时关闭，或支付完成后全额退款";
                                        break;
                                    case "TRADE_FINISHED":
                                        response.result = false;
                                        response.errmsg = "交易结束，不可退款";
                                        break;
                                    case "WAIT_BUYER_PAY":
                                        // For a still-open trade, the cancel outcome picks the
                                        // message. 10000 reports a refund, 404 reports an unknown
                                        // refund failure, and any other code reports that the
                                        // buyer ran out of time to pay. The breaks here only leave
                                        // this inner switch and then reach the outer break.
                                        if (into.CancleCode == "10000")//撤销成功
                                        {
                                            response.result = false;
                                            response.errmsg = "交易失败，已退款！";
                                            break;
                                        }
                                        if (into.CancleCode == "404")
                                        {
                                            response.result = false;
                                            response.errmsg = "交易失败，退款失败，发生未知错误！";
                                            break;
                                        }
                                        response.result = false;
                                        response.errmsg = "交易失败，等待买家付款时间超时！";
                                        break;
                                }
                            }


                            #endregion
                        }
                        #endregion
                        break;
                    case "40004":
                        #region 若结果码为：40004 -- 调用撤销接口
                        IHashObject cancelparameter = new HashObject();
                        cancelparameter["out_trade_no"] = outtradeno;
                        // The failed trade is cancelled by merchant order number so that any money
                        // already taken goes back. PayCancel retries up to ten times, 5 s apart.
                        string cancelinfo = LitJson.JsonMapper.ToJson(cancelparameter);
                        //调用撤销接口去撤销该订单交易与成功退款，（原本应撤销成功后进入前，前端接收到code应做出：交易失败，已撤销）
                        Aop.Api.Response.AlipayTradeCancelResponse out_trade_no = PayCancel(cancelinfo);
                        // result is false in both branches. Only the message differs, telling the
                        // operator whether manual handling is needed.
                        if (out_trade_no.Code == "10000")
                        {
                            response.result = false;
                            response.errmsg = "交易失败，如有退款已成功退款！";
                        }
                        else
                        {
                            response.result = false;
                            response.errmsg = "交易失败，退款失败，请手动处理！";
                        }
                        #endregion
                        break;
                    default:
                        // Any code not handled above reports failure with Alipay's sub-message
                        // text.
                        response.result = false;
                        response.errmsg = response.SubMsg;
                        break;
                }
            }
            else
            {
                response.result = false;
                response.errmsg = "交易失败，发生未知错误,请稍后重试！";
            }

            return response;
        }

        /// <summary>
        /// 单笔订单查询
        /// </summary>
        /// <param name="tradeid">系统单号</param>
        /// <param name="alitradeid">支付宝单号 </param>
        /// <returns>result成功失败、errmsg返回描述</returns>
        public AlipayTradeQueryResponse Query(string tradeid, string alitradeid)
        {
            AlipayTradeQueryRequest request = new AlipayTradeQueryRequest();

            IHashObject parameter = new HashObject();
            parameter["out_trade_no"] = tradeid;
            // Both the merchant number and Alipay's own trade number go into one biz_content, so
            // the caller can identify the trade by either.
            parameter["trade_no"] = alitradeid;
            string biz_content = JavaScriptSerializer.CreateInstance().Serialize(parameter, JavaScriptSerializer.SerializationFormat.JSON);
            request.BizContent = biz_content;
            AllaLia.WxPay.Libs.PayLog.WriteLog(1, "支付宝Query报文：发送", biz_content);
            Dictionary<string, string> txtParams = (Dictionary<string, string>)request.GetParameters();
            Aop.Api.Response.AlipayTradeQueryResponse response = client.Execute(request);
            AllaLia.WxPay.Libs.PayLog.WriteLog(1, "支付宝Query报文：结果", string.Format("【Code】:{0},【msg】:{1}", response.Code, response.errmsg));
            if (response != null)
            {
                // Only the call status is mapped here. The trade's own state stays in TradeStatus
                // for the caller, and there is no waiting for a settled state as in LoopQuery.
                if (response.Code == "10000")
                {
                    response.result = true;
                }
                else
                {
                    response.result = false;
                    response.errmsg = response.SubMsg;
                }
            }
            else
            {
                response.result = false;
                response.errmsg = "查询支付宝信息失败，请稍后重试，或联系管理员！";
            }
            return response;
        }

        /// <summary>
        /// 单笔订单撤销
        /// </summary>
        /// <param name="outtradeno">系统单号</param>
        /// <returns>result成功失败、errmsg返回描述</returns>
        public AlipayTradeCancelResponse Cancel(string outtradeno)
        {
            AlipayTradeCancelRequest request = new AlipayTradeCancelRequest();
            IHashObject parameter = new HashObject();
            parameter["out_trade_no"] = outtradeno;
            string biz_content = JavaScriptSerializer.CreateInstance().Serialize(parameter, JavaScriptSerializer.SerializationFormat.JSON);
            request.BizContent = biz_content;
            AllaLia.WxPay.Libs.PayLog.WriteLog(1, "支付宝Cancel报文：发送", biz_content);
            AlipayTradeCancelResponse response=null;
            // Makes up to ten attempts, 500 ms apart. It stops on 10000 (cancelled) or on 40004
            // with RetryFlag N, where Alipay marks the cancel as not worth retrying. After ten
            // replies that do not stop the loop, the last one is mapped below, giving result false
            // with its SubMsg.
            for (int i = 1; i <= 10; i++)
            {

                response = client.Execute(request);
                AllaLia.WxPay.Libs.PayLog.WriteLog(1, "支付宝Cancel报文：结果", string.Format("【biz】:{0},【Code】:{1},【msg】:{2},第{3}次", biz_content, response.Code, response.errmsg, i));
                if (response != null)
                {
                    if ((response.Code == "40004" && response.RetryFlag == "N") || response.Code == "10000")
                        break;
                    //再调用耗时500毫秒
                    System.Threading.Thread.Sleep(500);
                }
            }
            if (response != null)
            {
                // Uses the same mapping as Query and Refund: 10000 gives result true, and anything
                // else gives false with SubMsg as errmsg.
                if (response.Code == "10000")
                {
                    response.result = true;
                }
                else
                {
                    response.result = false;
                    response.errmsg = response.SubMsg;
                }
            }
            else
            {
                response.result = false;
            }


            return response;

        }

        /// <summary>
        /// 退款
        /// </summary>
        /// <param name="alitradeid">支付宝单号</param>
        /// <param name="tradeid">会员订单单号</param>
        /// <param name="total">退款金额</param>
        /// <param name="outtradeno">商户退款单号</param>
        /// <returns>result成功失败、errmsg返回描述</returns>
        public AlipayTradeRefundResponse Refund(string alitradeid, string tradeid, string total, string outtradeno)
        {
            IHashObject parameter = new HashObject();
            parameter["out_trade_no"] = tradeid;
            parameter["trade_no"] = alitradeid;
            parameter["refund_amount"] = total;
            // out_request_no is the merchant's own number for this refund, separate from the
            // trade's out_trade_no. refund_amount is sent exactly as the caller formatted it, for
            // example "12.50".
            parameter["out_request_no"] = outtradeno;
            string biz_content = JavaScriptSerializer.CreateInstance().Serialize(parameter, JavaScriptSerializer.SerializationFormat.JSON);
            AlipayTradeRefundRequest request = new AlipayTradeRefundRequest();
            request.BizContent = biz_content;
            AllaLia.WxPay.Libs.PayLog.WriteLog(1, "支付宝Refund报文：发送", biz_content);
            Dictionary<string, string> txtParams = (Dictionary<string, string>)request.GetParameters();
            Aop.Api.Response.AlipayTradeRefundResponse response = client.Execute(request);
            AllaLia.WxPay.Libs.PayLog.WriteLog(1, "支付宝Refund报文：结果", string.Format(" 【Code】:{0},【msg】:{1}",response.Code, response.errmsg));
            if (response != null)
            {
                // A 10000 reply means Alipay accepted the refund. Any other code puts Alipay's
                // sub-message into errmsg for the caller.
                if (response.Code == "10000")
                {
                    response.result = true;
                }
                else
                {
                    response.result = false;
                    response.errmsg = response.SubMsg;
                }
            }
            else
            {
                response.result = false;
                response.errmsg = "支付宝退款失败，请稍后重试，或联系管理员！";
            }
            return response;
        }

        /// <summary>
        /// 循环查询--查询10次，支付状态停止查询
        /// </summary>
        /// <param name="biz_content">查询参数封装，只需传一个系统单号</param>
        private Aop.Api.Response.AlipayTradeQueryResponse LoopQuery(string biz_content)
        {
            AlipayTradeQueryRequest request = new AlipayTradeQueryRequest();
            // The same request object, with the same biz_content, is sent again on every poll.
            request.BizContent = biz_content;
            AllaLia.WxPay.Libs.PayLog.WriteLog(1, "支付宝LoopQuery报文：发送", biz_content);
            Aop.Api.Response.AlipayTradeQueryResponse response = null;
            int i;
            // Returns early only when Code is 10000 and TradeStatus is settled. WAIT_BUYER_PAY or
            // a code other than 10000 keeps the loop polling, and after the tenth poll the last
            // reply falls through to the cancel below.
            for (i = 1; i <= 10; i++)
            {
                // Each poll waits 5 s first, so ten polls take at least 50 s. The wait comes
                // before even the first query, because this method is reached only after a 10003
                // reply, when the buyer has not yet confirmed.
                System.Threading.Thread.Sleep(5000);//延后5秒
                response = client.Execute(request);
                AllaLia.WxPay.Libs.PayLog.WriteLog(1, "支付宝LoopQuery报文：结果", string.Format("【biz】:{0},【Code】:{1},【msg】:{2},第{3}次", biz_content, response.Code, response.errmsg, i));
                //当接受对象不为空且code=10000往下验证--为空循环查询
                if (response != null && string.Compare(response.Code, "10000", false) == 0)
                    if (response.TradeStatus == "TRADE_FINISHED" || response.TradeStatus == "TRADE_SUCCESS" || response.TradeStatus == "TRADE_CLOSED")
                        return response;
            }
            if (response == null)
            {
                response.Code = "404";
                return response;//返回查询失败代码
            }
            //当状态不为以上三种，则调用撤销接口对未支付的交易关闭
            IHashObject cancelparameter = new HashObject();
            // A trade still unsettled after polling is cancelled through PayCancel, using the
            // out_trade_no echoed in the last reply. The cancel code is stored in CancleCode for
            // MicroPay's branches, with 404 standing for no cancel reply.
            cancelparameter["out_trade_no"] = response.OutTradeNo;
            string cancelinfo = LitJson.JsonMapper.ToJson(cancelparameter);
            Aop.Api.Response.AlipayTradeCancelResponse cancel = PayCancel(cancelinfo);
            if (cancel == null)
                response.CancleCode = "404";
            else
                response.CancleCode = cancel.Code;//把错误代码给返回对象，可能用不到
            return response;//返回查询结果
        }


        /// <summary>
        /// 撤销--循环调用10次，接口返回retry：N---停止循环
        /// </summary>
        /// <param name="biz_content">输入退款参数</param>
        private Aop.Api.Response.AlipayTradeCancelResponse PayCancel(string biz_content)
        {
            AlipayTradeCancelRequest request = new AlipayTradeCancelRequest();
            request.BizContent = biz_content;
            AllaLia.WxPay.Libs.PayLog.WriteLog(1, "支付宝PayCancel报文：发送", biz_content);
            Aop.Api.Response.AlipayTradeCancelResponse response = null;
            // Uses the same stop rule as Cancel but waits 5 s between attempts, so ten attempts
            // take about 50 s. It returns the last raw reply without setting result or errmsg, and
            // MicroPay and LoopQuery interpret the code.
            for (int i = 1; i <= 10; i++)
            {
                response = client.Execute(request);
                AllaLia.WxPay.Libs.PayLog.WriteLog(1, "支付宝PayCancel报文：结果", string.Format("【biz】:{0},【Code】:{1},【msg】:{2},第{3}次", biz_content, response.Code, response.errmsg, i));
                if (response != null)
                {
                    if ((response.Code == "40004" && response.RetryFlag == "N") || response.Code == "10000")
                        break;
                    //再调用耗时5000毫秒
                    System.Threading.Thread.Sleep(5000);

                }
            }
            return response;
        }

        /// <summary>
        /// Nested only to shape the extend_params JSON object, whose single key is
        /// sys_service_provider_id.
        /// </summary>
        public class extend_params
        {
            public string sys_service_provider_id { get; set; }
        }

    }
}
