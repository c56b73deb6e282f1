/*
 * Runs the shared goods-bill page and hands bill-specific work to a target page action. That
 * target must be set with SetTargetAction before Initialize, because Initialize calls it right
 * after building the header state in GoodsBillState. Button handlers refresh the bill number and
 * audit or unaudit at a given level. The Escape handler cancels the close request and then either
 * closes the page or asks whether to save, draft or discard, depending on vchtype and open state.
 * Batch posting walks BathPostBillList through the "PostIndexOf" page parameter. Form.IsKeyPressed
 * is shared across handlers to stop the close prompt from opening twice.
 */
using System;
using System.Windows;
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Windows.Controls;
using Carpa.Net;
using Carpa.Windows.Common;
using Carpa.Windows.Gaml;
using ValtaRia;
using ValtaRia.Common;
using ValtaRia.UIParts;
using BelroVia.Other;
using ValtaRia.Preview;
using AllaLia.Bill.Proxy;
using PeldaRa;
using AllaLia.Invoice.Proxy;
using Carpa.Windows.Controls.DorneLix;
using BelroVia.Driver;
using DorneLix.Proxy;
using ValtaRia.TransferFunction.UIParts;
using BelroVia.Authority;
using Carpa.Windows.Controls.Gaml;
using AllaLia.Base.Proxy;

namespace BelroVia.Bill
{
    /// <summary>
    /// 商品单据页：入库单、销售单界面
    /// </summary>
    public class GoodsBasePageAction : PageAction<GoodsBasePageForm, GoodsBasePageServiceProxy>, IXWPageAction
    {
        /// <summary>
        /// 目标单据页面对象
        /// </summary>
        public IBillBasePage<GoodsBasePageAction> TargetPageAction { get; private set; }

        /// <summary>
        /// 单据表头属性
        /// </summary>
        public GoodsBillState GoodsBillState { get; set; }

        /// <summary>
        /// 批量审核单据列表IHash集合
        /// </summary>
        public IList BathPostBillList { get; set; }

        /// <summary>
        /// 批量打印单据列表IHash集合
        /// </summary>
        public IList BathPrintList { get; set; }

        /// <summary>
        /// 上一批量打开的页面对象
        /// </summary>
        public PageAction BathPageAction { get; set; }

        public string cmode = "";
        /// <summary>
        /// Guards RefreshButton_Click against overlapping number requests: it becomes 1 once the
        /// audit check says the bill is not audited, and returns to 0 only when the new number
        /// arrives.
        /// </summary>
        int getNumberCount = 0;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="form">页面窗体</param>
        public GoodsBasePageAction(GoodsBasePageForm form) : base(form) { }

        /// <summary>
        /// 构造方法
        /// </summary>
        public GoodsBasePageAction()
        {
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <returns></returns>
        protected override GoodsBasePageForm CreateForm()
        {
            // The form layout is read from this gaml resource, so control names used below must
            // exist in it.
            return GamlReader.LoadForm<GoodsBasePageForm>("Bill/GoodsBasePage.gaml");
        }

        /// <summary>
        /// 页面初始化
        /// </summary>
        public override void Initialize()
        {
            // Runs first so Form and PageParams are ready for the steps below.
            base.Initialize();

            // OutBillForm calls ToString on these values to decide whether a WeChat or Alipay
            // payment must be cancelled, so they start as empty strings rather than unset.
            Form.WxOutTradeNo.Value = string.Empty;
            Form.AliOutTradeNo.Value = string.Empty;
            Form.WxMchID.Value = string.Empty;

            // The range of the gather total is reset on every text change, so it follows the
            // field's current read-only state.
            Form.GatherTotal.TextChanged += new EventHandler(GatherTotal_TextChanged);

            ////刷新生成新单号栏位
            Form.RefreshButton.Click += this.RefreshButton_Click;

            //前后键加入光标回退
            Form.Grid.FocusCurrentCellWhenUpKeyDowm = true;
            // The same cursor handling is applied to the second detail grid and the expense grid.
            Form.Grid2.FocusCurrentCellWhenUpKeyDowm = true;
            Form.ExpenseGrid.FocusCurrentCellWhenUpKeyDowm = true;

            // The header state is built before the target initializes, so the target can read
            // GoodsBillState; TargetPageAction must already have been assigned through
            // SetTargetAction.
            InitBillState();

            TargetPageAction.Initialize();
        }

        /// <summary>
        /// Asks the server for the next bill number, but only for an editable bill that is new,
        /// drafted or an opened draft.
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            if (GoodsBillState.BillReadOnlyFlag)
                return;

            if (GoodsBillState.BillOpenState == BillOpenState.BillNotOpen ||
                GoodsBillState.BillOpenState == BillOpenState.BillDrafted ||
                GoodsBillState.BillOpenState == BillOpenState.BillDraftOpened)
            {
                // While a request is pending the counter is 1, so further clicks are ignored until
                // the callback resets it.
                if (getNumberCount == 0)
                    Service.CheckBillAudit((int)Form.VchType.Value, (int)Form.VchCode.Value,
                     delegate(bool isAudit) {
                         // An audited bill keeps its number, and the counter stays 0, so a later
                         // click can try again.
                         if (isAudit)
                             return;
                         getNumberCount++;

                         // The current number, trimmed, and the client MAC address go to the
                         // server; the reply replaces the shown number and releases the guard.
                         Service.GetNextBillNumber((int)Form.VchType.Value, Form.BillNumber.Text.Trim(), AppUtilsClient.MacAddress, delegate(string newNumber) {
                             Form.BillNumber.Text = newNumber;
                             getNumberCount = 0;
                         });
                     });
            }
        }

