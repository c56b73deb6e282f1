/*
 * Shows a grid of bill rows that failed a save or posting check and lets the operator confirm or
 * back out. Initialize reads "checkmode" from the page parameters and uses it to pick the grid
 * configuration, title, message and visible columns. Prices are masked with "***" when permission
 * limits 403 or 846 are not enabled. When the operator confirms, DoOK stores the saved grid rows
 * in gridDataList before closing through Form.DoOk. In mode -514 it first checks that each cost
 * price times quantity stays in range, and for retail callers it copies the prices back into the
 * caller's table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using Carpa.Collections;
using Carpa.Proxy;
using Carpa.Windows.Controls;
using Carpa.Windows.Controls.Helpers;
using Carpa.Windows.Controls.DorneLix;
using Carpa.Windows.Gaml;
using Carpa.Windows.Controls.Extensions;
using Galbenia.Web;
using ValtaRia.Common;
using DorneLix.CommonPages.Proxy;
using DorneLix.Proxy;
using PeldaRa;

namespace ValtaRia.CommonPages
{
	/// <summary>
	/// Page action that configures CheckSaveBillForm for one check mode and collects the operator's
	/// answer; the result is read from the public fields after the form closes.
	/// </summary>
	public class CheckSaveBillAction : PageAction<CheckSaveBillForm, CheckSaveBillServiceProxy>
	{
		/// <summary>
		/// Starts from the "warnType" page parameter; a few blocking modes reset it to 0, and
		/// Initialize shows the Cancel button only when it is non-zero.
		/// </summary>
		public int warnType;
		/// <summary>
		/// Rows handed back to the caller by DoOK: the saved grid rows, or for a retail -514 call
		/// the caller's own "table" with cost prices filled in.
		/// </summary>
		public IList gridDataList;
		/// <summary>
		/// Negative code from -500 to -521 naming the failed check; codes outside that range skip
		/// the switch and only get the shared column setup at the end.
		/// </summary>
		private int checkMode;

		/// <summary>
		/// Column changes are made before the switch so each case can override them; for example,
		/// mode -514 sets the product column's DisableFields again and then hides "colrowno".
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
			this.checkMode = PageParams.GetValue<int>("checkmode");
			// Computed once and reused by several cases to decide which price columns are masked;
			// mode -512 checks limit 403 again directly instead of using this flag.
			bool hasCostPrice = LimitUtils.Limit(403, OperatorLimit.Enable);
			bool limit846 = LimitUtils.Limit(846, OperatorLimit.Enable);
			((XWBaseInfoColumn)Form.Grid.Columns["ptypeid"]).DisableFields = "unit2,unit1";
			// Hidden by default; most cases that show it also widen the form by 200 when
			// SysData.TraDevVersion is 4.
			Form.Grid.Columns["kwtypeid"].IsVisible = false;
			int vchtype = PageParams.GetValue<int>("vchtype", 0);
			// Item bills number their rows by component, so the row-number column gets a different
			// caption.
			if(VchTypeHelper.IsItemBill((VchType)vchtype))
				Form.Grid.Columns["colrowno"].Caption = "组件行号";
			this.warnType = PageParams.GetValue<int>("warnType", 0);
			// Each case sets a distinct Grid.ConfigID along with the title and message, so the
			// grid layout is kept separately for each kind of warning.
			switch(this.checkMode)
			{
				case -500:
					//阻碍保存
					Form.Grid.ConfigID = 885;
					Form.Title = "提示";
					Form.LabelTitle.Text = "以下商品是手工指定法，不能保存！";
					Form.Grid.Columns.Remove(Form.Grid.Columns["ktypeid"]);
					break;
				case -501:
					//阻碍保存
					Form.Grid.ConfigID = 886;
					Form.Title = "提示";
					Form.LabelTitle.Text = "以下商品已被删除或分类，不能保存或过账！";
					if(SysData.TraDevVersion == 4)
					{
						Form.Width += 200;
						Form.Grid.Columns["kwtypeid"].IsVisible = true;
					}
					Form.Grid.Columns.Remove(Form.Grid.Columns["ktypeid"]);
					// Setting warnType to 0 leaves Cancel hidden later on, so this blocking
					// warning can only be acknowledged.
					this.warnType = 0;
					break;
				case -502:
					//阻碍保存
					Form.Grid.ConfigID = 887;
					Form.Title = "提示";
					Form.LabelTitle.Text = "以下商品有不存在的辅助单位，不能保存或过账！";
					Form.Grid.Columns.Remove(Form.Grid.Columns["ktypeid"]);
					this.warnType = 0;
					break;
				case -503:
					Form.Grid.ConfigID = 888;
					Form.Title = "折后售价低于最近折后进价";
					Form.LabelTitle.Text = "以下商品折后售价低于最近折后进价，请确定操作是否继续进行？";
					// Both price columns are shown; each is masked separately, the last purchase
					// price by limit 403 and the discounted price by limit 846.
					Form.Grid.Columns["assdiscountprice"].IsVisible = true;
					Form.Grid.Columns["recprice"].IsVisible = true;
					if(!hasCostPrice)
						Form.Grid.Columns["recprice"].ReplaceText = "***";
					if(!limit846)
						Form.Grid.Columns["assdiscountprice"].ReplaceText = "***";
					break;
				case -504:
					Form.Grid.ConfigID = 889;
					Form.Title = "折后售价低于最低售价";
					Form.LabelTitle.Text = "以下商品折后售价低于最低售价，请确定操作是否继续进行？";
					Form.Grid.Columns["assdiscountprice"].IsVisible = true;
					Form.Grid.Columns["minprice"].IsVisible = true;
					if(!limit846)
					{
						Form.Grid.Columns["assdiscountprice"].ReplaceText = "***";
						Form.Grid.Columns["minprice"].ReplaceText = "***";
					}
					break;
				case -505:
					Form.Grid.ConfigID = 890;
					Form.Title = "折后售价低于库存成本";
					Form.LabelTitle.Text = "以下商品折后售价低于库存成本，请确定操作是否继续进行？";
					Form.Grid.Columns["assdiscountprice"].IsVisible = true;
					Form.Grid.Columns["costprice"].IsVisible = true;
					if(!hasCostPrice)
						Form.Grid.Columns["costprice"].ReplaceText = "***";
					if(!limit846)
						Form.Grid.Columns["assdiscountprice"].ReplaceText = "***";
					break;
				case -506:
					Form.Grid.ConfigID = 891;
					//阻碍保存
					Form.Title = "折后售价低于最低售价";
					Form.LabelTitle.Text = "以下商品折后售价低于最低售价，不能过账！";
					Form.Grid.Columns["assdiscountprice"].IsVisible = true;
					Form.Grid.Columns["minprice"].IsVisible = true;
					if(!limit846)
					{
						Form.Grid.Columns["assdiscountprice"].ReplaceText = "***";
						Form.Grid.Columns["minprice"].ReplaceText = "***";
					}
					break;
				case -507:
					Form.Grid.ConfigID = 892;
					Form.Title = "库存上限";
					Form.LabelTitle.Text = "以下商品库存已超过上限，请确定操作是否继续进行？";
					Form.Grid.Columns["warnup"].Caption = "上限数量";
					Form.Grid.Columns["qty"].Caption = "超限数量";
					// Putting "warnup" one display slot before "qty" places the upper limit to the
					// left of the over-limit quantity; if qty sits at index 5, warnup moves to 4.
					Form.Grid.Columns["warnup"].DisplayIndex = Form.Grid.Columns["qty"].DisplayIndex - 1;
					Form.Grid.Columns["warnup"].IsVisible = true;
					Form.Grid.Columns["qty"].IsVisible = true;
					Form.Print.IsVisible = true;
					Form.PrintReport.ReportName = "商品库存已超过上限提示列表";
					break;
				case -508:
					Form.Grid.ConfigID = 893;
					Form.Title = "库存下限";
					Form.LabelTitle.Text = "以下商品库存已超过下限，请确定操作是否继续进行？";
					Form.Grid.Columns["warndown"].Caption = "下限数量";
					Form.Grid.Columns["qty"].Caption = "超限数量";
					Form.Grid.Columns["warndown"].DisplayIndex = Form.Grid.Columns["qty"].DisplayIndex - 1;
					Form.Grid.Columns["warndown"].IsVisible = true;
					Form.Grid.Columns["qty"].IsVisible = true;
					Form.Print.IsVisible = true;
					Form.PrintReport.ReportName = "商品库存已超过下限提示列表";
					break;
				case -509:
					Form.Grid.ConfigID = 894;
					// The title depends on whether the bill type counts physical stock; the
					// vchtype parameter is read here without a default.
					Form.Title = VchTypeHelper.PhysicalStocksVchtypes((VchType)PageParams.GetValue<int>("vchtype")) ? "实物仓库负库存" : "负库存";
					Form.LabelTitle.Text = "以下商品已经出现负库存，请确定操作是否继续进行？";
					Form.Grid.Columns["qty"].IsVisible = true;
					Form.Grid.Columns["czqty"].IsVisible = true;
					if(SysData.TraDevVersion == 4)
					{
						Form.Width += 200;
						Form.Grid.Columns["kwtypeid"].IsVisible = true;
					}
					Form.Print.IsVisible = true;
					Form.PrintReport.ReportName = "商品负库存提示列表";
					break;
				case -510:
					Form.Grid.ConfigID = 895;
					Form.Title = "虚拟负库存";
					Form.LabelTitle.Text = "以下商品出现虚拟库存负库存，请确定操作是否继续进行？";
					Form.Grid.Columns["qty"].Caption = "虚拟库存负库存量";
					Form.Grid.Columns["qty"].IsVisible = true;
					Form.Grid.Columns["dummygoodsqty"].IsVisible = true;
					Form.Grid.Columns["dummygoodsqty"].DisplayIndex = Form.Grid.Columns["qty"].DisplayIndex - 1;
					if(SysData.TraDevVersion == 4)
					{
						Form.Width += 200;
						Form.Grid.Columns["kwtypeid"].IsVisible = true;
					}
					Form.Print.IsVisible = true;
					Form.PrintReport.ReportName = "商品虚拟负库存提示列表";
					break;
				case -511:
					Form.Grid.ConfigID = 896;
					Form.Title = "虚拟负库存";
					Form.LabelTitle.Text = "以下商品出现虚拟库存负库存，不能过账！";
					Form.Grid.Columns["qty"].Caption = "虚拟库存负库存量";
					Form.Grid.Columns["qty"].IsVisible = true;
					// Both indices are read after the columns are made visible and then swapped,
					// so "qty" and "dummygoodsqty" trade places in the grid.
					int qtyIndex = Form.Grid.Columns["qty"].DisplayIndex;
					Form.Grid.Columns["dummygoodsqty"].IsVisible = true;
					int dummyQtyIndex = Form.Grid.Columns["dummygoodsqty"].DisplayIndex;
					Form.Grid.Columns["qty"].DisplayIndex = dummyQtyIndex;
					Form.Grid.Columns["dummygoodsqty"].DisplayIndex = qtyIndex;
					Form.Print.IsVisible = true;
					Form.PrintReport.ReportName = "商品虚拟负库存提示列表";
					break;
				case -512:
					Form.Grid.ConfigID = 897;
					Form.Title = "成本异常";
					Form.LabelTitle.Text = "以下商品成本出现异常，请确定操作是否继续进行？";
					Form.Grid.Columns["recprice"].Caption = "最近进价";
					Form.Grid.Columns["costprice"].Caption = "出库成本";
					Form.Grid.Columns["recprice"].IsVisible = true;
					Form.Grid.Columns["costprice"].IsVisible = true;
					Form.Grid.Columns.Remove(Form.Grid.Columns["ktypeid"]);
					if(!LimitUtils.Limit(403, OperatorLimit.Enable))
					{
						Form.Grid.Columns["recprice"].ReplaceText = "***";
						Form.Grid.Columns["costprice"].ReplaceText = "***";
					}
					break;
				case -513:
					Form.Grid.ConfigID = 898;
					Form.Title = "进价异常";
					Form.LabelTitle.Text = "以下商品进价异常，是否继续进行？";
					Form.Grid.Columns["recprice"].Caption = "最近进价";
					Form.Grid.Columns["assdiscountprice"].Caption = "本次进价";
					Form.Grid.Columns["recprice"].IsVisible = true;
					Form.Grid.Columns["assdiscountprice"].IsVisible = true;
					Form.Grid.Columns.Remove(Form.Grid.Columns["ktypeid"]);
					if(!hasCostPrice)
					{
						Form.Grid.Columns["recprice"].ReplaceText = "***";
						Form.Grid.Columns["assdiscountprice"].ReplaceText = "***";
					}
					break;
				case -514:
					Form.Grid.ConfigID = 899;
					// Operators with cost permission get an editable prompt to enter cost prices;
					// everyone else gets a read-only list stating that the bill cannot be posted.
					Form.Title = hasCostPrice ? "请输入成本价" : "不能过账";
					Form.LabelTitle.Text = hasCostPrice ? "请输入成本价" : "找不到下列商品的成本且您没有成本权限，不能过账！";
					Form.Grid.AllowDorneLix = false;
					// Only the costprice column is made editable, and only with permission; every
					// other column stays read-only.
					Form.Grid.IsReadOnly = !hasCostPrice;
					Form.Grid.Columns["colrowno"].IsVisible = false;
					Form.Grid.Columns.Remove(Form.Grid.Columns["ktypeid"]);
					Form.Grid.Columns["costprice"].IsVisible = true;
					Form.Grid.Columns["uname"].IsVisible = true;
					Form.Grid.Columns["costprice"].Caption = "成本单价";
					Form.Grid.Columns["costprice"].IsReadOnly = !hasCostPrice;
					((XWBaseInfoColumn)Form.Grid.Columns["ptypeid"]).DisableFields = "unit2,unit1";
					((GraspExpressionTextColumn)Form.Grid.Columns["costprice"]).MaxValue = 1000000000m;
					((GraspExpressionTextColumn)Form.Grid.Columns["costprice"]).NegativeToZero = true;
					((GraspExpressionTextColumn)Form.Grid.Columns["costprice"]).NumberType = NumberType.Price;
					((GraspExpressionTextColumn)Form.Grid.Columns["costprice"]).DecimalScale = DitDefInfo.DitPrice;
					((GraspExpressionTextColumn)Form.Grid.Columns["costprice"]).NegativeToZero = true;
					// Pressing Enter on a row moves focus to OK once the cost price has been
					// entered; see DoGridRowEnterPress.
					Form.Grid.RowEnterPress += new EventHandler<System.ComponentModel.CancelEventArgs>(DoGridRowEnterPress);
					// Deferred through the dispatcher so that focus is set after the form has
					// loaded. Without permission the column is masked and focus goes to OK, since
					// there is nothing to edit.
					Form.Dispatcher.BeginInvoke(() => {
						Form.ActiveControl = "Grid";
						Form.Grid.Focus();
						Form.Grid.FocusSelectedRowColumn("costprice");
						if(!hasCostPrice)
						{
							Form.Grid.Columns["costprice"].ReplaceText = "***";
							Form.ActiveControl = "BtnOk";
							Form.BtnOk.Focus(true);
						}
					});
					break;
				case -515:
					Form.Grid.ConfigID = 1040;
					Form.Title = "折扣小于职员最低折扣下限";
					Form.LabelTitle.Text = "以下商品折扣小于职员最低折扣下限，不能保存或过账！";
					Form.Grid.Columns["discount"].IsVisible = true;
					Form.Grid.Columns["lowlimitdiscount"].IsVisible = true;
					Form.Grid.Columns.Remove(Form.Grid.Columns["ktypeid"]);
					break;
				case -516:
					Form.Grid.ConfigID = 1113;
					Form.Title = "提示";
					Form.LabelTitle.Text = "由于原调用单据已被修改，本次操作将不能视为执行原调用单据，请确认是否继续进行？";
					if(SysData.TraDevVersion == 4)
					{
						Form.Width += 200;
						Form.Grid.Columns["kwtypeid"].IsVisible = true;
					}
					Form.Grid.FindColumn("colrowno").IsVisible = false;
					Form.Grid.FindColumn("assqty").IsVisible = true;
					Form.Grid.FindColumn("assprice").IsVisible = true;
					Form.Grid.FindColumn("comment").IsVisible = true;
					break;
				case -517:
					//阻碍保存
					Form.Grid.ConfigID = 1046;
					Form.Title = "提示";
					Form.LabelTitle.Text = "以下商品生产日期和有效期至不匹配！";
					Form.Grid.Columns.Remove(Form.Grid.Columns["ktypeid"]);
					Form.Grid.FindColumn("colrowno").IsVisible = false;
					Form.Grid.FindColumn("usefullifeday").IsVisible = true;
					Form.Grid.FindColumn("prodate").IsVisible = true;
					Form.Grid.FindColumn("usefulenddate").IsVisible = true;
					break;
				case -518:
					//阻碍保存
					Form.Grid.ConfigID = 1090;
					Form.Title = "提示";
					Form.LabelTitle.Text = "执行数量不能大于原订单数量！";
					if(SysData.TraDevVersion == 4)
					{
						Form.Width += 200;
						Form.Grid.Columns["kwtypeid"].IsVisible = true;
					}
					Form.Grid.Columns["qty"].Caption = "本次执行数量";
					Form.Grid.Columns["qty"].IsVisible = true;
					Form.Grid.Columns["cxqty"].IsVisible = true;
					Form.Grid.Columns["notoqty"].IsVisible = true;
					((XWBaseInfoColumn)Form.Grid.Columns["ptypeid"]).DisableFields = "unit2";
					Form.Grid.FindColumn("colrowno").IsVisible = false;
					break;
				case -519:
					Form.Grid.ConfigID = 1464;
					Form.Title = VchTypeHelper.PhysicalStocksVchtypes((VchType)PageParams.GetValue<int>("vchtype")) ? "实物仓库副单位数量负库存" : "副单位数量负库存";
					Form.LabelTitle.Text = "以下商品已经出现副单位数量负库存，请确定操作是否继续进行？";
					Form.Grid.Columns["sideqty"].IsVisible = true;
					Form.Grid.Columns["czsideqty"].IsVisible = true;
					if(SysData.TraDevVersion == 4)
					{
						Form.Width += 200;
						Form.Grid.Columns["kwtypeid"].IsVisible = true;
					}
					Form.Print.IsVisible = true;
					Form.PrintReport.ReportName = "副单位数量负库存提示列表";
					break;
				case -520:
					Form.Grid.ConfigID = 1465;
					Form.Title = "提示";
					Form.LabelTitle.Text = "以下商品为总店商品，不能保存或过账！";
					if(SysData.TraDevVersion == 4)
					{
						Form.Width += 200;
						Form.Grid.Columns["kwtypeid"].IsVisible = true;
					}
					Form.Grid.Columns.Remove(Form.Grid.Columns["ktypeid"]);
					this.warnType = 0;
					break;
				case -521:
					Form.Grid.ConfigID = 1466;
					Form.Title = "提示";
					Form.LabelTitle.Text = "以下商品为非总店商品，不能保存或过账！";
					if(SysData.TraDevVersion == 4)
					{
						Form.Width += 200;
						Form.Grid.Columns["kwtypeid"].IsVisible = true;
					}
					Form.Grid.Columns.Remove(Form.Grid.Columns["ktypeid"]);
					this.warnType = 0;
					break;
			}
			// The stock-location column is kept only when stock locations are in use and the mode
			// is one of the stock or quantity checks listed below.
			if(!SysCon.UseStockLocation)
				Form.Grid.Columns.Remove(Form.Grid.Columns["sltypeid"]);
			else
			{
				IList<int> delSltypeidCheckmodes = new List<int>
				{
					-509,-510,-511,-519,-516,-518
				};
				if(!delSltypeidCheckmodes.Contains(this.checkMode))
					Form.Grid.Columns.Remove(Form.Grid.Columns["sltypeid"]);
			}
			// For -514, Cancel follows cost permission instead of warnType, so an operator without
			// permission can only press OK; DoOK then cancels anyway.
			Form.Cancel.IsVisible = warnType != 0;
			if(checkMode == -514)
				Form.Cancel.IsVisible = hasCostPrice;
			else
				((GraspExpressionTextColumn)Form.Grid.Columns["costprice"]).DecimalScale = DitDefInfo.DitPrice;
			Form.Grid.NeedRowIndex = true;
		}

		/// <summary>
		/// Handles Enter on a grid row: when the focused column is costprice, focus jumps to OK.
		/// With no focused column, or any other column, it does nothing.
		/// </summary>
		internal void DoGridRowEnterPress(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Column column = this.Form.Grid.FocusedColumn;
			if(column == null)
				return;
			if(column.DataField == "costprice")
				this.Form.BtnOk.Focus(true);
		}

		/// <summary>
		/// Confirms the dialog. This must run after Initialize, because it relies on checkMode and,
		/// for -514, on the "table" and "isRetail" parameters.
		/// </summary>
		internal void DoOK(object sender, EventArgs e)
		{
			if(!LimitUtils.Limit(403, OperatorLimit.Enable) && checkMode == -514)
			{
				//没有成本权限且是必须填写进价的情况下
				this.Form.DoCancel();
				return;//不用限制库存价和进价，理由是：不可能出现库存价有值，而没有进价！
			}
			// SaveData is called before any check, so the rows reflect the cost prices the
			// operator has just typed.
			var list = this.Form.Grid.SaveData();
			if(PageParams.GetValue<int>("checkmode", 0) == -514)
			{
				// On overflow CheckData has already shown a message, and returning keeps the
				// dialog open for correction.
				if(!CheckData(list))
				{
					return;
				}
				// Only the presence of the "isRetail" key matters, not its value.
				if(PageParams.ContainsKey("isRetail"))
				{
					IList table = PageParams.GetValue<IList>("table");
					// Each caller row takes the cost price of the first grid row with the same
					// ptypeid. Caller rows with no match keep their existing costprice, and later
					// grid rows with a duplicate ptypeid are ignored.
					foreach(IHashObject sub in table)
					{
						foreach(IHashObject thas in list)
						{
							if(sub.GetValue<string>("ptypeid", string.Empty) == thas.GetValue<string>("ptypeid", string.Empty))
							{
								decimal costprice = thas.GetHashObject("costprice", 0m);
								// The entered price is divided by the unit rate of the row's unit;
								// a price of 24 for a unit with rate 12 stores 2 in the caller's
								// row.
								costprice /= FormatData.StringToUnitRate(ClientBillUtils.GetUnitBaseInfo("urate", thas.GetValue<string>("ptypeid", string.Empty), thas.GetValue<int>("unit", 0)), 0);
								sub["costprice"] = costprice;
								break;
							}
						}
					}
					this.gridDataList = table;
				}
				else
					this.gridDataList = list;	
				this.Form.DoOk();
			}
			else
			{
				// For all other modes the saved rows go back unchanged.
				this.gridDataList = list;
				this.Form.DoOk();
			}
		}

		/// <summary>
		/// Returns false at the first row whose cost price times quantity overflows, after showing
		/// a message; missing values count as 0, and an empty list passes.
		/// </summary>
		private bool CheckData(IList list)
		{
			foreach(IHashObject sub in list)
			{
				var  amount = sub.GetHashObject<decimal>("costprice", 0) * sub.GetHashObject<decimal>("qty", 0);
				if(AppUtilsClient.CheckInputOverFlow(amount))
				{
					GraspMessageBox.Show("输入成本价换算出来的成本金额太大, 超出系统允许的范围！");
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Builds the action around an existing form; the parameterless constructor leaves the base
		/// class to obtain one, presumably through CreateForm.
		/// </summary>
		public CheckSaveBillAction(CheckSaveBillForm form) : base(form) { }

		public CheckSaveBillAction() { }

		/// <summary>
		/// Loads the form layout from the CommonPages/CheckSaveBill.gaml markup.
		/// </summary>
		protected override CheckSaveBillForm CreateForm()
		{
			return GamlReader.LoadForm<CheckSaveBillForm>("CommonPages/CheckSaveBill.gaml");
		}
	}
}
