/*
 * Fetches every named control of this input page into a typed internal field, then attaches the OK
 * button's Click to DoOK on the form's InputBasePageAction. The controls come in this order: a
 * label, then thirteen selector edits, three drop-downs and a pair of date edits. After these come
 * three check boxes, then three panels, each followed by a run of bill check boxes. The handler is
 * added only after all the lookups, so by the time DoOK can fire, every field above it has been
 * assigned. Code that reads these fields sees null until InitializeAction has run.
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

namespace BelroVia.Input
{
	/// <summary>
	/// A Form subclass that holds only control references; its one behaviour is the lookup and
	/// event wiring in InitializeAction.
	/// </summary>
	public class InputBasePageForm: Form
	{
		// 初始化动作组件,将窗体中的动作与组件绑定
		protected override void InitializeAction()
		{
			// Each lookup is keyed by a string that must equal the name of the control it targets.
			// The field names repeat those strings one for one, so renaming a control means
			// changing both the string and the field.
			TitleLable = GetControl<Carpa.Windows.Controls.Label>("TitleLable");
			FirstSpace = GetControl<Carpa.Windows.Controls.VSpacer>("FirstSpace");
			BaseTypePanel = GetControl<Carpa.Windows.Controls.VPanel>("BaseTypePanel");
			// The thirteen selector edits from ZCtype to SLtype are fetched in one run. Ktype and
			// Ktype2 are two separate controls of the same type, each with its own field.
			ZCtype = GetControl<PeldaRa.GraspXWSelectorEdit>("ZCtype");
			Ptype = GetControl<PeldaRa.GraspXWSelectorEdit>("Ptype");
			Btype = GetControl<PeldaRa.GraspXWSelectorEdit>("Btype");
			Etype = GetControl<PeldaRa.GraspXWSelectorEdit>("Etype");
			Dtype = GetControl<PeldaRa.GraspXWSelectorEdit>("Dtype");
			Ktype = GetControl<PeldaRa.GraspXWSelectorEdit>("Ktype");
			Ktype2 = GetControl<PeldaRa.GraspXWSelectorEdit>("Ktype2");
			Atype = GetControl<PeldaRa.GraspXWSelectorEdit>("Atype");
			Rtype = GetControl<PeldaRa.GraspXWSelectorEdit>("Rtype");
			Vtype = GetControl<PeldaRa.GraspXWSelectorEdit>("Vtype");
			LXtype = GetControl<PeldaRa.GraspXWSelectorEdit>("LXtype");
			PPtype = GetControl<PeldaRa.GraspXWSelectorEdit>("PPtype");
			SLtype = GetControl<PeldaRa.GraspXWSelectorEdit>("SLtype");
			// Three drop-down edits follow the selectors; this method sets neither their items nor
			// their selection.
			AllocationStatus = GetControl<PeldaRa.GraspDropDownEdit>("AllocationStatus");
			GiftStatus = GetControl<PeldaRa.GraspDropDownEdit>("GiftStatus");
			IsPosting = GetControl<PeldaRa.GraspDropDownEdit>("IsPosting");
			DataPanel = GetControl<Carpa.Windows.Controls.VPanel>("DataPanel");
			// BeginDate and EndDate are separate date edits, and this method applies no range rule
			// between them.
			BeginDate = GetControl<PeldaRa.GraspDateEdit>("BeginDate");
			EndDate = GetControl<PeldaRa.GraspDateEdit>("EndDate");
			SaveData = GetControl<Carpa.Windows.Controls.CheckBox>("SaveData");
			QueryByJHDate = GetControl<Carpa.Windows.Controls.CheckBox>("QueryByJHDate");
			IsAudit = GetControl<Carpa.Windows.Controls.CheckBox>("IsAudit");
			// Three VPanels, ChoseBuyBill, ChoseSaleBill and ChoseStockBill, are each fetched just
			// before a run of check boxes: seven after the first, eight after the second and four
			// after the third.
			ChoseBuyBill = GetControl<Carpa.Windows.Controls.VPanel>("ChoseBuyBill");
			BillBuy = GetControl<Carpa.Windows.Controls.CheckBox>("BillBuy");
			BillBuySale = GetControl<Carpa.Windows.Controls.CheckBox>("BillBuySale");
			BillBuySwitch = GetControl<Carpa.Windows.Controls.CheckBox>("BillBuySwitch");
			BillBorrowBuy = GetControl<Carpa.Windows.Controls.CheckBox>("BillBorrowBuy");
			BillEntrustedBuy = GetControl<Carpa.Windows.Controls.CheckBox>("BillEntrustedBuy");
			BillJMDBuyTH = GetControl<Carpa.Windows.Controls.CheckBox>("BillJMDBuyTH");
			BillJMDBuy = GetControl<Carpa.Windows.Controls.CheckBox>("BillJMDBuy");
			ChoseSaleBill = GetControl<Carpa.Windows.Controls.VPanel>("ChoseSaleBill");
			BillSale = GetControl<Carpa.Windows.Controls.CheckBox>("BillSale");
			BillSaleSale = GetControl<Carpa.Windows.Controls.CheckBox>("BillSaleSale");
			BillSaleSwitch = GetControl<Carpa.Windows.Controls.CheckBox>("BillSaleSwitch");
			BillBorrowSale = GetControl<Carpa.Windows.Controls.CheckBox>("BillBorrowSale");
			BillEntrustedSale = GetControl<Carpa.Windows.Controls.CheckBox>("BillEntrustedSale");
			BillSuiteSale = GetControl<Carpa.Windows.Controls.CheckBox>("BillSuiteSale");
			BillJMDSale = GetControl<Carpa.Windows.Controls.CheckBox>("BillJMDSale");
			BillJMDSaleTH = GetControl<Carpa.Windows.Controls.CheckBox>("BillJMDSaleTH");
			ChoseStockBill = GetControl<Carpa.Windows.Controls.VPanel>("ChoseStockBill");
			BillStockIn = GetControl<Carpa.Windows.Controls.CheckBox>("BillStockIn");
			BillStockOut = GetControl<Carpa.Windows.Controls.CheckBox>("BillStockOut");
			BillStockAllot = GetControl<Carpa.Windows.Controls.CheckBox>("BillStockAllot");
			BillStockIniAllot = GetControl<Carpa.Windows.Controls.CheckBox>("BillStockIniAllot");
			SecondSpace = GetControl<Carpa.Windows.Controls.VSpacer>("SecondSpace");
			// The OK button is held only in this local, so the Click subscription below is the
			// form's only use of it. The cast of Action to InputBasePageAction throws
			// InvalidCastException if the form carries another action type, so the form and that
			// action class must be paired.
			PeldaRa.GraspOkButton okButton = GetControl<PeldaRa.GraspOkButton>("__graspOkButton1");
			// Form 加载前
			((Carpa.Windows.Controls.Primitives.ButtonBase)(okButton)).Click += ((InputBasePageAction)(Action)).DoOK;
		}

		#region 窗体控件标示
		
        /// <summary>
        /// These are filled by InitializeAction and are null before it runs. Being internal, they
        /// can be reached directly by other types in the same assembly.
        /// </summary>
        internal Carpa.Windows.Controls.Label TitleLable;
        internal Carpa.Windows.Controls.VSpacer FirstSpace;
        internal Carpa.Windows.Controls.VPanel BaseTypePanel;
        internal PeldaRa.GraspXWSelectorEdit ZCtype;
        internal PeldaRa.GraspXWSelectorEdit Ptype;
        internal PeldaRa.GraspXWSelectorEdit Btype;
        internal PeldaRa.GraspXWSelectorEdit Etype;
        internal PeldaRa.GraspXWSelectorEdit Dtype;
        internal PeldaRa.GraspXWSelectorEdit Ktype;
        internal PeldaRa.GraspXWSelectorEdit Ktype2;
        internal PeldaRa.GraspXWSelectorEdit Atype;
        internal PeldaRa.GraspXWSelectorEdit Rtype;
        internal PeldaRa.GraspXWSelectorEdit Vtype;
        internal PeldaRa.GraspXWSelectorEdit LXtype;
        internal PeldaRa.GraspXWSelectorEdit PPtype;
        internal PeldaRa.GraspXWSelectorEdit SLtype;
        internal PeldaRa.GraspDropDownEdit AllocationStatus;
        internal PeldaRa.GraspDropDownEdit GiftStatus;
        internal PeldaRa.GraspDropDownEdit IsPosting;
        internal Carpa.Windows.Controls.VPanel DataPanel;
        internal PeldaRa.GraspDateEdit BeginDate;
        internal PeldaRa.GraspDateEdit EndDate;
        internal Carpa.Windows.Controls.CheckBox SaveData;
        internal Carpa.Windows.Controls.CheckBox QueryByJHDate;
        internal Carpa.Windows.Controls.CheckBox IsAudit;
        internal Carpa.Windows.Controls.VPanel ChoseBuyBill;
        internal Carpa.Windows.Controls.CheckBox BillBuy;
        internal Carpa.Windows.Controls.CheckBox BillBuySale;
        internal Carpa.Windows.Controls.CheckBox BillBuySwitch;
        internal Carpa.Windows.Controls.CheckBox BillBorrowBuy;
        internal Carpa.Windows.Controls.CheckBox BillEntrustedBuy;
        internal Carpa.Windows.Controls.CheckBox BillJMDBuyTH;
        internal Carpa.Windows.Controls.CheckBox BillJMDBuy;
        internal Carpa.Windows.Controls.VPanel ChoseSaleBill;
        internal Carpa.Windows.Controls.CheckBox BillSale;
        internal Carpa.Windows.Controls.CheckBox BillSaleSale;
        internal Carpa.Windows.Controls.CheckBox BillSaleSwitch;
        internal Carpa.Windows.Controls.CheckBox BillBorrowSale;
        internal Carpa.Windows.Controls.CheckBox BillEntrustedSale;
        internal Carpa.Windows.Controls.CheckBox BillSuiteSale;
        internal Carpa.Windows.Controls.CheckBox BillJMDSale;
        internal Carpa.Windows.Controls.CheckBox BillJMDSaleTH;
        internal Carpa.Windows.Controls.VPanel ChoseStockBill;
        internal Carpa.Windows.Controls.CheckBox BillStockIn;
        internal Carpa.Windows.Controls.CheckBox BillStockOut;
        internal Carpa.Windows.Controls.CheckBox BillStockAllot;
        internal Carpa.Windows.Controls.CheckBox BillStockIniAllot;
        internal Carpa.Windows.Controls.VSpacer SecondSpace;
        #endregion
		
	}
}