        /// <summary>
        /// An editable total is limited to ±1,000,000,000, while a read-only total accepts up to
        /// ±9,999,999,999.
        /// </summary>
        private void GatherTotal_TextChanged(object sender, EventArgs e)
        {
            GraspNumberEdit gatherTotal = sender as GraspNumberEdit;
            if (gatherTotal.IsReadOnly == false)
            {
                gatherTotal.MaxValue = 1000000000;
                gatherTotal.MinValue = -1000000000;
            }
            else
            {
                gatherTotal.MaxValue = 9999999999M;
                gatherTotal.MinValue = -9999999999M;
            }
        }

        /// <summary>
        /// 初始化单据表头状态
        /// </summary>
        private void InitBillState()
        {
            // A fresh state is created on each initialization, starting as saved.
            GoodsBillState = new GoodsBillState();
            GoodsBillState.BillSaveState = BillSaveState.BillSaved;
            // The open state comes from the "billopenstate" page parameter and defaults to a new,
            // unopened bill.
            GoodsBillState.BillOpenState = PageParams.GetValue<BillOpenState>("billopenstate", BillOpenState.BillNotOpen);

            #region 经手人权限
            // For users who are not super admins, a new bill's handler defaults to the current
            // user; opened bills keep their stored handler.
            if (!UserInfo.IsSuperAdmin)
            {
                if (GoodsBillState.BillOpenState == BillOpenState.BillNotOpen)
                {
                    Form.Etype.Text = UserInfo.UserName;
                    Form.Etype.Value = UserInfo.UserID;
                }
            }
            #endregion

            // Status is set only for new and approved bills; other open states keep the default
            // status of GoodsBillState.
            if (GoodsBillState.BillOpenState == BillOpenState.BillNotOpen)
                GoodsBillState.BillStatus = BillStatus.BillNotSaved;
            else if (GoodsBillState.BillOpenState == BillOpenState.BillApproved)
                GoodsBillState.BillStatus = BillStatus.HasPassed;
        }
        /// <summary>
        /// 延迟设置目标pageaction
        /// </summary>
        public void SetTargetAction(PageAction pageAction)
        {
            // The cast throws InvalidCastException if the page action does not implement
            // IBillBasePage<GoodsBasePageAction>.
            TargetPageAction = (IBillBasePage<GoodsBasePageAction>)pageAction;
        }

        #region 控制经手人及各个操作人权限相关方法

