/*
 * A form that finds its title label, grid, print controls and OK and cancel buttons by name when
 * its action is initialized. It then sends the OK button's click to the form's
 * CheckSaveBillAction, so the OK logic lives in that action rather than in the form.
 */
using System;
using System.Windows.Controls;
using Carpa.Windows.Controls;
using ValtaRia.Common;
using Carpa.Windows.Common;
using Carpa.Windows.Controls.Extensions;
using System.Windows;
using DorneLix.Proxy;
using PeldaRa;


namespace ValtaRia.CommonPages
{
    /// <summary>
    /// 检查是否能保存表单的Form
    /// </summary>
    public class CheckSaveBillForm : Form
    {
        internal Carpa.Windows.Controls.Label LabelTitle;
        internal XWGrid Grid;
        internal GraspXWPrintButton Print;
        internal ReportAction PrintReport;
        internal GraspButton BtnOk;
        internal Carpa.Windows.Controls.CancelButton Cancel;

        protected override void InitializeAction()
        {
            // Each lookup uses a name string that must match a control the form defines. The
            // fields are usable only after InitializeAction has run.
            LabelTitle = GetControl<Carpa.Windows.Controls.Label>("LabelTitle");
            Grid = GetControl<XWGrid>("Grid");
            Print = GetControl<GraspXWPrintButton>("Print");
            PrintReport = GetControl<ReportAction>("PrintReport");
            BtnOk = GetControl<GraspButton>("BtnOk");
            Cancel = GetControl<Carpa.Windows.Controls.CancelButton>("Cancel");
            // This cast throws InvalidCastException when the form's Action is of any other type,
            // so the handler below is never attached.
            CheckSaveBillAction action = (CheckSaveBillAction)this.Action;
            BtnOk.Click += action.DoOK;
        }
    }
}
