/*
 * Runs a card-swipe (auth code) payment through WxPayApi and reports the outcome on the returned
 * WxPayData's result and errmsg fields. Run sends the order and returns at once on success. On
 * USERPAYING or SYSTEMERROR it polls Query until the trade settles, and it calls Cancel to reverse
 * the order if it is still undecided after the polls. Query reduces an order-query reply to a
 * three-way code, Cancel retries the reverse call recursively, and WxPayErro turns an err_code
 * into a user-facing message. Failures are logged through PayLog with paytype 0.
 */
using System; 
using AllaLia.WxPay.Libs;
using System.Threading;
namespace AllaLia.WxPay.Business
{
    /// <summary>
    /// 刷卡支付
    /// 再刷卡支付、扫码支付时，传入商户自定义订单号，用于确认该支付在微信后台的订单状态，如果调用超时或返回错误，请商户务必再调用订单查询接口，通过订单查询接口来获取订单状态。
    /// 如果出现下列情况，则查询接口返回“支付失败”状态：
    /// (1)订单支付失败
    /// (2)用户支付超时
    /// 而且，查询接口返回“支付失败”状态时，不会生成微信支付订单号。在此情况下，商户应该重新生成一个新的订单号，再次发起支付。
    /// 另外，交易流水号（微信支付订单号）和商户自定义订单号，微信支付后台保证不会重复。
    /// 注意：发起刷卡支付、扫码支付成功后，微信会给一个订单号，这是真正代表一笔交易是否成功的标识。
    /// </summary>
	public class MicroPay
	{
        /// <summary>
        /// Returns the gateway reply object itself with result and errmsg filled in, so callers get
        /// both the outcome and raw reply fields; wxmchid is passed through to every API call.
        /// </summary>
        public static WxPayData Run( string body, double total_fee, string auth_code,string outtradeno, string wxmchid)
        {
            WxPayData data = new WxPayData();
            data.SetValue("auth_code", auth_code);
            data.SetValue("body", body);
            // Convert.ToInt32 on a double rounds to the nearest integer, with halves going to the
            // even neighbour: 100.5 becomes 100 and 101.5 becomes 102.
            data.SetValue("total_fee", Convert.ToInt32(total_fee));
            data.SetValue("out_trade_no", outtradeno);
            WxPayData result = WxPayApi.Micropay(data,wxmchid,10);
            //是否获取到调用微信API反馈值
            if (!result.IsSet("return_code") || result.GetValue("return_code").ToString() == "FAIL")
            {
                // A missing or FAIL return_code means the call itself failed, so no business
                // fields are read; errmsg falls back to a fixed text when return_msg is absent.
                result.result = false;
                result.errmsg = result.IsSet("return_msg") ? result.GetValue("return_msg").ToString() : "扫码支付系统调用异常！";
                PayLog.WriteLog(0,"扫码支付", "扫码支付调用异常, 原因 : " + result.ToXml());
                return result;
            }
            result.CheckSign();
            //是否能正确判断业务结果
            if (result.GetValue("return_code").ToString() == "SUCCESS" && result.GetValue("result_code").ToString() == "SUCCESS")
            {
                // Both codes SUCCESS means the payment completed immediately, so no query is made.
                result.result = true;
                return result;
            }
            //超时
            if(result.GetValue("err_code").ToString() == "USERPAYING"|| result.GetValue("err_code").ToString() == "SYSTEMERROR")
            {
                // Read back from the request data, so this is the same value that was passed in as
                // outtradeno.
                string out_trade_no = data.GetValue("out_trade_no").ToString();

                //如果返回错误码为“用户支付中”或者返回错误码为系统错误，则20秒内输入密码，查询支付订单
                int count = 10;
                // The post-decrement runs the body ten times. With a 2-second sleep after each
                // pending answer, that is about 20 seconds of waiting before the order is
                // reversed.
                while (count-- > 0)
                {
                    int succCode = 0;
                    // succCode is set by Query: 1 for paid, 2 for pending or unclassified, 0 for
                    // failed or nonexistent.
                    WxPayData queryResult = Query(out_trade_no,wxmchid, out succCode);
                    if(succCode == 2)//表示支付中
                    {
                        Thread.Sleep(1000 * 2);
                        continue;
                    }else if(succCode == 1)//表示成功支付
                    {
                        // The query's transaction_id is copied onto the first reply, because that
                        // object is what the caller receives.
                        result.SetValue("transaction_id", queryResult.GetValue("transaction_id").ToString()); 
                        result.result= true;
                        return result;
                    }
                    else//表示支付失败
                    {
                        // A definite failure from Query ends polling at once, and the error text
                        // is built by WxPayErro from the original reply.
                        PayLog.WriteLog(0, "扫码支付", "扫码支付失败, 返回查询结果 : " + queryResult.ToXml());

                        //支付失败
                        result.errmsg =WxPayErro(result);
                        result.result = false;
                        return result;
                    }
                }

                //如果20秒后未确定，则关闭该笔订单
                PayLog.WriteLog(0, "扫码支付", "扫码支付失败, 撤销订单中...");
                // Reached only when all ten queries came back pending. Cancel's own retries decide
                // which message is set, and result is false either way.
                if (!Cancel(out_trade_no, wxmchid))
                {
                    PayLog.WriteLog(0, "扫码支付", "扫码支付失败, 撤销订单失败!");
                    //支付失败
                    result.errmsg = "扫码支付失败, 撤销订单失败!";
                    result.result = false;
                    return result;
                }
                else
                {
                    //支付失败
                    result.errmsg = "该笔订单未成功支付, 已撤销，请重新支付!";
                    result.result = false;
                    return result;
                }
            }else //如果返回了明确的错误码
            {

                // Any other err_code is treated as a definite business failure, so neither polling
                // nor reversal is attempted.
                PayLog.WriteLog(0,"扫码支付","扫码支付接口调用成功, 微信端业务失败, 原因 : " + result.ToXml());
                //支付失败
                result.errmsg = WxPayErro(result);
                result.result = false;
                return result;
            }
        }