        /// <summary>
        /// Audits or unaudits an order at the level held in the button's Tag. For example, tag "2"
        /// uses label "P2Name" and passes index 1 to CheckHightAudit. An empty label means audit
        /// (mode 4); a filled label means unaudit (mode 3).
        /// </summary>
        internal void DoOrderAudit(VchType vchtype, object sender)
        {
            string oldIndex = (sender as Button).Tag.ToString();
            Label lblName = Form.FindControl<Label>("P" + oldIndex + "Name");

            int vchcode, flag;

            // If the code cannot be parsed, vchcode stays 0.
            int.TryParse(Form.VchCode.Value.ToString(), out vchcode);
            IHashObject hashData = TargetPageAction.GoodsBill.BillWebService.GetHightAuditData((int)vchtype);
            // The higher-level audit check runs only when both the "hightaudit" and "audittype"
            // flags equal 1.
            if (hashData.GetValue<int>("hightaudit", 0) == 1 && hashData.GetValue<int>("audittype", 0) == 1)
            {
                TargetPageAction.CheckHightAudit(hashData, Convert.ToInt32(oldIndex) - 1);
            }

            if (lblName.Text.Trim().Empty())
            {
                flag = 4;
                // A negative result from GetCanChangeOrder marks the order as already executed;
                // the message differs for audit and unaudit.
                UIUtils.CheckError(Service.GetCanChangeOrder(vchcode, (int)vchtype) < 0, "订单已经被执行，不能审核！");
            }
            else
            {
                flag = 3;
                UIUtils.CheckError(Service.GetCanChangeOrder(vchcode, (int)vchtype) < 0, "订单已经被执行，不能反审核！");
            }

            IHashObject orderInfo = new HashObject();
            orderInfo["mode"] = flag;
            orderInfo["vchtype"] = Form.VchType.Value;
            orderInfo["vchcode"] = Form.VchCode.Value;
            orderInfo["level"] = oldIndex;
            orderInfo["name1"] = UserInfo.UserID;

            // On a zero result with an empty label, the label shows the user name cut to 10
            // characters (a 12-character name shows its first 10); otherwise the label is cleared.
            Service.AuditToVch(orderInfo, delegate(int nRet)
            {
                string newName = UserInfo.UserName.Length > 10 ? UserInfo.UserName.Substring(0, 10) : UserInfo.UserName;

                lblName.Text = nRet == 0 && lblName.Text.Empty() ? newName : string.Empty;

            });
        }

        /// <summary>
        /// Shared audit-button handler: order types go to DoOrderAudit, and other bills are audited
        /// here, with server error codes shown to the user.
        /// </summary>
        internal void DoAudit(object sender, EventArgs e)
        {
            VchType vchType = (VchType)Convert.ToInt32(Form.VchType.Value);
            string oldIndex = (sender as Button).Tag.ToString();

            if (VchTypeHelper.OrderVchtypes(vchType))
            {
                DoOrderAudit(vchType, sender);
                return;
            }

            // Except for the listed types, an approved bill may not be audited; IsKeyPressed is
            // cleared first so a later Escape can still show the close prompt.
            if (!VchTypeHelper.CheckExists(vchType
            , VchType.SaleReturn, VchType.RepertoryPlan_Audit_TM, VchType.RepertoryPlan_Audit_ZF,
              VchType.RepertoryPlan_Audit_FT, VchType.FRANCHiSER_RESERVE_VCH, VchType.SaleChange))
            {
                if (GoodsBillState.BillOpenState == BillOpenState.BillApproved)
                {
                    Form.IsKeyPressed.Value = false;
                    UIUtils.CheckError(GoodsBillState.BillOpenState == BillOpenState.BillApproved, "单据已经过账，不能审核或反审核！");
                }
            }

            IHashObject hashData = TargetPageAction.GoodsBill.BillWebService.GetHightAuditData((int)vchType);
            Label lblName = Form.FindControl<Label>("P" + oldIndex + "Name");

            if (hashData.GetValue<int>("hightaudit", 0) == 1 && hashData.GetValue<int>("audittype", 0) == 1)
            {
                TargetPageAction.CheckHightAudit(hashData, Convert.ToInt32(oldIndex) - 1);
            }

            IHashObject data = new HashObject();
            // Same rule as orders: an empty auditor label requests audit (4), a filled one
            // requests unaudit (3).
            data["mode"] = lblName.Text.Empty() ? 4 : 3;
            data["vchtype"] = Form.VchType.Value;
            data["vchcode"] = Form.VchCode.Value;
            data["level"] = oldIndex;
            data["name1"] = UserInfo.UserID;

            Service.AuditToVch(data, delegate (int nRet)
            {
                // Negative codes are errors: -4 means already audited and -9 means audit
                // permission was withdrawn.
                if (nRet < 0)
                {
                    UIUtils.CheckError(nRet == -4, "该单已被审核！");
                    UIUtils.CheckError(nRet == -9, "该单据审核权限已取消！");
                    IHashObject noPassInfo = ValtaRia.Common.BusinessComm.GetFromTmptabID(0);
                    IHashObject passInfo = ValtaRia.Common.BusinessComm.GetFromTmptabID(1);

                    // Codes -302 to -304 open the separate error dialog with cmode "A"; all other
                    // negative codes go to ShowBillErrorMessage with the data from temp tab ID 0.
                    if (nRet == -302 || nRet == -303 || nRet == -304)
                    {
                        ShowSnError(data, new HashObject() { { "erroNum", nRet }, { "cmode", "A" } });
                        return;
                    }
                    ValtaRia.Common.BusinessComm.ShowBillErrorMessage(nRet, noPassInfo);
                    return;
                }

                string newName = UserInfo.UserName.Length > 10 ? UserInfo.UserName.Substring(0, 10) : UserInfo.UserName;

                // On success the level label toggles between the truncated user name and empty.
                lblName.Text = nRet == 0 && lblName.Text.Empty() ? newName : string.Empty;
            });
        }

