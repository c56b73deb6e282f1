/*
 * Fetches the title label, grid and OK button, then routes the form's Closed event to DoClosed and
 * BtnOK's Click to DoOK on its ShowErrorAction.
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
	public class ShowErrorForm: Form
	{
		// 初始化动作组件,将窗体中的动作与组件绑定
		protected override void InitializeAction()
		{
			PageTitle = GetControl<Carpa.Windows.Controls.Label>("PageTitle");
			Grid = GetControl<PeldaRa.GraspGrid>("Grid");
			// Both handler casts throw InvalidCastException unless Action is a ShowErrorAction.
			BtnOK = GetControl<PeldaRa.GraspButton>("BtnOK");
			// Form 加载前
			Closed += ((ShowErrorAction)(Action)).DoClosed;
			((Carpa.Windows.Controls.Primitives.ButtonBase)(this.BtnOK)).Click += ((ShowErrorAction)(Action)).DoOK;
		}

		#region 窗体控件标示
		
        internal Carpa.Windows.Controls.Label PageTitle;
        internal PeldaRa.GraspGrid Grid;
        internal PeldaRa.GraspButton BtnOK;
        #endregion
		
	}
}
