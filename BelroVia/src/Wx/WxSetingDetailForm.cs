/*
 * Fetches the SubMchid, AtypeName, AtypeUserCode and AtypeComment text edits and the two buttons
 * into fields, then sends the Add button's Click to DoOk on WxSetingDetailAction.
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

namespace BelroVia.Wx
{
	// 微执行参数设置
	public class WxSetingDetailForm: Form
	{
		// 初始化动作组件,将窗体中的动作与组件绑定
		protected override void InitializeAction()
		{
			SubMchid = GetControl<PeldaRa.GraspTextEdit>("SubMchid");
			AtypeName = GetControl<PeldaRa.GraspTextEdit>("AtypeName");
			AtypeUserCode = GetControl<PeldaRa.GraspTextEdit>("AtypeUserCode");
			AtypeComment = GetControl<PeldaRa.GraspTextEdit>("AtypeComment");
			Add = GetControl<PeldaRa.GraspButton>("Add");
			// Cancel is fetched into a field but gets no handler here. Add's subscription casts
			// Action, which throws InvalidCastException for any other action type.
			Cancel = GetControl<PeldaRa.GraspCancelButton>("Cancel");
			// Form 加载前
			((Carpa.Windows.Controls.Primitives.ButtonBase)(this.Add)).Click += ((WxSetingDetailAction)(Action)).DoOk;
		}

		#region 窗体控件标示
		
        internal PeldaRa.GraspTextEdit SubMchid;
        internal PeldaRa.GraspTextEdit AtypeName;
        internal PeldaRa.GraspTextEdit AtypeUserCode;
        internal PeldaRa.GraspTextEdit AtypeComment;
        internal PeldaRa.GraspButton Add;
        internal PeldaRa.GraspCancelButton Cancel;
        #endregion
		
	}
}
