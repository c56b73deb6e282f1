/*
 * Takes a WeChat micro-payment or a refund for a voucher through a service proxy, using the page
 * parameter "type" to choose between the two. Initialize shows the barcode and product detail
 * fields for payment, or the order total and refund amount for refunds. Both the OK button and
 * Enter in the auth code field call Pay. Pay validates the amount, sends the request, sets Success
 * and then closes through Form.DoOk. After the page closes, callers read Success and out_trade_no.
 */
using System;
using Carpa.Collections;
using AllaLia.Wx.Proxy;
using Carpa.Windows.Controls;
using Carpa.Windows.Common;
using Carpa.Windows.Gaml;
using ValtaRia;
using AllaLia.Proxy;

namespace BelroVia.Wx
{
    public class WxMicroPayAction :PageAction<WxMicroPayForm, WxMicroPayServiceProxy>
    {
        /// <summary>
        /// Set by Pay: true only when the service reports a successful result.
        /// </summary>
        public bool Success = false;
        public bool IsPay
        {
            get
            { 
                // Any other value, including a missing key, puts the page in refund mode.
                return this.PageParams.GetValue<string>("type", string.Empty)== "PAY";
            }
        }

        public string vchcode
        {
            get
            {
                return  this.PageParams.GetValue<string>("vchcode", string.Empty);
            }
        }

        public string guid
        {
            get
            {
                return this.PageParams.GetValue<string>("guid", string.Empty);
            }
        }

        public int vchtype
        {
            get
            {
                return this.PageParams.GetHashObject<int>("vchtype", 0);
            }
        }

        public double total
        {
            get
            {
                return this.PageParams.GetHashObject<double>("total", 0);
            }
        }

        public double refundtotal
        {
            get
            {
                return this.PageParams.GetHashObject<double>("refundtotal", 0);
            }
        }

        #region Initialize
        public override void Initialize()
        {
            base.Initialize();
            this.out_trade_no = string.Empty;
            // F2 gives two decimals, for example 12.5 is shown as "12.50".
            this.Form.Total.Text = this.total.ToString("F2");
            this.Form.RefundTotal.Text = this.refundtotal.ToString("F2");
            this.wxmchid = this.PageParams.GetValue<string>("wxmchid", string.Empty);
            if (this.IsPay)
            {
                this.Form.AllTotal.IsVisible = false;
                this.Form.RefundTotal.IsVisible = false;
                this.Form.Total.Label = "金额";
                this.Form.AuthCode.IsVisible = true;
                this.Form.AuthCode.EnterPress += new EventHandler<EnterPressEventArgs>(this.DoAuthCodeEnterPress);
                this.Form.Body.IsVisible = true;
            }
            else
            {
                this.Form.AllTotal.IsVisible = true;
                this.Form.AllTotal.IsEnabled = false;
                this.Form.RefundTotal.IsVisible = true;
                this.Form.RefundTotal.IsEnabled = false;
                this.Form.Total.Label = "退款金额";
                this.Form.AuthCode.IsVisible = false;
                this.Form.Body.IsVisible = false;
                // The trade ids are read only in refund mode and remain empty for payments.
                this.tradeid = this.PageParams.GetValue<string>("tradeid", string.Empty);
                this.wxtradeid = this.PageParams.GetValue<string>("wxtradeid", string.Empty);
            }
        }

        private void DoAuthCodeEnterPress(object sender, EnterPressEventArgs e)
        {
            this.Pay();
        }
        #endregion
        #region Mothed
        internal void DoOK(object sender, EventArgs e)
        {
            this.Pay();
        }

