namespace BelroVia.Alipay
{
    using Carpa.Windows.Controls;
    
    
    public class AlipayMicroPayForm : Carpa.Windows.Controls.Form
    {
        internal Carpa.Windows.Controls.TextLabel Total;
        
        internal PeldaRa.GraspTextEdit Body;
        
        internal PeldaRa.GraspNumberEdit AllTotal;
        
        internal PeldaRa.GraspTextEdit AuthCode;
        
        internal PeldaRa.GraspButton Suer;
        
        internal PeldaRa.GraspCancelButton Cancel;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeAction()
        {
            Total = base.GetControl<Carpa.Windows.Controls.TextLabel>("Total");
            Body = base.GetControl<PeldaRa.GraspTextEdit>("Body");
            AllTotal = base.GetControl<PeldaRa.GraspNumberEdit>("AllTotal");
            AuthCode = base.GetControl<PeldaRa.GraspTextEdit>("AuthCode");
            Suer = base.GetControl<PeldaRa.GraspButton>("Suer");
            Cancel = base.GetControl<PeldaRa.GraspCancelButton>("Cancel");
            AlipayMicroPayAction action = ((AlipayMicroPayAction)(this.Action));
            this.Loaded += new System.EventHandler(action.DoFormLoaded);
            Suer.Click += new System.EventHandler(action.DoOK);
        }
    }
}
