/*
 * Drives a tree-style report page and forwards its page-specific work to a report page object
 * supplied through SetTargetAction. Initialize prepares the report fields, lets that object set up
 * the report design, and fills in missing titles and the print name from one another. It then logs
 * the view and hooks the grid events. The grid remembers the last expanded row and reselects it
 * after each data bind. A right-click refresh item and the F5 handler both reload the current page
 * and keep the selected row.
 */
using System;
using System.Collections.Generic;
using CarpaClient.Common.Common;
using ValtaRia;
using ValtaRia.Common;
using CarpaClientContainer.Helper.HelperUrl;
using DorneLix.GraspEnvironment;
using DorneLix.Proxy;
using AllaLia.Proxy;
using AllaLia.Report.Proxy;
using Carpa.Collections;
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using Carpa.Windows.Controls.DorneLix;
using Carpa.Windows.Gaml;
using ValtaRia.Common.ReportUtils;

namespace BelroVia.Report
{
    public class TreeReportBasePageAction : PageAction<TreeReportBasePageForm, TreeReportBasePageServiceProxy>, IXWPageAction
    {
        /// <summary>
        /// Used by Initialize, DoFormLoading and DoHelp, so SetTargetAction must run before them or
        /// those calls fail on a null reference.
        /// </summary>
        private ITreeReportPage reportPage;
        /// <summary>
        /// Holds the row index from the last expand or collapse so DoGridAfterDataBind can select
        /// that row again after the grid rebinds.
        /// </summary>
        private int RowIndex = 0;
        private string log;
        /// <summary>
        /// Falls back to the page title text while no log name is set, so the view and close log
        /// entries still carry a name.
        /// </summary>
        public string Log
        {
            get {
                if (string.IsNullOrEmpty(log))
                {
                    return Form.PageTitle.Text;
                }
               return log;
            }
            set
            {
                log = value;
            }
        }

        #region Override method
        public override void Initialize()
        {
            base.Initialize();
            ReportCommons.SetReportField(Form);
            // Only the first print report item has its field list cleared before the report page
            // sets up its design.
            Form.PrintReport.Items[0].Fields.Clear();
            this.reportPage.InitReportPage();//加载报表设计
            // PageTitle is filled from Title first, so when only Title is set both end up equal
            // and the print report name follows them.
            if (string.IsNullOrEmpty(this.Form.PageTitle.Text)) { this.Form.PageTitle.Text = this.Form.Title; }
            if (string.IsNullOrEmpty(this.Form.Title)) { this.Form.Title = this.Form.PageTitle.Text; }
            if (string.IsNullOrEmpty(this.Form.PrintReport.ReportName)) { this.Form.PrintReport.ReportName = this.Form.PageTitle.Text; }
            BusinessComm.WriteLog(Log, "查看", "");
            this.Form.Grid.PopopMenuLoading += new EventHandler<XWGridPopopMenuEventArgs>(DoGridPopopMenuLoading);            
            this.Form.Grid.AfterDataBind += new EventHandler(DoGridAfterDataBind);
            this.Form.Grid.RowToggleExpanded += new EventHandler<DataGridRowToggleExpandedEventArgs>(DoGridRowToggleExpanded);
            this.ChangeGrid();            
            // When LimitUtils.Limit rejects this permission check, expressions are switched off on
            // the grid.
            if (!LimitUtils.Limit(441, OperatorLimit.查看, 0))
            {
                this.Form.Grid.AllowExpression = false;
            }
        }        
        #endregion

        #region IXWPageAction 成员
        private void DoGridRowToggleExpanded(object sender, DataGridRowToggleExpandedEventArgs e)
        {
            this.RowIndex = e.RowIndex;
        }           

        private void DoGridAfterDataBind(object sender, EventArgs e)
        {
            this.Form.Grid.SelectedRowIndex = this.RowIndex;
        }

        private void ChangeGrid()
        {
            // Sizes the grid to the host width minus 30.
            this.Form.Grid.Width =UIUtils.ApplicationHostSize.Width - 30;
        }
        #endregion

        /// <summary>
        /// 报表页设置扩展类
        /// </summary>
        /// <param name="pageAction">扩展类</param>
        public void SetTargetAction(PageAction pageAction)
        {
            this.reportPage = (ITreeReportPage)pageAction;
        }
        
