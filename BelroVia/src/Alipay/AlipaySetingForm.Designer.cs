namespace BelroVia.Alipay
{
    using Carpa.Windows.Controls;
    
    
    public class AlipaySetingForm : Carpa.Windows.Controls.Form
    {
        internal Carpa.Windows.Controls.CheckBox AliPay;

        internal Carpa.Windows.Controls.RadioButtonList RsaType;

        internal PeldaRa.GraspTextEdit PID;
        
        internal PeldaRa.GraspTextEdit APPID;
        
        internal Carpa.Windows.Controls.MemoEdit AppPublicKey;

        internal PeldaRa.GraspButton CreatKey;

        internal PeldaRa.GraspButton Ok;
        
        internal PeldaRa.GraspCancelButton Cancel;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeAction()
        {
            AliPay = base.GetControl<Carpa.Windows.Controls.CheckBox>("AliPay");
            RsaType = base.GetControl<Carpa.Windows.Controls.RadioButtonList>("RsaType");

            PID = base.GetControl<PeldaRa.GraspTextEdit>("PID");
            APPID = base.GetControl<PeldaRa.GraspTextEdit>("APPID");
            AppPublicKey = base.GetControl<Carpa.Windows.Controls.MemoEdit>("AppPublicKey");
            CreatKey = base.GetControl<PeldaRa.GraspButton>("CreatKey");
            
            Ok = base.GetControl<PeldaRa.GraspButton>("Ok");
            Cancel = base.GetControl<PeldaRa.GraspCancelButton>("Cancel");
            AlipaySetingAction action = ((AlipaySetingAction)(this.Action));

            ((Carpa.Windows.Controls.Primitives.ButtonBase)(CreatKey)).Click += new System.EventHandler(action.DoCreatKey);
            ((Carpa.Windows.Controls.Primitives.ButtonBase)(Ok)).Click += new System.EventHandler(action.DoOK);
        }
    }
}