        /// <summary>
        /// Opens the error dialog modally, passing the bill's vchcode as "tmpId" together with the
        /// error number and cmode.
        /// </summary>
        private void ShowSnError(IHashObject data, IHashObject errData)
        {
            ShowErrorAction action = new ShowErrorAction();
            action.PageParams["tmpId"] = data.GetValue<string>("vchcode", string.Empty);
            action.PageParams["erroNum"] = errData.GetValue<int>("erroNum", 0);
            action.PageParams["cmode"] = errData.GetValue<string>("cmode", string.Empty);
            action.ExecuteModal();
        }

        #endregion

        /// <summary>
        /// Uses the parameterless Close, which raises the closing event handled by FormClosing.
        /// </summary>
        internal void DoQuit(object sender, EventArgs e)
        {
            Form.Close();
        }

        /// <summary>
        /// 单据ESC弹框方法
        /// </summary>
        internal void FormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every close request is cancelled here. The branches below end the page themselves
            // with Form.Close(true), or show a prompt.
            e.Cancel = true;

            // 关闭信息提示用的弹出窗口
            if (PeldaRa.GraspToolTipService.PopupIsOpen())
                PeldaRa.GraspToolTipService.DeInitTips();

            if (PeldaRa.QRPopup.PopupIsOpen()) PeldaRa.QRPopup.deinit();

            VchType vchType = (VchType)Convert.ToInt32(Form.VchType.Value);
            // A set flag means a close prompt or related action is in progress, so this Escape
            // does nothing. For invoice types and vchtype 162 the flag is cleared, so the next
            // Escape prompts again.
            if ((bool)Form.IsKeyPressed.Value)
            {
                if (VchTypeHelper.InvoiceBillVchtypes(vchType) || (int)vchType == 162)
                {
                    Form.IsKeyPressed.Value = false;
                }
                return;
            }

            // 保存draftvsf数据
            if (GoodsBillState.BillOpenState == BillOpenState.BillApproved && Form.TopPane4.Items.Count > 0)
            {
                // For an approved bill with a custom header pane, edited custom header values are
                // saved. The save happens only when the hash holds more than two keys, counting
                // vchtype.
                IHashObject customHeaderModify = Form.CustomHeaderModifyData.Value as IHashObject;
                customHeaderModify["vchtype"] = vchType;
                if (customHeaderModify.Keys.Count > 2)
                    Service.SaveVsf(customHeaderModify, delegate { });
            }

            if (VchTypeHelper.OrderVchtypes(vchType))
            {
                // For orders, the expense tag is cleared before leaving.
                Form.VchExpense.Tag = null;
            }

            // Approved sale bills of this type and purchase orders leave through the target's own
            // closing logic.
            if (VchTypeHelper.CheckExists(vchType, VchType.SaleBill_QMX, VchType.OrderPur)
                && GoodsBillState.BillOpenState == BillOpenState.BillApproved)
            {
                TargetPageAction.CustomFormClosing();
                return;
            }

            // A sales return opened as a draft by a user without assess permission closes without
            // asking.
            if (vchType == VchType.SaleReturn && !LimitUtils.Limit((int)vchType, OperatorLimit.Assess, 0) &&
                GoodsBillState.BillOpenState == BillOpenState.BillDraftOpened)
            {
                BusinessComm.WriteLog(TargetPageAction.GoodsBill.FormTitle, "退出", string.Empty, 0);
                Form.Close(true);
                return;
            }

