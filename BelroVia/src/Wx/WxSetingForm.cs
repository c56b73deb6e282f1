/*
 * Fetches a grid and four buttons into fields. It then routes the form's Loading event to
 * DoFormLoading and the Add, Mod and Del Clicks to DoAdd, DoMod and DoDel on WxSetingAction.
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
	public class WxSetingForm: Form
	{
		// 初始化动作组件,将窗体中的动作与组件绑定
		protected override void InitializeAction()
		{
			Grid = GetControl<PeldaRa.GraspGrid>("Grid");
			Add = GetControl<PeldaRa.GraspButton>("Add");
			Mod = GetControl<PeldaRa.GraspButton>("Mod");
			Del = GetControl<PeldaRa.GraspButton>("Del");
			// Cancel gets no handler here. The other subscriptions all cast Action to
			// WxSetingAction, so a mismatched action type fails on the first one, Loading.
			Cancel = GetControl<PeldaRa.GraspCancelButton>("Cancel");
			// Form 加载前
			Loading += ((WxSetingAction)(Action)).DoFormLoading;
			((Carpa.Windows.Controls.Primitives.ButtonBase)(this.Add)).Click += ((WxSetingAction)(Action)).DoAdd;
			((Carpa.Windows.Controls.Primitives.ButtonBase)(this.Mod)).Click += ((WxSetingAction)(Action)).DoMod;
			((Carpa.Windows.Controls.Primitives.ButtonBase)(this.Del)).Click += ((WxSetingAction)(Action)).DoDel;
		}

		#region 窗体控件标示
		
        internal PeldaRa.GraspGrid Grid;
        internal PeldaRa.GraspButton Add;
        internal PeldaRa.GraspButton Mod;
        internal PeldaRa.GraspButton Del;
        internal PeldaRa.GraspCancelButton Cancel;
        #endregion
		
	}
}