        /// <summary>
        /// Queries by merchant order number and sets succCode to 1 for trade_state SUCCESS, 2 for
        /// USERPAYING and 0 for PAYERROR. A reply whose codes are not both SUCCESS, or whose
        /// trade_state is any other value, falls through: ORDERNOTEXIST gives 0 and every other
        /// case gives 2, so Run keeps polling on answers it cannot classify. The raw reply is
        /// returned in every case.
        /// </summary>
        public static WxPayData Query(string out_trade_no,string wxmchid,out int succCode)
        {
            WxPayData data = new WxPayData();
            data.SetValue("out_trade_no", out_trade_no);
             WxPayData result = WxPayApi.OrderQuery(data,wxmchid,6);

            //支付成功
            if(result.IsSet("return_code")&&result.GetValue("return_code").ToString() == "SUCCESS"&&result.IsSet("result_code")&&result.GetValue("result_code").ToString() == "SUCCESS")
            {
                if(result.GetValue("trade_state").ToString() == "SUCCESS")//支付成功
                {
                    succCode = 1;
                    return result;
                }else if(result.GetValue("trade_state").ToString() == "USERPAYING")//用户输密码中
                {
                    succCode = 2;
                    return result;
                }else if(result.GetValue("trade_state").ToString() == "PAYERROR")//支付失败
                {
                    succCode = 0;
                    return result;
                }
             
            }
            if (result.IsSet("err_code") && result.GetValue("err_code").ToString() == "ORDERNOTEXIST")
            {
                succCode = 0;
            }
            else
            {
                succCode = 2;
            }
            return result;
        }

        /// <summary>
        /// 判断返回值，传入调用microPay()的返回数据
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private static String WxPayErro(WxPayData result)
        {
            // err_code is upper-cased before matching, so a lower-case code still hits its case. A
            // missing code becomes empty and goes to default.
            string msg = string.Empty;
            string errCode = result.IsSet("err_code") ? result.GetValue("err_code").ToString().ToUpper() : string.Empty;
            string errDes = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : string.Empty;
            switch (errCode)
                {
                    case "SYSTEMERROR":
                        msg = "支付状态：支付结果未知。\n原因：系统超时。";
                        break;
                    case "PARAM_ERROR":
                        msg = "支付状态：支付确认失败。\n原因：请求参数未按指引进行填写。";
                        break;

                    case "ORDERPAID":
                        msg = "支付状态：支付确认失败。\n原因：订单号重复。";
                        break;

                    case "NOAUTH":
                        msg = "支付状态：支付确认失败。\n原因：商户没有开通被扫支付权限。";
                        break;

                    case "AUTHCODEEXPIRE":
                        msg = "支付状态：支付确认失败。\n原因：用户的条码已经过期。";
                        break;

                    case "NOTENOUGH":
                        msg = "支付状态：支付确认失败。\n原因：用户余额不足.提示用户换卡支付。";
                        break;
                    case "NOTSUPORTCARD":
                        msg = "支付状态：支付确认失败。\n原因：该卡不支持当前支付，提示用户换卡支付或绑新卡支付。";
                        break;

                    case "ORDERCLOSED":
                        msg = "支付状态：支付确认失败。\n原因：订单异常，请重新下单支付。";
                        break;

                    case "ORDERREVERSED":
                        msg = "支付状态：支付确认失败。\n原因：订单异常，当前订单状态为“订单已撤销”，请提示用户重新支付。";
                        break;
                    case "BANKERROR":
                        msg = "支付状态：支付结果未知。\n原因：银行端超时,查询当前订单状态。";
                        break;

                    case "USERPAYING":
                        msg = "支付状态：支付结果未知。\n原因：该笔交易因为业务规则要求，需要用户输入支付密码，请查询是否支付成功。";
                        break;

                    case "AUTH_CODE_ERROR":
                        msg = "支付状态：支付确认失败。\n原因：每个二维码仅限使用一次，请刷新再试。";
                        break;

                    case "AUTH_CODE_INVALID":
                        msg = "支付状态：支付确认失败。\n原因：请扫描微信支付被扫条码/二维码。";
                        break;

                    case "XML_FORMAT_ERROR":
                        msg = "支付状态：支付确认失败。\n原因：请检查XML参数格式是否正确。";
                        break;
                    case "REQUIRE_POST_METHOD":
                        msg = "支付状态：支付确认失败。\n原因：请检查请求参数是否通过post方法提交。";
                        break;
                    case "SIGNERROR":
                        msg = "支付状态：支付确认失败。\n原因：请检查签名参数和方法是否都符合签名算法要求。";
                        break;

                    case "LACK_PARAMS":
                        msg = "支付状态：支付确认失败。\n原因：请检查参数是否齐全。";
                        break;

                    case "NOT_UTF8":
                        msg = "支付状态：支付确认失败。\n原因：请使用UTF-8编码格式。";
                        break;
                    case "BUYER_MISMATCH":
                        msg = "支付状态：支付确认失败。\n原因：暂不支持同一笔订单更换支付方,请确认支付方是否相同。";
                        break;
                    case "APPID_NOT_EXIST":
                        msg = "支付状态：支付确认失败。\n原因：请检查公众号ID是否正确。";
                        break;

                    case "MCHID_NOT_EXIST":
                        msg = "支付状态：支付确认失败。\n原因：请检查商户号是否正确。";
                        break;

                    case "OUT_TRADE_NO_USED":
                        msg = "支付状态：支付确认失败。\n原因：请核实商户订单号是否重复提交。";
                        break;

                    case "APPID_MCHID_NOT_MATCH":
                        msg = "支付状态：支付确认失败。\n原因：请确认公众号ID和商户号是否匹配。";
                        break;
                    default:
                        // An unknown or empty code with an empty err_code_des gets a fixed pointer
                        // to the log. Otherwise msg stays empty here and err_code_des is used
                        // below.
                        if (string.IsNullOrEmpty(errDes))
                        {
                            msg = "支付状态：支付确认失败。\n原因：请查看日志信息。";
                        }
                        break;
                }
                // msg is empty here only when the code was unrecognised and err_code_des was
                // non-empty. For example, an unknown code with description X yields the failure
                // prefix followed by X and a full stop.
                if (string.IsNullOrEmpty(msg))
                {
                    msg = "支付状态：支付确认失败。\n原因：" + errDes + "。";
                }
            return msg;
        }

