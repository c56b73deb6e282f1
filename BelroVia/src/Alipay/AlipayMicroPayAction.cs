/*
 * Drives a dialog that either charges a customer with a scanned authorization code or refunds an
 * earlier trade, depending on whether the page parameter "type" is "PAY". Initialize shows the
 * controls for the chosen mode and reads the refund trade ids. Pressing Enter in AuthCode or
 * clicking the Suer button calls Pay, which checks the amount, sends a parameter map to the
 * service proxy, and sets Success (and out_trade_no for payments) before calling Form.DoOk.
 * DoFormLoaded focuses the field the user needs first.
 */
using Carpa.Windows.Controls;
using Carpa.Windows.Common;
using Carpa.Windows.Gaml;

using AllaLia.Alipay.Proxy;

using Carpa.Collections;

using System;
using System.Windows;
using System.Collections.Generic;

using ValtaRia;
using Carpa.Windows.Threading;

namespace BelroVia.Alipay
{
    public class AlipayMicroPayAction : PageAction<AlipayMicroPayForm, AlipayMicroPayServiceProxy>
    {
        /// <summary>
        /// Set from page parameters only in refund mode; in pay mode they keep their empty default.
        /// </summary>
        public string tradeid = string.Empty;
        public string alitradeid = string.Empty;
        public string out_trade_no = string.Empty;

        /// <summary>
        /// Stays false until a service call reports result true, and is set back to false on every
        /// failed call.
        /// </summary>
        public bool Success = false;

        /// <summary>
        /// Any "type" other than "PAY", including a missing one, puts the dialog in refund mode.
        /// </summary>
        public bool IsPay
        {
            get { return PageParams.GetValue<string>("type", string.Empty) == "PAY"; }
        }

        public string vchcode
        {
            get { return PageParams.GetValue<string>("vchcode", string.Empty); }
        }

        public string guid
        {
            get { return PageParams.GetValue<string>("guid", string.Empty); }
        }

        public List<AlipayGood> goods
        {
            get { return PageParams.GetValue<List<AlipayGood>>("goods"); }
        }

        /// <summary>
        /// These getters read PageParams again on every access and pass 0 as the default.
        /// </summary>
        public int vchtype
        {
            get { return FormatData.GetHashObject<int>(PageParams, "vchtype", 0); }
        }

        public double total
        {
            get { return FormatData.GetHashObject<double>(PageParams, "total", 0); }
        }

        public override void Initialize()
        {
            base.Initialize();
            // Cleared so that a reused action does not report the trade number of an earlier
            // payment.
            out_trade_no = string.Empty;
            // Shown with two decimals, so a total of 12.5 displays as 12.50.
            Form.Total.Text = total.ToString("F2");

            if (IsPay)
            {
                Form.AllTotal.IsVisible = false;
                Form.Total.Label = "金额";

                Form.AuthCode.IsVisible = true;
                Form.AuthCode.EnterPress += new EventHandler<EnterPressEventArgs>(DoAuthCodeEnterPress);
                Form.Body.IsVisible = true;
            }
            else
            {
                Form.AllTotal.IsVisible = true;
                // Visible but not editable in refund mode; Pay compares the refund amount against
                // its value.
                Form.AllTotal.IsEnabled = false;

                Form.Total.Label = "退款金额";

                Form.AuthCode.IsVisible = false;
                Form.Body.IsVisible = false;

                tradeid = PageParams.GetValue<string>("tradeid", string.Empty);
                alitradeid = PageParams.GetValue<string>("alitradeid", string.Empty);
            }
        }

        private void DoAuthCodeEnterPress(object sender, EnterPressEventArgs e)
        {
            Pay();
        }

        internal void DoOK(object sender, EventArgs e)
        {
            Pay();
        }

        private void Pay()
        {
            // Both modes accept totals above 0 up to and including 10000000.
            UIUtils.CheckError(total <= 0, "金额不能小于等于0！");
            UIUtils.CheckError(total > 10000000, "支付金额超过最大限制,最大支付金额为10000000！");

            if (IsPay)
            {
                string body = Form.Body.Text;
                UIUtils.CheckError(string.IsNullOrEmpty(body), "商品详情不能为空！");

                string authcode = Form.AuthCode.Text;
                UIUtils.CheckError(string.IsNullOrEmpty(authcode), "授权码不能为空！");

                IHashObject param = new HashObject();
                param["totalfee"] = total;
                param["body"] = body;
                param["authcode"] = authcode;
                param["vchtype"] = vchtype;
                param["vchcode"] = vchcode;
                param["goods"] = goods;
                param["guid"] = guid;

                // The reply carries "result" and, on failure, "errmsg"; if "outtradeno" is missing
                // on success, out_trade_no stays empty.
                IHashObject rm = Service.MicroPay(param);
                if (!rm.GetValue<bool>("result"))
                {
                    // Cleared before the error is reported, so the result reads as failed.
                    Success = false;

                    string msg = rm.GetValue<string>("errmsg");
                    UIUtils.CheckError(true, msg);
                }
                else
                {
                    out_trade_no = rm.GetValue<string>("outtradeno", string.Empty);
                    Success = true;
                }
            }
            else
            {
                // An empty AllTotal counts as 0, so a refund of 50 with no order amount gives 50 >
                // 0 and raises the alert.
                double all = !Form.AllTotal.Decimal.HasValue ? 0 : Convert.ToDouble(Form.AllTotal.Decimal);
                UIUtils.CheckAlert(total > all, "退款金额不能大于总订单金额,如单据已过账请手动退款！");

                IHashObject param = new HashObject();
                param["tradeid"] = tradeid;
                param["alitradeid"] = alitradeid;
                param["total"] = total;
                param["alltotal"] = all;
                param["vchtype"] = vchtype;
                param["vchcode"] = vchcode;
                param["guid"] = guid;

                IHashObject rm = Service.RefundPay(param);
                if (!rm.GetValue<bool>("result"))
                {
                    Success = false;

                    string msg = rm.GetValue<string>("errmsg", string.Empty);
                    UIUtils.CheckAlert(true, msg);
                }
                else
                {
                    Success = true;
                }
            }

            // Success and out_trade_no are already set when the form closes here.
            Form.DoOk();
        }

        internal void DoFormLoaded(object sender, EventArgs e)
        {
            if (IsPay)
            {
                // BeginInvoke queues the focus call on the dispatcher, so it runs after the Loaded
                // handling finishes instead of inside it.
                Form.Dispatcher.BeginInvoke(() =>
                {
                    Form.AuthCode.Focus(true);
                });
            }
            else
            {
                Form.Dispatcher.BeginInvoke(() =>
                {
                    Form.Suer.Focus(true);
                });
            }
        }


        public AlipayMicroPayAction(AlipayMicroPayForm form)
            : base(form)
        {

        }

        public AlipayMicroPayAction()
        {

        }

        /// <summary>
        /// Loads the form from the gaml resource path.
        /// </summary>
        protected override AlipayMicroPayForm CreateForm()
        {
            return GamlReader.LoadForm<AlipayMicroPayForm>(@"Alipay/AlipayMicroPay.gaml");
        }
    }
}