            #region 审核调价单，按Esc不需要保存提示退出
            if (vchType == VchType.AdjustPrice)
            {
                BusinessComm.WriteLog(TargetPageAction.GoodsBill.FormTitle, "退出", string.Empty, 0);
                Form.Close(true);
                return;
            }
            #endregion

            // SaveData gives the rows as entered. A bill with no rows in either list or data
            // source, or any approved bill, closes without a prompt.
            IList list = Form.Grid.SaveData();
            if (Form.Grid2.IsVisible)
            {
                // For vchtype 154, noCalcFlag is set in the page parameters before the second
                // grid's data is read.
                if ((int)vchType == 154)
                    Form.PageParams["noCalcFlag"] = true;

                IList list2 = Form.Grid2.SaveData();

                if ((list.Count == 0 && (Form.Grid.DataSource == null || Form.Grid.DataSource.Count == 0) &&
                   (list2.Count == 0 && (Form.Grid2.DataSource == null || Form.Grid2.DataSource.Count == 0)))
                   || GoodsBillState.BillOpenState == BillOpenState.BillApproved)
                {
                    BusinessComm.WriteLog(TargetPageAction.GoodsBill.FormTitle, "退出", string.Empty, 0);
                    Form.Close(true);
                    return;
                }
            }
            else
            {
                // Physical stock tickets also close silently when they are finished or unchanged.
                if ((list.Count == 0 && (Form.Grid.DataSource == null || Form.Grid.DataSource.Count == 0))
                    || GoodsBillState.BillOpenState == BillOpenState.BillApproved
                    || (((VchType.PhysicalStocksTicket == vchType || VchType.PhysicalStocksTicketSupp == vchType))
                         && (GoodsBillState.BillCurrentState == BillCurrentState.IsOver || !GoodsBillState.BillChangeTag)))
                {
                    BusinessComm.WriteLog(TargetPageAction.GoodsBill.FormTitle, "退出", string.Empty, 0);
                    Form.Close(true);
                    return;
                }
                else if ((int)vchType == 147)
                {
                    // For vchtype 147 in these states, a finished or executing bill closes
                    // silently when the user lacks the money permission.
                    if (GoodsBillState.BillOpenState == BillOpenState.BillDrafted ||
                        GoodsBillState.BillOpenState == BillOpenState.BillCheckPassed ||
                        GoodsBillState.BillOpenState == BillOpenState.BillDraftOpened)
                    {
                        if ((GoodsBillState.BillCurrentState == BillCurrentState.IsOver || GoodsBillState.BillCurrentState == BillCurrentState.Executing)
                            && !LimitUtils.Limit((int)vchType, OperatorLimit.Money, 0))
                        {
                            BusinessComm.WriteLog(TargetPageAction.GoodsBill.FormTitle, "退出", string.Empty, 0);
                            Form.Close(true);
                            return;
                        }
                    }
                }
            }

            // Set before the prompt so a repeated Escape is ignored while the dialog is open.
            Form.IsKeyPressed.Value = true;

            string message = string.Empty;
            string[] buttons = null;

            // The result index follows button order. With two buttons, 0 saves and 1 discards.
            // With three, 0 saves, 1 drafts and 2 discards.
            if (VchTypeHelper.OrderVchtypes(vchType) || (int)vchType == 160)
            {
                message = "请选择对本订单的处理，按《ESC》键放弃本次处理！";
                buttons = new string[] { "保存单据(S)", "废弃退出(C)" };
            }
            else if (vchType == VchType.ProcessingFeeInvoicePur || (int)vchType == 997 || vchType == VchType.SaleReturn || vchType == VchType.SaleChange)
            {
                // Of this group, only vchtype 997 clears the flag at once.
                if (vchType != VchType.ProcessingFeeInvoicePur && vchType != VchType.SaleReturn && vchType != VchType.SaleChange)
                {
                    Form.IsKeyPressed.Value = false;
                }

                message = "请选择对本单据的处理, 按《ESC》键放弃本次处理！";
                buttons = new string[] { "保存单据(S)", "废弃退出(C)" };
            }
            else if (vchType == VchType.PhysicalStocksTicket ||
                     vchType == VchType.PhysicalStocksTicketSupp ||
                     VchTypeHelper.PhysicalStocksVchtypes(vchType) ||
                     (int)vchType == 162 || VchTypeHelper.FranchiserStockVchtypes(vchType))
            {
                Form.IsKeyPressed.Value = false;
                message = "请选择对本单据的处理, 按《ESC》键放弃本次处理！";
                buttons = new string[] { "保存单据(S)", "废弃退出(C)" };
            }
            else
            {
                message = "请选择对本单据的处理，按《ESC》键放弃本次处理！";
                // A bill opened from a draft gets no draft button.
                buttons = GoodsBillState.BillOpenState == BillOpenState.BillDraftOpened ? new string[] { "保存单据(S)", "废弃退出(C)" }
                     : new string[] { "保存单据(S)", "存入草稿(D)", "废弃退出(C)" };
            }