        /// <summary>
        /// 撤销订单，如果5秒之内返回结果是支付失败，商户可调用撤销接口。注意：撤销支付后整个支付流水作废，请调用查询接口查询该笔订单的情况，确认订单是真正支付失败后再作其他业务逻辑处理
        /// 提交静默支付后，微信收到商户订单，会先检测最近10分钟是否重单（只检测商户订单号码），如有重单，会返回之前的下单结果。如没有重单，微信收到商户订单，会先调用预下单接口，预下单成功，微信会立即回包告诉商户下单结果，如果预下单返回失败，微信会提交扣款，返回扣款结果。此时，如果商户发现下单失败，直接调用撤消接口（细则：1、只有刷卡支付才能撤销订单；2、10分钟以内的订单可以撤销头；3、撤销10分钟以内的订单，微信后台会判断该订单用户是否支付成功，如果用户支付失败，微信支付后台会直接关闭订单，商户提交的订单号都可以重用；如果用户支付成功，微信后台会将此单作退款处理，并以该单的商户订单号返回结果，不允许重用单号；商户需重新调用提交订单）（注意：金额较大时返回明确具体状态）和查询订单接口，查询该订单的确定状态（注意：只有查询返回ERROR，或者支付结果明确为支付失败时，才能重新生成订单号并发起支付）。
        /// </summary>
        /// <param name="out_trade_no"></param>
        /// <param name="depth"></param>
        /// <returns></returns>
        public static bool Cancel(string out_trade_no, string WxSubMchID,int depth = 0)
        {
            // depth starts at 0, so at most eleven Reverse calls are made (depth 0 through 10)
            // before giving up with false.
            if(depth > 10)
            {
                return false;
            }

            WxPayData data = new WxPayData();
            data.SetValue("out_trade_no", out_trade_no);
            WxPayData result = WxPayApi.Reverse(data,WxSubMchID,6);

            //接口调用失败
            if(result.GetValue("return_code").ToString() != "SUCCESS")
            {
                // A failed call is retried at the next depth; the assignment inside the argument
                // only changes this frame's local copy.
                return Cancel(out_trade_no,WxSubMchID,depth = depth + 1);
            }

            //如果结果为success且不需要重新调用撤销，则表示撤销成功
            if(result.GetValue("result_code").ToString() == "SUCCESS" && result.GetValue("recall").ToString() == "N")
            {
                return true;
            }
            else if(result.GetValue("recall").ToString() == "Y")
            {
                // recall Y asks for the reverse to be sent again, so it is retried whatever
                // result_code says.
                return Cancel(out_trade_no, WxSubMchID, depth = depth + 1);
            }
            // Any other combination, such as result_code FAIL with recall N, is a final failure.
            return false;
        }
   }

}