        #region TreeReportPage 响应事件
        internal void DoFormLoading(object sender, EventArgs e)
        {
            this.reportPage.InitColumns();
        }

        internal void DoHelp(object sender, EventArgs e)
        {
            this.reportPage.OpenHelpFile();
        }

        /// <summary>
        /// 报表关闭
        /// </summary>
        internal void DoFormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BusinessComm.WriteLog(Log, "关闭", "");
        }
        
        /// <summary>
        /// Grid右键菜单加载事件响应
        /// </summary>
        internal void DoGridPopopMenuLoading(object sender, XWGridPopopMenuEventArgs e)
        {
            //基本信息
            var queryList = new List<IHashObject>();
            // Each entry carries its text, shortcut, group flag and enabled flag as keys. The loop
            // below reads those same keys, so a new entry must use the same names.
            queryList.Add(new HashObject(new string[] { "text", "shortcut", "begingroup", "IsEnabled" }, new object[] { "刷新数据", Shortcut.F5, true, true }));

            var menu = e.PopupMenu;
            for (int i = 0; i < queryList.Count; i++)
            {
                var item = queryList[i];
                var menuItem = new MenuItem();
                menuItem.BeginGroup = item.GetValue<bool>("begingroup");
                menuItem.Text = item.GetValue<string>("text");
                menuItem.Shortcut = item.GetValue<Shortcut>("shortcut");
                menuItem.IsEnabled = item.GetValue<bool>("IsEnabled");
                menuItem.Click += new EventHandler(GridPopopMenuClick);
                // An item the helper finds already in the menu is not added again.
                if (!ClientBillUtils.CheckContainsMenuItem(menu, menuItem))
                {
                    menu.Items.Add(menuItem);
                }
            }
        }

        /// <summary>
        /// Grid右键菜单的点击响应事件, 暂定响应F5,查询菜单
        /// </summary>
        internal void GridPopopMenuClick(object sender, EventArgs e)
        {
            var sendMenu = sender as MenuItem;
            // The click is matched on the menu text, so this case must stay identical to the text
            // given in DoGridPopopMenuLoading.
            switch (sendMenu.Text)
            {
                case "刷新数据": //调数据
                    var pageIndex = this.Form.Grid.Pager.PageIndex;
                    var rowinde = this.Form.Grid.SelectedRowIndex;
                    // The selected row is captured before the refresh and restored in the callback
                    // once the page has reloaded.
                    this.Form.Grid.Pager.RefreshPage(pageIndex, () => { this.Form.Grid.SelectedRowIndex = rowinde; });
                    break;
                default:
                    break;
            }
        }

        //查找菜单
        private MenuItem FindMenu(PopupMenu menus, string menutext) 
        {
            // Searches depth-first through submenus and returns the first item whose text matches,
            // or null.
            foreach (MenuItem item in menus.Items)
            {
                if (item.Text == menutext) 
                {
                    return item  ;
                }
                if (item.Items.Count > 0) 
                {
                    var rm = this.FindMenu(item.Items, menutext);
                    if (rm != null)
                    {
                        return rm;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Checks only the given collection, without descending into submenus.
        /// </summary>
        private MenuItem FindMenu(System.Windows.Controls.ItemCollection menus, string menutext)
        {
            foreach (MenuItem item in menus)
            {
                if (item.Text == menutext)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Does the same reload and selection restore as the menu's refresh item.
        /// </summary>
        internal void DoF5(object sender, EventArgs e)
        {
            var pageIndex = this.Form.Grid.Pager.PageIndex;
            var rowinde = this.Form.Grid.SelectedRowIndex;
            this.Form.Grid.Pager.RefreshPage(pageIndex, () => { this.Form.Grid.SelectedRowIndex = rowinde; });
        }        
        #endregion

        #region 构造方法
        public TreeReportBasePageAction(TreeReportBasePageForm form) : base(form) { }
        public TreeReportBasePageAction() { }
        #endregion

        #region 重写方法
        /// <summary>
        /// Builds the form from its layout file when no form is passed to the constructor.
        /// </summary>
        protected override TreeReportBasePageForm CreateForm()
        {
            return GamlReader.LoadForm<TreeReportBasePageForm>("Report/TreeReportBasePage.gaml");
        }
        #endregion
    }
}
