/*
 * Fetches every named control of a tree-grid report page into a field. It then attaches only
 * Loading, Closing, the __hotkey1 hotkey and the Help button's Click to TreeReportBasePageAction.
 * Unlike the other two report forms, nothing is wired here for Loaded, grid row events or the
 * Close button. There is no second grid control, only a SecondGridBlock HBlock with spacers around
 * it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Resources;
using Carpa.Windows.Controls;
using Carpa.Windows.Controls.DorneLix;
using ValtaRia;
using AllaLia.Proxy.CarpaServerNorm;
using DorneLix;
using PeldaRa;

namespace BelroVia.Report
{
	// 表格报表页
	public class TreeReportBasePageForm: Form
	{
		// 初始化动作组件,将窗体中的动作与组件绑定
		protected override void InitializeAction()
		{
			limit = GetControl<Carpa.Windows.Controls.HiddenField>("limit");
			limittype = GetControl<Carpa.Windows.Controls.HiddenField>("limittype");
			// The hotkey is held only in this local, and its Execute subscription to DoF5 is its
			// sole use.
			Carpa.Windows.Controls.Hotkey hotkey = GetControl<Carpa.Windows.Controls.Hotkey>("__hotkey1");
			FormPanle = GetControl<Carpa.Windows.Controls.VBlock>("FormPanle");
			FirstLeft = GetControl<Carpa.Windows.Controls.HPanel>("FirstLeft");
			PageTitle = GetControl<PeldaRa.GraspLabel>("PageTitle");
			FirstRight = GetControl<Carpa.Windows.Controls.HPanel>("FirstRight");
			SecondLeft = GetControl<Carpa.Windows.Controls.HPanel>("SecondLeft");
			SecongRight = GetControl<Carpa.Windows.Controls.HPanel>("SecongRight");
			ThirdLeft = GetControl<Carpa.Windows.Controls.HPanel>("ThirdLeft");
			ThirdRight = GetControl<Carpa.Windows.Controls.HPanel>("ThirdRight");
			// FourthLeft and FourthRight add a fourth left and right panel pair beyond the three
			// the other report forms fetch.
			FourthLeft = GetControl<Carpa.Windows.Controls.HPanel>("FourthLeft");
			FourthRight = GetControl<Carpa.Windows.Controls.HPanel>("FourthRight");
			GridBlock = GetControl<Carpa.Windows.Controls.HBlock>("GridBlock");
			// Grid is a GraspTreeGrid here rather than a GraspGrid, so code reading this field
			// gets the tree grid type.
			Grid = GetControl<PeldaRa.GraspTreeGrid>("Grid");
			SecondGridSpace = GetControl<Carpa.Windows.Controls.VSpacer>("SecondGridSpace");
			SecondGridBlock = GetControl<Carpa.Windows.Controls.HBlock>("SecondGridBlock");
			FeeVs = GetControl<Carpa.Windows.Controls.VSpacer>("FeeVs");
			BottomFirst = GetControl<Carpa.Windows.Controls.HPanel>("BottomFirst");
			BottomLeft = GetControl<Carpa.Windows.Controls.HPanel>("BottomLeft");
			BottomRightLeft = GetControl<Carpa.Windows.Controls.HPanel>("BottomRightLeft");
			Help = GetControl<PeldaRa.GraspButton>("Help");
			Print = GetControl<PeldaRa.GraspXWPrintButton>("Print");
			PrintReport = GetControl<Carpa.Windows.Controls.ReportAction>("PrintReport");
			// Close is fetched, but this method attaches no Click handler to it; Print and
			// PrintReport are likewise only fetched.
			Close = GetControl<PeldaRa.GraspCancelButton>("Close");
			BottomRightRight = GetControl<Carpa.Windows.Controls.HPanel>("BottomRightRight");
			// Form 加载前
			Loading += ((TreeReportBasePageAction)(Action)).DoFormLoading;
            // Closing is subscribed right after Loading. Both casts throw InvalidCastException
            // unless Action is a TreeReportBasePageAction.
            Closing += ((TreeReportBasePageAction)(Action)).DoFormClosing;
            hotkey.Execute += ((TreeReportBasePageAction)(Action)).DoF5;
            ((Carpa.Windows.Controls.Primitives.ButtonBase)(this.Help)).Click += ((TreeReportBasePageAction)(Action)).DoHelp;
		}

        #region 窗体控件标示

        /// <summary>
        /// These are assigned by InitializeAction and are null before it runs; being internal,
        /// other types in the assembly can reach them.
        /// </summary>
        internal Carpa.Windows.Controls.HiddenField limit;
        internal Carpa.Windows.Controls.HiddenField limittype;
        internal Carpa.Windows.Controls.VBlock FormPanle;
        internal Carpa.Windows.Controls.HPanel FirstLeft;
        internal PeldaRa.GraspLabel PageTitle;
        internal Carpa.Windows.Controls.HPanel FirstRight;
        internal Carpa.Windows.Controls.HPanel SecondLeft;
        internal Carpa.Windows.Controls.HPanel SecongRight;
        internal Carpa.Windows.Controls.HPanel ThirdLeft;
        internal Carpa.Windows.Controls.HPanel ThirdRight;
        internal Carpa.Windows.Controls.HPanel FourthLeft;
        internal Carpa.Windows.Controls.HPanel FourthRight;
        internal Carpa.Windows.Controls.HBlock GridBlock;
        internal PeldaRa.GraspTreeGrid Grid;
        internal Carpa.Windows.Controls.VSpacer SecondGridSpace;
        internal Carpa.Windows.Controls.HBlock SecondGridBlock;
        internal Carpa.Windows.Controls.VSpacer FeeVs;
        internal Carpa.Windows.Controls.HPanel BottomFirst;
        internal Carpa.Windows.Controls.HPanel BottomLeft;
        internal Carpa.Windows.Controls.HPanel BottomRightLeft;
        internal PeldaRa.GraspButton Help;
        internal PeldaRa.GraspXWPrintButton Print;
        internal Carpa.Windows.Controls.ReportAction PrintReport;
        internal PeldaRa.GraspCancelButton Close;
        internal Carpa.Windows.Controls.HPanel BottomRightRight;
        #endregion

	}
}