            GraspMessageBox.Ask(message
            , "单据提示", buttons, MsgBoxTypeEnum.CommonWarn, 0, true, delegate (int result)
            {
                // Save: invoice bills refresh their detail rows from the server first, and that
                // refresh can stop the save with an error.
                if (result == 0)
                {
                    //调用保存方法 
                    if (VchTypeHelper.InvoiceBillVchtypes(vchType))
                    {
                        refshInvoiceDetails(vchType);
                    }
                    TargetPageAction.GoodsBill.BillPass();
                }
                // Results 2 and -1 release the flag so a new Escape prompts again.
                if (result == 2 || result == -1)
                    Form.IsKeyPressed.Value = false;

                if (VchTypeHelper.OrderVchtypes(vchType) || VchTypeHelper.PhysicalStocksVchtypes(vchType)
                    || vchType == VchType.FRANCHiSER_PAYMENT_VCH)
                {
                    // For these types, button 1 is discard, and it leaves through OutBillForm so
                    // pending payments are handled.
                    if (result == 1)
                    {
                        OutBillForm();
                        return;
                    }
                }


                VchType[] allStockVchs = new VchType[] {VchType.PhysicalStocksTicket, VchType.PhysicalStocksTicketSupp, VchType.SaleReturn,
                    VchType.ProcessingFeeInvoicePur, VchType.ProcessingFeeInvoiceSale, VchType.MergeCode,
                    VchType.AdjustPrice, VchType.BatchNumberAdjust, VchType.SaleChange};
                // Button 1 on these stock-related bills closes directly, without drafting.
                if (VchTypeHelper.CheckExists(vchType, allStockVchs) && result == 1)
                {
                    BusinessComm.WriteLog(TargetPageAction.GoodsBill.FormTitle, "退出", string.Empty, 0);
                    Form.Close(true);
                    return;
                }
                else if (result == 1 && GoodsBillState.BillOpenState == BillOpenState.BillDraftOpened)
                {
                    // For an opened draft there is no draft button, so button 1 means discard.
                    BusinessComm.WriteLog(TargetPageAction.GoodsBill.FormTitle, "退出", string.Empty, 0);
                    Form.Close(true);
                    return;
                }
                else
                {
                    // Any other result 1 stores the bill as a draft.
                    if (result == 1)
                        TargetPageAction.GoodsBill.BillDraft();
                }

                // The third button, discard, leaves through OutBillForm.
                if (result == 2) OutBillForm();

            });
        }
        /// <summary>
        /// 打开下一张批量过账的单据
        /// </summary>
        public void OpenBathPostNextBill()
        {
            // Does nothing when no batch list was supplied.
            IList list = BathPostBillList;
            if (list == null)
                return;
            // The next index is PostIndexOf plus one, for example 0 to 1. Callers must keep it
            // below the list size; OutBillForm checks this before calling.
            int i = PageParams.GetValue<int>("PostIndexOf", 0) + 1;
            IHashObject nextHash = list[i] as IHashObject;

            // The list and new index travel with the next bill, so its page can keep walking the
            // batch.
            nextHash["PostList"] = list;
            nextHash["PostIndexOf"] = i;
            TargetPageAction.ShowBatchPostBill(nextHash, BillOpenState.BillCheckPassed);
        }