        private void Pay()
        {
            // Amounts must fall in the range above 0 and up to 10000000. The check reads the page
            // parameter, not the edited text box.
            UIUtils.CheckError(this.total <= 0, "金额不能小于等于0！");
            UIUtils.CheckError(this.total > 10000000, "支付金额超过最大限制,最大支付金额为10000000！");
            if (this.IsPay)
            {
                string body = this.Form.Body.Text;
                UIUtils.CheckError(string.IsNullOrEmpty(body), "商品详情不能为空！");
                string authcode = this.Form.AuthCode.Text;
                UIUtils.CheckError(string.IsNullOrEmpty(authcode), "授权码不能为空！");
                // CheckAuthCode returns true for an unacceptable code, so the error fires on true.
                UIUtils.CheckError(this.CheckAuthCode(authcode), "请扫描微信支付授权码！（以10/11/12/13/14/15为前缀的18位数字）");
                // Converts to the smallest currency unit, for example 12.34 becomes 1234, and
                // stays a double here.
                double totalfee = this.total * 100;
                IHashObject pdata = new HashObject();
                pdata["totalfee"] = totalfee;
                pdata["body"] = body;
                pdata["authcode"] = authcode;
                pdata["vchtype"] = vchtype;
                pdata["vchcode"] = vchcode;
                pdata["guid"] = guid;
                pdata["wxmchid"] = wxmchid;
                var result = this.Service.MicroPay(pdata);
                if (!result.GetValue<bool>("result"))
                {
                    this.Success = false;
                    var errmsg = result.GetValue<string>("errmsg");
                    UIUtils.CheckError(true, errmsg);

                }
                else
                {
                    this.out_trade_no = result.GetValue<string>("outtradeno", string.Empty);
                    this.Success = true;
                }
            }
            else
            {
                //校验总金额
                var alltotal = this.Form.AllTotal.Decimal == null ? 0 : System.Convert.ToDouble(this.Form.AllTotal.Decimal);
                // A refund larger than the order total is flagged, for example a refund of 50
                // against an order total of 40.
                UIUtils.CheckAlert(this.total > alltotal, "退款金额不能大于总订单金额,如单据已过账请手动退款！");

                var pdata = new HashObject();
                pdata["tradeid"] = this.tradeid;
                pdata["wxtradeid"] = this.wxtradeid;
                // Convert.ToInt32 rounds to the nearest integer, so 12.34 becomes 1234.
                pdata["total"] =System.Convert.ToInt32(this.total *100); //退款金额
                pdata["alltotal"] = System.Convert.ToInt32(alltotal *100);
                pdata["vchtype"] = this.vchtype;
                pdata["vchcode"] = this.vchcode;
                pdata["guid"] = this.guid;
                pdata["wxmchid"] = this.wxmchid;
                var result = this.Service.RefundPay(pdata);
                if (!result.GetValue<bool>("result"))
                {
                    this.Success = false;
                    string  errmsg = result.GetValue<string>("errmsg", string.Empty);
                    UIUtils.CheckAlert(true,errmsg);
                }
                else
                {
                    this.Success = true;
                }
            }
            // Reached after both branches, including the failure paths, so the form closes with
            // Success telling the caller the outcome.
            this.Form.DoOk();
        }

        /// <summary>
        /// Accepts only an 18-character code that starts with 10 through 15 and returns false in
        /// that case. For example, an 18-character code starting with "13" is accepted, while a
        /// 17-character code or one starting with "16" returns true and is rejected. Only the
        /// length and the first two characters are checked.
        /// </summary>
        private bool CheckAuthCode(string AuthCode)
        {
            if (AuthCode.Length == 18)
            {
                string kx = AuthCode.Substring(0, 2);
                if (kx == "10" || kx == "11" || kx == "12" || kx == "13" || kx == "14" || kx == "15")
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Dispatcher.BeginInvoke defers the focus call until the current loading work has
        /// finished. Payment mode focuses the auth code box, refund mode focuses the Suer field.
        /// </summary>
        internal void DoFormLoaded(object sender, EventArgs e)
        {
            if (this.IsPay)
            {               
                //@1.扫码认证
                this.Form.Dispatcher.BeginInvoke(() =>
                {
                    this.Form.AuthCode.Focus(true);
                });
        
            }
            else
            {
                //@1.销售员
                this.Form.Dispatcher.BeginInvoke(() =>
                {
                    this.Form.Suer.Focus(true);
                });
            }
        }
        #endregion

        public string tradeid = string.Empty;
        public string wxtradeid = string.Empty;
        public string wxmchid = string.Empty;
        /// <summary>
        /// Empty until a successful payment fills it from the service reply's outtradeno value.
        /// </summary>
        public string out_trade_no = string.Empty;

        #region constractor methods
        public WxMicroPayAction(WxMicroPayForm form)
            : base(form)
        {

        }

        public WxMicroPayAction()
        {

        }
        #endregion

        #region override methods
        /// <summary>
        /// Builds the form from its layout file when no form is passed to the constructor.
        /// </summary>
        protected override WxMicroPayForm CreateForm()
        {
            return GamlReader.LoadForm<WxMicroPayForm>("Wx/WxMicroPay.gaml");
        }
        #endregion
    }
}
