/*
 * Fetches the screening form's controls into fields, then routes the Columns drop-down's Change
 * event to doColumnChange and the Filter button's Click to doFilter on ScreeningAction. The value
 * inputs sit in separate panels by kind. They are a text edit, two number edits, two date edits,
 * two date-and-time pairs, an enum drop-down and a pair of radio buttons.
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


namespace BelroVia.Other
{
	// 筛选
	public class ScreeningForm: Form
	{
		// 初始化动作组件,将窗体中的动作与组件绑定
		protected override void InitializeAction()
		{
			// Columns is subscribed for Change through its EditBase type. The cast of Action to
			// ScreeningAction throws InvalidCastException if the form carries another action type.
			Columns = GetControl<PeldaRa.GraspDropDownEdit>("Columns");
			rbAppend = GetControl<PeldaRa.GraspRadioButtonList>("rbAppend");
			PValue = GetControl<Carpa.Windows.Controls.VPanel>("PValue");
			Value = GetControl<PeldaRa.GraspTextEdit>("Value");
			PNumber = GetControl<Carpa.Windows.Controls.VPanel>("PNumber");
			// NumberValue1 and NumberValue2 are two independent number edits, and no ordering
			// between them is enforced here.
			NumberValue1 = GetControl<PeldaRa.GraspNumberEdit>("NumberValue1");
			NumberValue2 = GetControl<PeldaRa.GraspNumberEdit>("NumberValue2");
			PDate = GetControl<Carpa.Windows.Controls.VPanel>("PDate");
			StartDate = GetControl<PeldaRa.GraspDateEdit>("StartDate");
			EndDate = GetControl<PeldaRa.GraspDateEdit>("EndDate");
			PDateTime = GetControl<Carpa.Windows.Controls.VPanel>("PDateTime");
			// Each start or end date-time is split across two controls, a date edit and a time
			// edit, held in separate fields.
			StartDateTime = GetControl<PeldaRa.GraspDateEdit>("StartDateTime");
			StartTime = GetControl<PeldaRa.GraspTimeEdit>("StartTime");
			EndDateTime = GetControl<PeldaRa.GraspDateEdit>("EndDateTime");
			EndTime = GetControl<PeldaRa.GraspTimeEdit>("EndTime");
			PEnum = GetControl<Carpa.Windows.Controls.VPanel>("PEnum");
			EnumValue = GetControl<PeldaRa.GraspDropDownEdit>("EnumValue");
			PBool = GetControl<Carpa.Windows.Controls.HPanel>("PBool");
			TrueCheck = GetControl<Carpa.Windows.Controls.RadioButton>("TrueCheck");
			FalseCheck = GetControl<Carpa.Windows.Controls.RadioButton>("FalseCheck");
			Filter = GetControl<PeldaRa.GraspButton>("Filter");
			// The cancel button's field is named 取消 to match its lookup string, and this method
			// attaches no handler to it.
			取消 = GetControl<PeldaRa.GraspCancelButton>("取消");
			// Form 加载前
			((EditBase)(this.Columns)).Change += ((ScreeningAction)(Action)).doColumnChange;
			((Carpa.Windows.Controls.Primitives.ButtonBase)(this.Filter)).Click += ((ScreeningAction)(Action)).doFilter;
		}

		#region 窗体控件标示
		
        internal PeldaRa.GraspDropDownEdit Columns;
        internal PeldaRa.GraspRadioButtonList rbAppend;
        internal Carpa.Windows.Controls.VPanel PValue;
        internal PeldaRa.GraspTextEdit Value;
        internal Carpa.Windows.Controls.VPanel PNumber;
        internal PeldaRa.GraspNumberEdit NumberValue1;
        internal PeldaRa.GraspNumberEdit NumberValue2;
        internal Carpa.Windows.Controls.VPanel PDate;
        internal PeldaRa.GraspDateEdit StartDate;
        internal PeldaRa.GraspDateEdit EndDate;
        internal Carpa.Windows.Controls.VPanel PDateTime;
        internal PeldaRa.GraspDateEdit StartDateTime;
        internal PeldaRa.GraspTimeEdit StartTime;
        internal PeldaRa.GraspDateEdit EndDateTime;
        internal PeldaRa.GraspTimeEdit EndTime;
        internal Carpa.Windows.Controls.VPanel PEnum;
        internal PeldaRa.GraspDropDownEdit EnumValue;
        internal Carpa.Windows.Controls.HPanel PBool;
        internal Carpa.Windows.Controls.RadioButton TrueCheck;
        internal Carpa.Windows.Controls.RadioButton FalseCheck;
        internal PeldaRa.GraspButton Filter;
        internal PeldaRa.GraspCancelButton 取消;
        #endregion
		
	}
}
