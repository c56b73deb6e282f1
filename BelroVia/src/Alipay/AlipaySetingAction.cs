/*
 * Lets the user turn on Alipay payment, enter the application ID and partner ID, pick an RSA key
 * type and have the service generate a key. Initialize fills the form from ServerContext.
 * DoCreatKey asks the service for a new public key and shows it. DoOK checks the fields, asks the
 * service whether the enabled flag may be saved, and then stores the settings.
 */
using System;
using System.Windows.Controls;
using Carpa.Windows;
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using Carpa.Windows.Gaml;
using AllaLia.Alipay.Proxy;
using Carpa.Windows.Controls.Primitives;
using Carpa.Collections;
namespace BelroVia.Alipay
{
    public class AlipaySetingAction : PageAction<AlipaySetingForm, AlipaySetingServiceProxy>
    {
        #region "方法"
        public override void Initialize()
        {
            base.Initialize();
            //判断支付宝启用状态
            Form.AliPay.IsEnabled = !Convert.ToBoolean(ServerContext["alipay"]);           
            Form.RsaType.SelectedIndex = Convert.ToInt32(ServerContext["rsatype"]);
        }
        #endregion

        #region "处理webControl相应事件"

        internal void DoOK(object sender, EventArgs e)
        {
            string appid = Form.APPID.Text.Trim();
            string pid = Form.PID.Text.Trim();
                        
            // The IDs and the generated key are required only when enabling, so saving with Alipay
            // off skips these checks.
            if (Form.AliPay.IsChecked)
            {
                UIUtils.CheckError(string.IsNullOrEmpty(appid), "请输入应用ID！");
                UIUtils.CheckError(string.IsNullOrEmpty(pid), "请输入合作者身份ID！");
                UIUtils.CheckError(string.IsNullOrEmpty(Form.AppPublicKey.Text.Trim()),"请点击生成证书按钮，并将证书复制到支付宝公匙！");
            }

            // The service judges the 1/0 flag, and the message is shown when an enabled setup is
            // being switched off.
            UIUtils.CheckError(Service.CheckAlipaySave(Form.AliPay.IsChecked ? 1:0),"支付宝支付启用后，不允许取消！");

            IHashObject iho = new HashObject();
            iho["appid"] = appid;
            iho["pid"] = pid ;
            iho["alipay"] = Form.AliPay.IsChecked ? 1:0;
            iho["rsatype"] = Form.RsaType.SelectedIndex;
            Service.SaveAlipayConfig(iho);
            Form.DoOk();
        }

        internal void DoCreatKey(object sender, EventArgs e)
        {
            int i= Form.RsaType.SelectedIndex;
            // The selected RSA type index decides which key the service generates.
            IHashObject iho=Service.CreatKey(i);
            Form.AppPublicKey.Text = iho.GetValue("apppublickey", string.Empty); 
            UIUtils.CheckAlert(!string.IsNullOrEmpty(Form.AppPublicKey.Text),"支付宝证书已更新，请及时更新支付宝公匙！");
        }
        #endregion
        #region "构造方法"
        public AlipaySetingAction(AlipaySetingForm form)
            : base(form)
        {
        }
        public AlipaySetingAction()
        {
        }
        
        #endregion

        protected override AlipaySetingForm CreateForm()
        {
            return GamlReader.LoadForm<AlipaySetingForm>("Alipay/AlipaySeting.gaml");
        }
    }
}
