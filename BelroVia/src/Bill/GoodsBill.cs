/*
 * Audits or drafts a goods bill: it checks the operator's permissions, runs validation and sends
 * the rebuilt bill to the save service. BillPass and BillDraft each pick a permission rule by
 * voucher type. Each then writes the save state to both the action's bill state and the form's
 * Draft field, and calls PassSaveBill. PassSaveBill runs the existing-record check and then
 * validation through callbacks, and only after both pass does it build the payload with
 * GetRebuildVchData and save it. Data, Action and Form resolve through BillBase on each read, and
 * GoodsValidation gives validators the same view of the bill.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Collections;
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using DorneLix.Proxy;
using ValtaRia;
using ValtaRia.Common;
using PeldaRa;
using AllaLia.Bill.Proxy;
using Carpa.Windows.Controls.Extensions;

namespace BelroVia.Bill
{
    /// <summary>
    /// 单据验证基类
    /// </summary>
    public abstract class GoodsBill
    {
        /// <summary>
        /// Both proxies belong to this instance, and PassVchBillService's FailedCallback is
        /// replaced before each save call.
        /// </summary>
        public readonly PassVchBillServiceProxy PassVchBillService = new PassVchBillServiceProxy();
        public readonly BillWebServiceProxy BillWebService = new BillWebServiceProxy();

        /// <summary>
        /// 初始化页面
        /// </summary>
        public bool isInitialized;

        /// <summary>
        /// 选单据状态
        /// </summary>
        public bool IsSelectBillType;

        /// <summary>
        /// 单据类型
        /// </summary>
        public BillType BillType;

        /// <summary>
        /// 是否单元格状态
        /// </summary>
        public bool isGridClickCell;

        /// <summary>
        /// 单元格变化(鼠标左击事件)
        /// </summary>
        public bool isTcChangeCell;

        /// <summary>
        /// Only the page and the client model are stored, so Data, Action and Form return null for
        /// as long as billBase is null.
        /// </summary>
        public GoodsBill(IBillBasePage<GoodsBasePageAction> billBase, IBillClientModel model)
        {
            BillBase = billBase;
            BillModel = model;
        }

        public IBillBasePage<GoodsBasePageAction> BillBase { get; private set; }

        public IHashObject FormData { get; set; }

        public string FormTitle { get; set; }

        public string HelpItem { get; set; }

        public IBillClientModel BillModel { get; private set; }

        public IHashObject Data
        {
            get
            {
                if (BillBase != null)
                {
                    return BillBase.Data;
                }

                return null;
            }
        }

        /// <summary>
        /// Form chains through Action, which chains through BillBase, so a missing page makes both
        /// return null rather than throw.
        /// </summary>
        public GoodsBasePageForm Form
        {
            get
            {
                if (Action != null)
                {
                    return Action.Form;
                }

                return null;
            }

        }

        public GoodsBasePageAction Action
        {
            get
            {
                if (BillBase != null)
                {
                    return BillBase.Action;
                }

                return null;
            }

        }

        /// <summary>
        /// 判断是否是审核收款
        /// </summary>
        public bool isDateChecked;

        /// <summary>
        /// 判断是否是单据转换汇总
        /// </summary>
        public bool isSwitchTotalChecked;

        public bool OrderModiDly;

        /// <summary>
        /// 附件标记
        /// </summary>
        public bool hasAttach;

        /// <summary>
        /// 写入Tag传给下一页面
        /// </summary>
        public bool isCopyPhysical;

        /// <summary>
        /// 抓取日期
        /// </summary>
        public int initBalance = 0;

        /// <summary>
        /// 是否继续保存
        /// </summary>
        public bool isNextSaveBill = false;

        /// <summary>
        /// The three keys are overwritten on every call, so only the latest focus request is kept.
        /// </summary>
        public void SetNeddFocusNexCulumn(int rowIndex, bool isNext, string girdName = "Grid")
        {
            needFocusNextColumn["rowIndex"] = rowIndex;
            needFocusNextColumn["isNext"] = isNext;
            needFocusNextColumn["grid"] = girdName;//需要聚集第二个表格的时候Grid赋值为Grid_2
        }

        /// <summary>
        /// Holds the rowIndex, isNext and grid keys written by SetNeddFocusNexCulumn, and stays
        /// empty until that method runs.
        /// </summary>
        public IHashObject needFocusNextColumn = new HashObject();

        public PassBillClient passBill { get; set; }

        public int lastOrNext { get; set; }

        public int proFinUpNum = 1;

        /// <summary>
        /// 生产投料存储
        /// </summary>
        public IList proFinDetails = new List<IHashObject>();

        public bool gridChangeStatus = true;

        #region 保存前验证

        /// <summary>
        /// Each concrete bill supplies its own list of GoodsValidation checks.
        /// </summary>
        internal abstract List<GoodsValidation> Validator { get; }

        /// <summary>
        /// 限制;限制类型
        /// </summary>
        /// <param name="limitID">限制</param>
        /// <param name="limitType">限制类型</param>
        /// <param name="aWarn"></param>
        private bool Limit(int limitID, OperatorLimit limitType, int aWarn)
        {
            var b = false;
            // LimitUtils.LimitNew answers with a keyword or with message text: "admin" and "user"
            // grant the right, "other" refuses it without a message, and any other string is
            // treated as an error message.
            string limit = LimitUtils.LimitNew(limitID, limitType, aWarn);

            if (limit.Equals("admin") || limit.Equals("user"))
            {
                b = true;
            }
            else if (limit.Equals("other"))
            {
                b = false;
            }
            else
            {
                // For an error text the form's key-pressed flag is reset before the message is
                // raised, and false is returned.
                Form.IsKeyPressed.Value = false;
                UIUtils.CheckError(true, limit);
            }

            return b;
        }

        /// <summary>
        /// Audits the bill after a permission check chosen by voucher type, then saves it with the
        /// 审核通过 state.
        /// </summary>
        public void BillPass()
        {
            var vchType = Convert.ToInt32(Form.VchType.Value);
            // Voucher types in this first group (retail, fetch, serial price and export types)
            // skip the permission check.
            if (VchTypeHelper.CheckExists((VchType)vchType,
                VchType.SALE_RETAIL, VchType.VCHTYPE_902, VchType.VCHTYPE_147, VchType.VCHTYPE_FETCH1, VchType.VCHTYPE_FETCH11, VchType.VCHTYPE_162
                , VchType.SerialToPrice, VchType.SerialFromPrice, VchType.VCH_EXPORT_TO_DLY
                ))
            {

            }
            else if (VchTypeHelper.CheckExists((VchType)vchType,
                VchType.PURCHASE_VCHTYPE, VchType.VCHTYPE_8, VchType.VCHTYPE_INPROCESS_RETUEN
                ))
            {
                //进货和生产退料单据，判断（反）写买入价的限制。
                if (!Limit(vchType, OperatorLimit.报表分发, 1))
                {
                    return;
                }
            }
            else
            {
                // All remaining voucher types need the 审核 right for their own voucher type id.
                if (!Limit(vchType, OperatorLimit.审核, 1))
                {
                    return;
                }
            }
            // GetRebuildVchData later reads the action's copy of this state into billsavestate.
            Action.GoodsBillState.BillSaveState = BillSaveState.审核通过;
            Form.Draft.Value = (int)BillSaveState.审核通过;
            PassSaveBill();
        }

        /// <summary>
        /// Saves the bill as a draft with the 未审核 state after three checks: the pushed or pulled
        /// state, the server-side audit check and, for edited bills, the 报表分发 right.
        /// </summary>
        public void BillDraft()
        {

            var vchType = Convert.ToInt32(Form.VchType.Value);
            var vchCode = Convert.ToInt32(Form.VchCode.Value);
            BillCurrentState billState = Action.GoodsBillState.BillCurrentState;

            if (VchTypeHelper.CheckExists((VchType)vchType,
                VchType.PURCHASE_ORDER_VCHTYPE, VchType.VCHTYPE_PRODUCT_ORDER
                ))
            {
                // For purchase and production orders the block applies only to bills already
                // pushed or pulled, and only when the bill is new or the operator lacks the 修改
                // right on limit id 460. For a new bill, || short-circuits and Limit is not
                // called.
                if ((Action.GoodsBillState.BillOpenState == BillOpenState.新增 || !Limit(460, OperatorLimit.修改, 0)) &&
                    (billState == BillCurrentState.已推式作业 || billState == BillCurrentState.已拉式作业))
                {
                    Form.IsKeyPressed.Value = false;
                    isNextSaveBill = false;
                    UIUtils.CheckError(true,"您不能修改单据，也不能保存草稿！");
                }
            }
            else if (billState == BillCurrentState.已推式作业 || billState == BillCurrentState.已拉式作业)
            {
                // For all other voucher types, any pushed or pulled bill is blocked.
                Form.IsKeyPressed.Value = false;
                isNextSaveBill = false; 
                UIUtils.CheckError(true, "您不能修改单据，也不能保存草稿！");
            }

            // Asks the server whether this voucher is already audited. Each blocking branch clears
            // IsKeyPressed and isNextSaveBill before it reports.
            var flag = PassVchBillService.AuditBeforeSave(vchType, vchCode);
            if (flag)
            {
                Form.IsKeyPressed.Value = false;
                isNextSaveBill = false; 
                UIUtils.CheckError((flag), "单据已审核，不能修改保存。");
            }
            // Only bills opened for editing need the 报表分发 right, while new bills go straight to
            // the save.
            if (Action.GoodsBillState.BillOpenState == BillOpenState.修改 && !Limit(vchType, OperatorLimit.报表分发, 1))
            {
                return;
            }
            Action.GoodsBillState.BillSaveState = BillSaveState.未审核;
            Form.Draft.Value = (int)BillSaveState.未审核;
            PassSaveBill();
        }

        /// <summary>
        /// Runs the save pipeline. Any step can stop it, and the later steps run inside callbacks,
        /// so the method returns before the save completes.
        /// </summary>
        private void PassSaveBill()
        {
            Action.TargetPageAction.HHOnlineInterface();
            Form.Quit.Focus();
            // CheckDlyExist runs before OutSystemWindow, but its message is only shown once
            // OutSystemWindow has returned true.
            string retMessage = BillWebService.CheckDlyExist(BillModel.VchCode, (int)BillModel.VchType);

            if (!Action.TargetPageAction.OutSystemWindow()) { return; }
            if (ShowMessage(retMessage)) { return; }
            // The validation result arrives in t, and a non-empty t.Message stops the save just
            // like the earlier message.
            BillManager.GoodsBillValidate(BillBase, (sender1, t) =>
            {
                if (ShowMessage(t.Message))
                {
                    return;
                }
                // Assigned before SaveBillData, so a failure that carries a message clears the
                // key-pressed and continue-saving flags and shows the text. An empty failure
                // message is ignored.
                PassVchBillService.FailedCallback = (e) =>
                    {
                        if (!CustomString.Empty(e.Message))
                        {
                            Form.IsKeyPressed.Value = false;
                            isNextSaveBill = false; 
                            GraspMessageBox.Show(e.Message);
                        }
                    };
                // The payload is built only at this point, after validation has passed.
                PassVchBillService.SaveBillData(Action.GoodsBillState.BillSaveState, GetRebuildVchData(), (newData) =>
                {
                    passBill = new PassBillClient(Action);
                    var mapper = new ObjectHashMapper();

                    // The returned data's keys are lowercased before the post-save check, and
                    // passBill keeps this client instance.
                    passBill.CheckSaveAfterBill(mapper.FromHashToLower(newData as IHashObject));
                });
            });
        }
        /// <summary>
        /// Returns true and shows the message when it is non-empty, and callers treat true as a
        /// signal to stop saving.
        /// </summary>
        private bool ShowMessage(string message)
        {
            var retvalue = false;
            if (!CustomString.Empty(message))
            {
                // Print and expense state are cleared right away, but the key-pressed and
                // continue-saving flags are cleared only when the message box closes.
                Form.IsPrintPost.Value = 0;
                Form.VchExpense.Tag = null;

                MessageBoxShowClosedHandler handler = null;
                handler = () =>
                {
                    Form.IsKeyPressed.Value = false;
                    isNextSaveBill = false; 
                };
                GraspMessageBox.Show(message, handler);
                retvalue = true;
            }

            return retvalue;
        }

        /// <summary>
        /// Builds the save payload from the header rebuilt by RebuildIndex, one details list
        /// holding the rows of both grids, the account lines and both bill states.
        /// </summary>
        private IHashObject GetRebuildVchData()
        {
            var rebuilder = new RebuildVchData(Action);

            IHashObject newData = new HashObject();
            newData = rebuilder.RebuildIndex(Data);
            IList details = new List<IHashObject>();
            // Null rows are skipped, so details [a, null, b] yields two rebuilt rows.
            foreach (IHashObject item in Data["details"] as IList)
            {
                if (item != null)
                {
                    details.Add(rebuilder.RebuildDetails(item));
                }
            }

            var vchTypeOfNew = (VchType)Convert.ToInt32(Form.VchType.Value);

            // Second-grid rows are tagged grid2 = true and appended after the first grid's rows in
            // the same list. For example, 2 first-grid rows and 3 second-grid rows give 5 entries,
            // with the last 3 tagged.
            if (VchTypeHelper.BillDoubleGrid(vchTypeOfNew))
            {
                IList details2 = Data["details2"] as IList;
                // For PROCESS_ISSUE, the page's SaveToProFinDetails runs first, and proFinDetails
                // replaces the rows from Data["details2"].
                if ((int)vchTypeOfNew == (int)VchType.PROCESS_ISSUE)
                {
                    Action.TargetPageAction.SaveToProFinDetails();
                    details2 = proFinDetails;
                }
                foreach (IHashObject item in details2)
                {
                    item["grid2"] = true;
                    details.Add(rebuilder.RebuildDetails(item));
                }
            }

            IList details2New = new List<IHashObject>();

            // For these three types, details2 is taken from the rebuilt header rather than from
            // Data. It is rebuilt row by row and kept as its own list instead of being merged into
            // details.
            if (VchTypeHelper.CheckExists(vchTypeOfNew, VchType.VCHTYPE_162, VchType.SerialToPrice, VchType.SerialFromPrice))
            {
                foreach (IHashObject item1 in newData["details2"] as IList)
                {
                    item1["grid2"] = true;
                    details2New.Add(rebuilder.RebuildDetails(item1));
                }

                newData["details2"] = details2New;
            }


            // These keys are assigned after all rebuilding, so they overwrite any keys of the same
            // name that RebuildIndex returned.
            newData["details"] = details;
            newData["accountdetails"] = Action.TargetPageAction.BillAccounts(Data);
            newData["billopenstate"] = Action.GoodsBillState.BillOpenState;
            newData["billsavestate"] = Action.GoodsBillState.BillSaveState;

            return newData;
        }

        #endregion
    }

    /// <summary>
    /// 单据验证基类
    /// </summary>
    public abstract class GoodsValidation
    {
        public IBillDetailModel BillDetailModel { get; set; }

        protected GoodsBill GoodsBill { get; private set; }

        /// <summary>
        /// Rejects a null bill with an Exception, since Service, Action and Form all read through
        /// it.
        /// </summary>
        public GoodsValidation(GoodsBill bill)
        {
            if (bill == null)
            {
                throw new Exception("bill参数不能为空！");
            }

            GoodsBill = bill;
        }

        /// <summary>
        /// Applies the same null rule, and billDetailModel is stored as given, null included.
        /// </summary>
        public GoodsValidation(GoodsBill bill, IBillDetailModel billDetailModel)
        {
            if (bill == null)
            {
                throw new Exception("bill参数不能为空！");
            }

            GoodsBill = bill;
            BillDetailModel = billDetailModel;
        }


        /// <summary>
        /// These read through GoodsBill on each access, so they follow the bill's current page, and
        /// Service needs GoodsBill.Action to be non-null.
        /// </summary>
        public GoodsBasePageServiceProxy Service { get { return GoodsBill.Action.Service; } }

        public GoodsBasePageAction Action { get { return GoodsBill.Action; } }

        public GoodsBasePageForm Form { get { return GoodsBill.Form; } }
    }
}
