/*
 * Fetches each named control of a report page that has a screening button and two grids into a
 * field, then wires events to ReportBasePageAction. The wiring covers Loading, Closing and Loaded,
 * the __hotkey1 hotkey, the Screening button, Grid's row events, and the Help and Close buttons.
 * Grid2 is fetched next to Grid but gets no handler here, and neither do Print and PrintReport.
 * Each subscription casts Action, so a mismatched action type fails with InvalidCastException
 * during wiring.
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
    // 树型明细总账表
    public class ReportBasePageForm: Form
    {
		// 初始化动作组件,将窗体中的动作与组件绑定
		protected override void InitializeAction()
		{
			limit = GetControl<Carpa.Windows.Controls.HiddenField>("limit");
			limittype = GetControl<Carpa.Windows.Controls.HiddenField>("limittype");
			// The hotkey lives only in this local; its one use is the Execute subscription to DoF5
			// below.
			Carpa.Windows.Controls.Hotkey hotkey = GetControl<Carpa.Windows.Controls.Hotkey>("__hotkey1");
			FormPanle = GetControl<Carpa.Windows.Controls.VBlock>("FormPanle");
			FirstLeft = GetControl<Carpa.Windows.Controls.HPanel>("FirstLeft");
			PageTitle = GetControl<PeldaRa.GraspLabel>("PageTitle");
			FirstRight = GetControl<Carpa.Windows.Controls.HPanel>("FirstRight");
			// Screening is an ImageButton. Its Click is subscribed directly, not through the
			// ButtonBase cast used for the other buttons.
			Screening = GetControl<Carpa.Windows.Controls.ImageButton>("Screening");
			SecondLeft = GetControl<Carpa.Windows.Controls.HPanel>("SecondLeft");
			SecongRight = GetControl<Carpa.Windows.Controls.HPanel>("SecongRight");
			ThirdLeft = GetControl<Carpa.Windows.Controls.HPanel>("ThirdLeft");
			ThirdRight = GetControl<Carpa.Windows.Controls.HPanel>("ThirdRight");
			GridBlock = GetControl<Carpa.Windows.Controls.HBlock>("GridBlock");
			BaseInfoTreeView = GetControl<PeldaRa.GraspBaseInfoTreeView>("BaseInfoTreeView");
			BaseInfoTreeSpacer = GetControl<Carpa.Windows.Controls.HSpacer>("BaseInfoTreeSpacer");
			Grid = GetControl<PeldaRa.GraspGrid>("Grid");
			// Grid2 is a second GraspGrid. The row-rendering and double-click handlers below go to
			// Grid only, so Grid2's rows don't reach DoRowRendering or DoRowDoubleClick through
			// this wiring.
			Grid2 = GetControl<PeldaRa.GraspGrid>("Grid2");
			BottomFirst = GetControl<Carpa.Windows.Controls.HPanel>("BottomFirst");
			BottomLeft = GetControl<Carpa.Windows.Controls.HPanel>("BottomLeft");
			BottomRightLeft = GetControl<Carpa.Windows.Controls.HPanel>("BottomRightLeft");
			Help = GetControl<PeldaRa.GraspButton>("Help");
			Print = GetControl<PeldaRa.GraspXWPrintButton>("Print");
			// PrintReport is a ReportAction control fetched like the rest; nothing in this method
			// connects it to the Print button.
			PrintReport = GetControl<Carpa.Windows.Controls.ReportAction>("PrintReport");
			Close = GetControl<PeldaRa.GraspCancelButton>("Close");
			BottomRightRight = GetControl<Carpa.Windows.Controls.HPanel>("BottomRightRight");
			// Form 加载前
			Loading += ((ReportBasePageAction)(Action)).DoFormLoading;
            // Loading, Closing and Loaded each get their own handler, and += adds to what is
            // already subscribed rather than replacing it.
            Closing += ((ReportBasePageAction)(Action)).DoFormClosing;
            Loaded += ((ReportBasePageAction)(Action)).DoLoaded;
            hotkey.Execute += ((ReportBasePageAction)(Action)).DoF5;
            this.Screening.Click += ((ReportBasePageAction)(Action)).DoScreening;
			((Carpa.Windows.Controls.DataGrid)(this.Grid)).RowRendering += ((ReportBasePageAction)(Action)).DoRowRendering;
			((Carpa.Windows.Controls.DataGrid)(this.Grid)).RowDoubleClick += ((ReportBasePageAction)(Action)).DoRowDoubleClick;
            ((Carpa.Windows.Controls.Primitives.ButtonBase)(this.Help)).Click += ((ReportBasePageAction)(Action)).DoHelp;
            ((Carpa.Windows.Controls.Primitives.ButtonBase)(this.Close)).Click += ((ReportBasePageAction)(Action)).DoClose;
           
		}

		#region 窗体控件标示
		
        /// <summary>
        /// These are filled by InitializeAction and are null before it runs; being internal, other
        /// types in the assembly can read them.
        /// </summary>
        internal Carpa.Windows.Controls.HiddenField limit;
        internal Carpa.Windows.Controls.HiddenField limittype;
        internal Carpa.Windows.Controls.VBlock FormPanle;
        internal Carpa.Windows.Controls.HPanel FirstLeft;
        internal PeldaRa.GraspLabel PageTitle;
        internal Carpa.Windows.Controls.HPanel FirstRight;
        internal Carpa.Windows.Controls.ImageButton Screening;
        internal Carpa.Windows.Controls.HPanel SecondLeft;
        internal Carpa.Windows.Controls.HPanel SecongRight;
        internal Carpa.Windows.Controls.HPanel ThirdLeft;
        internal Carpa.Windows.Controls.HPanel ThirdRight;
        internal Carpa.Windows.Controls.HBlock GridBlock;
        internal PeldaRa.GraspBaseInfoTreeView BaseInfoTreeView;
        internal Carpa.Windows.Controls.HSpacer BaseInfoTreeSpacer;
        internal PeldaRa.GraspGrid Grid;
        internal PeldaRa.GraspGrid Grid2;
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
