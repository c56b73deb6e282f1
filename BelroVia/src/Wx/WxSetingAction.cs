/*
 * Shows WeChat sub-merchant accounts in a grid and lets the user add, modify and delete them. Add
 * and modify open a WxSetingDetailAction as a modal dialog and pass a page status through
 * PageParams. When the dialog's form raises Ok, the grid is reloaded from
 * Service.GetGridDataSource and the previous selection is restored or clamped. Delete asks for
 * confirmation, sends the row's type ID to BasicInfoDelete and reloads the grid the same way. Each
 * of these three handlers first checks operator permission 781 through LimitUtils.
 */
using System;
using System.ComponentModel;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using Carpa.Windows.Gaml;
using ValtaRia;
using ValtaRia.Common;
using ValtaRia.Steering;
using AllaLia.Wx.Proxy;
using Carpa.Windows;
using DorneLix.Proxy;

namespace BelroVia.Wx
{
    public class WxSetingAction : PageAction<WxSetingForm, WxSetingServiceProxy>
    {

        #region "方法"
        public override void Initialize()
        {
            base.Initialize();
        }

        #endregion

        #region "处理webControl相应事件"

        /// <summary>
        /// The columns bind to the row fields wxmchid, afullname, ausercode and acomment in the
        /// lists returned by GetGridDataSource.
        /// </summary>
        internal void DoFormLoading(object sender, EventArgs e)
        {
            Form.Grid.Columns.Add(HHColumn.TextColumn("子商户号", "wxmchid", true, true, System.Windows.HorizontalAlignment.Left, 50));
            Form.Grid.Columns.Add(HHColumn.TextColumn("科目名称", "afullname", true, true, System.Windows.HorizontalAlignment.Left, 50));
            Form.Grid.Columns.Add(HHColumn.TextColumn("科目编号", "ausercode", true, true, System.Windows.HorizontalAlignment.Left, 50));
            Form.Grid.Columns.Add(HHColumn.TextColumn("备注", "acomment", true, true, System.Windows.HorizontalAlignment.Left, 50));
        }

        internal void DoAdd(object sender, EventArgs e)
        {
            // Each handler checks permission before touching the grid, and for DoMod and DoDel
            // this check runs even when no row is selected.
            LimitUtils.Limit(781, OperatorLimit.New, 1);
            WxSetingDetailAction detailAction = new WxSetingDetailAction();
            detailAction.PageParams["status"] = BaseTypePageStatus.New;
            // The handler is subscribed before ExecuteModal so the grid reloads once the detail
            // dialog confirms.
            detailAction.Form.Ok += new EventHandler<CancelEventArgs>((sender1, e1) =>
            {
                // The index is read before the asynchronous reload so the selection can be
                // restored afterwards.
                int rowindex=Form.Grid.SelectedRowIndex;
                Service.GetGridDataSource(list =>
                {
                    Form.Grid.Refresh(list);
                    if (list == null)
                    {
                        Form.Grid.SelectedRowIndex = 0; ;
                        return;
                    }
                    int rowcount = list.Count;
                    if (rowindex == -1 && rowcount!=0)
                    {
                          Form.Grid.SelectedRowIndex=0;
                          return;
                    }
                    // If rows were removed, the selection moves to the last row: with rowindex 5
                    // and 3 rows, 3 < 6, so row 2 is selected.
                    if (rowcount < rowindex + 1)
                        Form.Grid.SelectedRowIndex = rowcount - 1;
                    else
                        Form.Grid.SelectedRowIndex = rowindex;
                });
            });
            detailAction.ExecuteModal();
        }

        internal void DoMod(object sender, EventArgs e)
        {
            LimitUtils.Limit(781, OperatorLimit.Modify, 1);
            WxSetingDetailAction detailAction = new WxSetingDetailAction();
            IHashObject row = Form.Grid.SelectedRowData;
            if (row == null) return;
            // The selected row itself, tagged with the Modify status, becomes the detail page's
            // parameters, so the dialog opens with that account's fields.
            row["status"] = BaseTypePageStatus.Modify;
            detailAction.PageParams = row;
            detailAction.Form.Ok += new EventHandler<CancelEventArgs>(RefreshGridAfterEdit);
            detailAction.ExecuteModal();
        }

        /// <summary>
        /// Uses the same selection rule as the add handler: with no prior selection, row 0 is
        /// picked when rows exist; an index past the end clamps to the last row; otherwise the old
        /// index is kept.
        /// </summary>
        private void RefreshGridAfterEdit(object sender1, CancelEventArgs e1)
        {
            int rowindex = Form.Grid.SelectedRowIndex;
            Service.GetGridDataSource(list =>
            {
                Form.Grid.Refresh(list);
                if (list == null)
                {
                    Form.Grid.SelectedRowIndex = 0; ;
                    return;
                }
                int rowcount = list.Count;
                if (rowindex == -1 && rowcount != 0)
                {
                    Form.Grid.SelectedRowIndex = 0;
                    return;
                }
                if (rowcount < rowindex + 1)
                    Form.Grid.SelectedRowIndex = rowcount - 1;
                else
                    Form.Grid.SelectedRowIndex = rowindex;
            });
        }

        internal void DoDel(object sender, EventArgs e)
        {
            LimitUtils.Limit(781, OperatorLimit.Modify, 1);
            IHashObject row = Form.Grid.SelectedRowData;

            if (row == null) return;
            GraspMessageBox.ConfirmOk("请确认删除微信账户？", () =>
            {
                IHashObject deleteParam = new HashObject();
                // The account is deleted as an Atype record keyed by the row's atypeid.
                deleteParam["typeid"] = row["atypeid"];
                deleteParam["dbname"] = "Atype";
                Service.BasicInfoDelete(deleteParam, result =>
                {
                    // A nonzero result is a failure code, which AppUtilsClient.DeleteMessage turns
                    // into a message.
                    if (result != 0)
                    {
                        UIUtils.CheckError(true, AppUtilsClient.DeleteMessage(result));
                    }
                    int rowindex = Form.Grid.SelectedRowIndex;
                    Service.GetGridDataSource(list =>
                        {
                            Form.Grid.Refresh(list);
                            // Clamps the selection after deletion: with rowindex 4 and 4 rows
                            // left, 4 >= 4, so row 3 is selected, while index 0 is kept as it is.
                            Form.Grid.SelectedRowIndex = rowindex >= Form.Grid.RowCount && rowindex != 0 ? Form.Grid.RowCount - 1 : rowindex;
                        });
                });
            });
        }
        #endregion

        #region "构造方法"
        public WxSetingAction(WxSetingForm form)
            : base(form)
        {
        }
        public WxSetingAction()
        {
        }
        #endregion

        protected override WxSetingForm CreateForm()
        {
            return GamlReader.LoadForm<WxSetingForm>("Wx/WxSeting.gaml");
        }

    }
}