        /// <summary>
        /// 输出单据窗体或者关闭页面
        /// </summary>
        /// <returns></returns>
        public void OutBillForm()
        {
            // Outside batch posting, any recorded payment is cancelled before the page closes.
            if (GoodsBillState.BillOpenState != BillOpenState.BillCheckPassed)
            {
                VchType vchtype = (VchType)Convert.ToInt32(Form.VchType.Value);
                // WeChat cancellation needs both the trade number and the merchant ID. A success
                // or a failure message is shown, and on failure the trade number is included for
                // manual cancellation.
                if (vchtype == VchType.SaleBill && !string.IsNullOrEmpty(Form.WxOutTradeNo.Value.ToString()) && !string.IsNullOrEmpty(Form.WxMchID.Value.ToString()))
                {
                    PassVchBillServiceProxy proxy = new PassVchBillServiceProxy();
                    bool SuccessFailFlag = proxy.CancleWxPay(Form.WxOutTradeNo.Value.ToString(), 11, Form.WxMchID.Value.ToString());
                    UIUtils.CheckAlert(true, (SuccessFailFlag ? "该笔微信支付订单未正常过账，微信付款信息已撤销！"
                               : "该笔微信支付订单未正常过账，微信付款信息自动撤销失败，请手动至微信后台取消！商户订单号：" + Form.WxOutTradeNo.Value.ToString()));
                }
                // Alipay cancellation runs only when the system setting "alipay" is "1".
                if (SysData.GetSysData("alipay").ToString() == "1" && vchtype == VchType.SaleBill && !string.IsNullOrEmpty(Form.AliOutTradeNo.Value.ToString()))
                {
                    PassVchBillServiceProxy proxy = new PassVchBillServiceProxy();
                    bool SuccessFailFlag = proxy.CancleAliPay(Form.AliOutTradeNo.Value.ToString(), 11);
                    UIUtils.CheckAlert(true, (SuccessFailFlag ? "该笔支付宝支付订单未正常过账，支付宝付款信息已撤销！"
                               : "该笔支付宝支付订单未正常过账，支付宝付款信息自动撤销失败，请手动至支付宝后台取消！商户订单号：" + Form.AliOutTradeNo.Value.ToString()));
                }
                BusinessComm.WriteLog(TargetPageAction.GoodsBill.FormTitle, "退出", string.Empty, 0);
                Form.Close(true);
                return;
            }

            int oldIndex = PageParams.GetValue<int>("PostIndexOf", 0) + 1;

            // The last bill in the batch closes without asking.
            if (oldIndex >= BathPostBillList.Count)
            {
                BusinessComm.WriteLog(TargetPageAction.GoodsBill.FormTitle, "退出", string.Empty, 0);
                Form.Close(true);
                return;
            }

            // Either answer closes the current page; "Yes" first opens the next bill.
            GraspMessageBox.Ask("是否继续其它单据过账？", new string[] { "是(Y)", "否(N)" }

                , true, delegate(int ok) {
                    // 如果点击Yes按钮进入下一张单页
                    if (ok == 0)
                    {
                        OpenBathPostNextBill();
                    }
                    BusinessComm.WriteLog(TargetPageAction.GoodsBill.FormTitle, "退出", string.Empty, 0);
                    Form.Close(true);
                    return;
                });
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        internal void FormLoading(object sender, EventArgs e)
        {
            // Sets grid configuration IDs and the model's vchtype from page parameters, then lets
            // the target load bill data.
            int vchType = PageParams.GetValue<int>("vchtype", 0);
            // BillType is taken from page parameters only while the bill is not yet initialized.
            if (!TargetPageAction.GoodsBill.isInitialized)
            {
                TargetPageAction.GoodsBill.BillType = (BillType)PageParams.GetValue<int>("billtype", 0);
            }

            // Invoice vchtypes 996 and 997 also add InvoiceType to the grid's configuration ID, so
            // each invoice type keeps its own layout.
            if (vchType == 996 || vchType == 997)
            {
                Form.Grid.ConfigID = TargetPageAction.PageHashCode + vchType 
                    + (int)TargetPageAction.GoodsBill.BillType + PageParams.GetValue<int>("InvoiceType", 0);
            }
            else
            {
                Form.Grid.ConfigID = TargetPageAction.PageHashCode + vchType
                    + (int)TargetPageAction.GoodsBill.BillType;
            }
            // Adding 2000 keeps the second grid's configuration ID apart from the first grid's.
            Form.Grid2.ConfigID = TargetPageAction.PageHashCode + vchType + 2000 + (int)TargetPageAction.GoodsBill.BillType;

            // The model's vchtype is set before LoadBillDataInitForm, which reads it.
            TargetPageAction.GoodsBill.BillModel.VchType = (VchType)vchType;

            TargetPageAction.LoadBillDataInitForm();

        }

        /// <summary>
        /// 刷新发票子表信息
        /// </summary>
        /// <param name="vchType"></param>
        private void refshInvoiceDetails(VchType vchType)
        {
            // Purchase processing-fee invoices query "ALLBUY"; all other types query "ALLSALE".
            string vchTypeFlag = vchType == VchType.ProcessingFeeInvoicePur ? "ALLBUY" : "ALLSALE";
            string invoiceType = Form.InvoiceMode.Value.ToString();
            IList dataSource = Form.Grid.SaveData();

            int firtstRowIndex = -1;

            foreach (IHashObject hash in dataSource)
            {
                // Each row is looked up by its vchcode and dlyorder, and only the first returned
                // record is used.
                IList invoiceHashCollection = Service.GetBillByVchCode(hash.GetValue<string>("vchcode", string.Empty), vchTypeFlag, invoiceType,
                    hash.GetValue<string>("dlyorder", string.Empty));

                if (invoiceHashCollection.Count > 0)
                {
                    HashObject invoiceHash = invoiceHashCollection[0] as HashObject;
                    // A blank current total counts as 0.
                    decimal curTotal = FormatData.FormatTotal(string.IsNullOrEmpty(hash.GetValue<string>("curtotal"))
                        ? 0 : hash.GetValue<decimal>("curtotal", 0));
                    // Mode "0" refreshes totals only; other modes also refresh quantities, tax and
                    // price.
                    if (invoiceType.Equals("0"))
                    {
                        hash["taxtotal"] = invoiceHash.GetValue<decimal>("taxtotal");
                        hash["finnototal"] = invoiceHash.GetValue<decimal>("finnototal", 0);
                        // The outstanding amount is the remaining total minus this bill's amount,
                        // for example 300 − 120 = 180.
                        hash["nototal"] = invoiceHash.GetValue<decimal>("finnototal", 0) - curTotal;
                    }
                    else
                    {
                        hash["qty"] = invoiceHash.GetValue<decimal>("qty", 0);
                        hash["noqty"] = invoiceHash.GetValue<decimal>("finnoqty", 0) - hash.GetValue<decimal>("curqty", 0);
                        hash["finnoqty"] = invoiceHash.GetValue<decimal>("finnoqty", 0);
                        hash["taxtotal"] = invoiceHash.GetValue<decimal>("tax_total", 0);
                        hash["finnototal"] = invoiceHash.GetValue<decimal>("finnototal");
                        // Price is current total divided by current quantity, for example 50 / 4 =
                        // 12.5 before formatting; a zero quantity gives 0.
                        hash["price"] = hash.GetValue<decimal>("curqty", 0) == 0 ? 0 :
                            FormatData.FormatPrice(curTotal / hash.GetValue<decimal>("curqty", 0));
                        hash["nototal"] = invoiceHash.GetValue<decimal>("finnototal", 0) - curTotal;
                    }

                    // A row with zero tax total under either field name is zeroed, and the first
                    // such row index is remembered.
                    if (invoiceHash.GetValue<decimal>("taxtotal", 0) == 0 &&
                        invoiceHash.GetValue<decimal>("tax_total", 0) == 0)
                    {
                        firtstRowIndex = firtstRowIndex == -1 ? hash.GetValue<int>("__rowIndex", -1) : firtstRowIndex;
                        hash["curprice"] = 0;
                        hash["price"] = 0;
                        hash["nototal"] = 0;
                        hash["curtotal"] = 0;
                    }

                    // The row is written back, and the total label is refreshed from the grid's
                    // current-total summary.
                    Form.Grid.ModifyRowData(hash.GetValue<int>("__rowIndex"), hash);
                    Form.ProcessingFeeInvoiceTotal.Text = FormatData.FormatTotal(Form.Grid.Columns["curtotal"].SummaryValue).ToString();
                }
            }
            // After all rows are updated, the first zero-tax row is selected and an error is
            // reported. IsKeyPressed is cleared so Escape can prompt again.
            if (firtstRowIndex != -1)
            {
                Form.IsKeyPressed.Value = false;
                Form.Grid.SelectedRowIndex = firtstRowIndex;
                UIUtils.CheckError(true, "价税合计为零，不能开票！");

            }

        }

        internal void DoFeeAutoAllot(object sender, EventArgs e)
        {
            // The clicked menu item's Tag is passed as a string to the target's automatic fee
            // allocation.
            TargetPageAction.FeeAutoAllot(((GraspMenuItem)sender).Tag.ToString());
        }
    }
}
