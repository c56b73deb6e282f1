/*
 * Runs a report page: it loads the form layout, wires the side tree and grid events, and builds
 * read-only condition labels from the page parameters. Refresh, column setup, help and load-time
 * work go to the IReportPage set by SetTargetAction, so that call must come before Initialize,
 * which calls reportPage.InitReportPage. A row double-click, the tree toggle handler and the
 * selection handler share typeid, isDoubleClick and isDoubleClickForChange to move the tree to the
 * clicked row's node without re-triggering grid navigation. The class also adds grid popup menu
 * items and keeps the last screening filter between dialog openings.
 */
using System;
using System.Collections;
using System.ComponentModel;

using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

using Carpa.Collections;
using Carpa.Silverlight.Data;
using Carpa.Silverlight.Common;
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using MenuItem = Carpa.Windows.Controls.MenuItem;
using Carpa.Windows.Gaml;

using Carpa.Windows.Controls.Primitives;
using Carpa.Windows.Controls.DorneLix;
using Carpa.Collections.Expression;
using BelroVia.Input;
using BelroVia.Other;
using AllaLia.Report;
using AllaLia.Report.Proxy;
using ValtaRia;
using System.Collections.Generic;
using DorneLix.Proxy;
using ValtaRia.Common;

namespace BelroVia.Report
{
    /// <summary>
    /// 查看帐
    /// </summary>
    public class ReportBasePageAction : PageAction<ReportBasePageForm, ReportBasePageServiceProxy>, IXWPageAction
    {
        /// <summary>
        /// Id of the last row double-clicked in the grid, read from its "&lt;prefix&gt;typeid"
        /// field; DoAfterTreeNodeToggleExpanded uses it to find and select that row's tree node.
        /// </summary>
        private string typeid = string.Empty;
        /// <summary>
        /// Read in DoLoaded: true turns off grid grouping and collapsing, false turns both on.
        /// </summary>
        public bool isTree = true;
        /// <summary>
        /// Target page that does the real report work (init, columns, refresh, help, load); it
        /// stays null until SetTargetAction assigns it, and every delegating handler dereferences
        /// it.
        /// </summary>
        public IReportPage reportPage;
        //日志信息
        private bool isDoubleClick = false;//双击碰到点击问题返回变量
        /// <summary>
        /// Set by the toggle handler before it selects a node itself, so DoNodeSelectionChanged
        /// skips exactly one selection change and does not navigate the grid again.
        /// </summary>
        private bool isDoubleClickForChange = false;//碰到展开在改变树关联
        private string log;
        /// <summary>
        /// Name written to the view and close logs; when the backing field is null or empty it
        /// falls back to the page title text, so assigning "" restores the fallback.
        /// </summary>
        public string Log
        {
            get
            {
                if (string.IsNullOrEmpty(log))
                {
                    return Form.PageTitle.Text;
                }
                else
                {
                    return log;
                }
            }

            set
            {
                log = value;
            }
        }
        public ReportBasePageAction(ReportBasePageForm form)
            : base(form)
        {
        }

        public ReportBasePageAction()
        {
        }

        protected override ReportBasePageForm CreateForm()
        {
            // Builds the form from the gaml layout at this relative resource path.
            var result = GamlReader.LoadForm<ReportBasePageForm>("Report/ReportBasePage.gaml");
            return result;
        }

        /// <summary>
        /// Sets up the page in a fixed order: report fields, tree handlers, condition labels,
        /// target page init, title defaults, tree visibility, view log and grid menu. reportPage
        /// must already be set, or the InitReportPage call throws.
        /// </summary>
        public override void Initialize()
        {

            base.Initialize();
            ReportCommons.SetReportField(Form);
            // Clears the field list of the first print item; this assumes PrintReport has at least
            // one item.
            Form.PrintReport.Items[0].Fields.Clear();
            Form.BaseInfoTreeView.SelectionChanged += DoNodeSelectionChanged;
            Form.BaseInfoTreeView.TreeNodeDataSoureLoaded += DoSetTreeNodeIcon;
            Form.BaseInfoTreeView.AfterTreeNodeToggleExpanded += DoAfterTreeNodeToggleExpanded;
            // Condition labels are built only when the "lable" parameter holds at least one
            // InputUnit; otherwise no label controls are created at all.
            List<InputUnit> lableUnit = PageParams.GetValue<List<InputUnit>>("lable", null);
            if (lableUnit != null && lableUnit.Count > 0)
            {
                InputDataMode datemode = PageParams.GetValue<InputDataMode>("datemode", InputDataMode.NoData);
                // At startup the page parameters themselves are the source of dates and names, so
                // keys such as "begindate" and "bfullname" are read from PageParams.
                var lables = GetLable(PageParams, lableUnit, datemode);
                CreateLable(lables);
            }
            reportPage.InitReportPage();
            Form.ResetControls();

            // Title defaults fill each other: with PageTitle "" and Title "X", PageTitle becomes
            // "X", Title stays "X", and an empty ReportName also becomes "X".
            if (string.IsNullOrEmpty(Form.PageTitle.Text))
            {
                Form.PageTitle.Text = Form.Title;
            }
            if (string.IsNullOrEmpty(Form.Title))
            {
                Form.Title = Form.PageTitle.Text;
            }
            if (string.IsNullOrEmpty(Form.PrintReport.ReportName))
            {
                Form.PrintReport.ReportName = Form.PageTitle.Text;
            }
            // The tree stays visible only if the layout already shows it and SysCon.DirBoard is
            // true; the spacer always follows the tree's visibility.
            Form.BaseInfoTreeView.IsVisible = SysCon.DirBoard && Form.BaseInfoTreeView.IsVisible;
            Form.BaseInfoTreeSpacer.IsVisible = Form.BaseInfoTreeView.IsVisible;
            //写浏览日志
            BusinessComm.WriteLog(Log, "查看", "", 0);
            // Adds the refresh item and the copy and paste handling each time the grid's popup
            // menu opens.
            Form.Grid.PopopMenuLoading += DoGridPopopMenuLoading;
            // When this limit check for the new-model menu option returns false, expressions are
            // turned off on the grid.
            if (!ValtaRia.Common.LimitUtils.Limit(441, OperatorLimit.MenuOptions_NewModelMenu, 0))
            {
                Form.Grid.AllowExpression = false;
            }

        }

        /// <summary>
        /// Finishes a row double-click: once the parent has expanded, it finds the row's own node,
        /// collapses it and selects it. If that node is not found, it returns with both flags still
        /// set and skips the icon refresh.
        /// </summary>
        private void DoAfterTreeNodeToggleExpanded(object sender, AfterTreeNodeToggleExpandedEventArgs e)
        {
            if (isDoubleClick)
            {
                // Set before SelectedNode changes so the selection handler ignores the change made
                // here.
                isDoubleClickForChange = true;
                TreeNode node = FindNode(Form.BaseInfoTreeView.ChildNodes, typeid);
                if (node == null)
                {
                    return;
                }
                else
                {
                    node.IsExpanded = false;
                    Form.BaseInfoTreeView.SelectedNode = node;
                }
                isDoubleClick = false;
            }

            // Runs after every toggle, not only after double-clicks, so the focus icon stays in
            // step with the current selection.
            SetNodeIcon(Form.BaseInfoTreeView.ChildNodes);
        }

        /// <summary>
        /// After the tree data source loads, the icons are set once from the current selection.
        /// </summary>
        private void DoSetTreeNodeIcon(object sender, EventArgs e)
        {
            SetNodeIcon(Form.BaseInfoTreeView.ChildNodes);
        }

        /// <summary>
        /// Keeps the grid in step with the tree. A selected root node sends the grid to that layer.
        /// A selected child whose own child is still marked as checked means the user moved up a
        /// level, so the page's Close control is clicked.
        /// </summary>
        private void DoNodeSelectionChanged(object sender, EventArgs e)
        {
            // Skips the one selection change caused by DoAfterTreeNodeToggleExpanded, then clears
            // the flag.
            if (isDoubleClickForChange)
            {
                isDoubleClickForChange = false;
                return;
            }
            TreeNode selectedNode = Form.BaseInfoTreeView.SelectedNode;

            if (selectedNode == null)
            {
                return;
            }
            //判断节点展开
            if (selectedNode.IsExpanded == true)
                return;
            if (selectedNode.ParentNode == null)
            {
                // A non-empty SerachID on the tree overrides the node's own "id"; a node whose
                // Data is not an IHashObject would fail here.
                var id = string.IsNullOrEmpty(Form.BaseInfoTreeView.SerachID) ? (selectedNode.Data as IHashObject).GetValue<string>("id") : Form.BaseInfoTreeView.SerachID;
                Form.Grid.GotoLayer(id);
                SetNodeIcon(Form.BaseInfoTreeView.ChildNodes);
                return;
            }

            // IsChecked still reflects the previous SetNodeIcon run, which marks only the
            // previously selected non-root node, so a checked child means the selection moved from
            // that child to its parent.
            if (selectedNode.HasChildren)
            {
                foreach (TreeNode node in selectedNode.ChildNodes)
                {
                    if (node.IsChecked)
                    {
                        Form.Close.DoClick();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Fits the grid to the host width. With a host 1200 wide and a tree 200 wide, the grid
        /// becomes 950; without the tree it becomes 1170, and the spacer is hidden.
        /// </summary>
        private void ChangeGrid()
        {
            if (Form.BaseInfoTreeView.IsVisible == true)
            {
                Form.Grid.Width = UIUtils.ApplicationHostSize.Width - Form.BaseInfoTreeView.Width - 50;
                Form.BaseInfoTreeView.Height = Form.Grid.Height;
            }
            else
            {

                Form.BaseInfoTreeSpacer.IsVisible = false;
                Form.Grid.Width = UIUtils.ApplicationHostSize.Width - 30;
            }
        }
        /// <summary>
        /// 创建文本条件标签为可变的
        /// </summary>
        /// <param name="lable"></param>
        private void CreateLable(IHashObject lable)
        {
            #region 数据
            if (lable.ContainsKey("data") && Form.FindControl<TextLabel>("DataLable") == null)
            {
                TextLabel datalable = new TextLabel();
                datalable.Label = lable.GetValue<string>("datatitle", string.Empty);
                datalable.Name = "DataLable";
                datalable.Width = 180;
                datalable.LabelAlignLength = 4;
                datalable.Text = lable.GetValue<string>("data", string.Empty);
                Form.Controls.Add(datalable);
                if (lable.Count > 1)
                {
                    Form.SecondLeft.Items.Add(datalable);
                }
                else
                {
                    Form.ThirdLeft.Items.Add(datalable);
                }
            }

            #endregion
            // Every other label is 90 wide and is followed by a 10-wide spacer in ThirdLeft. The
            // order of these blocks sets their display order: btype, zctype, etype, dtype, ktype,
            // ktype2, ptype, pptype, atype, rtype.
            if (lable.ContainsKey("btype"))
            {
                TextLabel btypelable = new TextLabel();
                btypelable.Label = lable.GetValue<string>("btypetitle", string.Empty);
                btypelable.Name = "BtypeLable";
                btypelable.Width = 90;
                btypelable.LabelAlignLength = 4;
                btypelable.Text = lable.GetValue<string>("btype", string.Empty);
                Form.Controls.Add(btypelable);
                Form.ThirdLeft.Items.Add(btypelable);
                Form.ThirdLeft.Items.Add(Panel());
            }
            #region 职工
            if (lable.ContainsKey("zctype"))
            {
                TextLabel zctypelable = new TextLabel();
                zctypelable.Label = lable.GetValue<string>("zctypetitle", string.Empty);
                zctypelable.Name = "ZCtypeLable";
                zctypelable.Width = 90;
                zctypelable.LabelAlignLength = 4;
                zctypelable.Text = lable.GetValue<string>("zctype", string.Empty);
                Form.Controls.Add(zctypelable);
                Form.ThirdLeft.Items.Add(zctypelable);
                Form.ThirdLeft.Items.Add(Panel());
            }
            #endregion
            if (lable.ContainsKey("etype"))
            {
                TextLabel etypelable = new TextLabel();
                etypelable.Label = lable.GetValue<string>("etypetitle", string.Empty);
                etypelable.Name = "EtypeLable";
                etypelable.Width = 90;
                etypelable.LabelAlignLength = 4;
                etypelable.Text = lable.GetValue<string>("etype", string.Empty);
                Form.Controls.Add(etypelable);
                Form.ThirdLeft.Items.Add(etypelable);
                Form.ThirdLeft.Items.Add(Panel());
            }
            if (lable.ContainsKey("dtype"))
            {

                TextLabel dtypelable = new TextLabel();
                dtypelable.Label = lable.GetValue<string>("dtypetitle", string.Empty);
                dtypelable.Name = "DtypeLable";
                dtypelable.Width = 90;
                dtypelable.LabelAlignLength = 4;
                dtypelable.Text = lable.GetValue<string>("dtype", string.Empty);
                Form.Controls.Add(dtypelable);
                Form.ThirdLeft.Items.Add(dtypelable);
                Form.ThirdLeft.Items.Add(Panel());
            }
            if (lable.ContainsKey("ktype"))
            {

                TextLabel ktypelable = new TextLabel();
                ktypelable.Label = lable.GetValue<string>("ktypetitle", string.Empty);
                ktypelable.Name = "KtypeLable";
                ktypelable.Width = 90;
                ktypelable.LabelAlignLength = 4;
                ktypelable.Text = lable.GetValue<string>("ktype", string.Empty);
                Form.Controls.Add(ktypelable);
                Form.ThirdLeft.Items.Add(ktypelable);
                Form.ThirdLeft.Items.Add(Panel());
            }
            // This label also shows Ktype3 conditions, because GetLable writes Ktype3 under the
            // "ktype2" keys.
            if (lable.ContainsKey("ktype2"))
            {

                TextLabel ktypelable = new TextLabel();
                ktypelable.Name = "Ktype2Lable";
                ktypelable.Label = lable.GetValue<string>("ktype2title", string.Empty);
                ktypelable.Width = 90;
                ktypelable.LabelAlignLength = 4;
                ktypelable.Text = lable.GetValue<string>("ktype2", string.Empty);
                Form.Controls.Add(ktypelable);
                Form.ThirdLeft.Items.Add(ktypelable);
                Form.ThirdLeft.Items.Add(Panel());
            }

            if (lable.ContainsKey("ptype"))
            {

                TextLabel ptypelable = new TextLabel();
                ptypelable.Label = lable.GetValue<string>("ptypetitle", string.Empty);
                ptypelable.Name = "PtypeLable";
                ptypelable.Width = 90;
                ptypelable.LabelAlignLength = 4;
                ptypelable.Text = lable.GetValue<string>("ptype", string.Empty);
                Form.Controls.Add(ptypelable);
                Form.ThirdLeft.Items.Add(ptypelable);
                Form.ThirdLeft.Items.Add(Panel());
            }
            if (lable.ContainsKey("pptype"))
            {
                TextLabel pptypelable = new TextLabel();
                pptypelable.Label = lable.GetValue<string>("pptypetitle", string.Empty);
                pptypelable.Name = "PPtypeLable";
                pptypelable.Width = 90;
                pptypelable.LabelAlignLength = 4;
                pptypelable.Text = lable.GetValue<string>("pptype", string.Empty);
                Form.Controls.Add(pptypelable);
                Form.ThirdLeft.Items.Add(pptypelable);
                Form.ThirdLeft.Items.Add(Panel());
            }
            if (lable.ContainsKey("atype"))
            {
                TextLabel atypelable = new TextLabel();
                atypelable.Label = lable.GetValue<string>("atypetitle", string.Empty);
                atypelable.Name = "AtypeLable";
                atypelable.Width = 90;
                atypelable.LabelAlignLength = 4;
                atypelable.Text = lable.GetValue<string>("atype", string.Empty);
                Form.Controls.Add(atypelable);
                Form.ThirdLeft.Items.Add(atypelable);
                Form.ThirdLeft.Items.Add(Panel());
            }
            if (lable.ContainsKey("rtype"))
            {
                TextLabel rtypelable = new TextLabel();
                rtypelable.Label = lable.GetValue<string>("rtypetitle", string.Empty);
                rtypelable.Name = "RtypeLable";
                rtypelable.Width = 90;
                rtypelable.LabelAlignLength = 4;
                rtypelable.Text = lable.GetValue<string>("rtype", string.Empty);
                Form.Controls.Add(rtypelable);
                Form.ThirdLeft.Items.Add(rtypelable);
                Form.ThirdLeft.Items.Add(Panel());
            }
        }
        /// <summary>
        /// 调整排版
        /// </summary>
        /// <returns></returns>
        private static HPanel Panel()
        {
            HPanel panel = new HPanel();
            panel.Width = 10;
            return panel;
        }
        /// <summary>
        /// 刷新条件
        /// </summary>
        /// <param name="result"></param>
        public void UpdateLable(IHashObject result)
        {
            #region 查询条件
            // A missing "lable" parameter defaults to an empty list, so GetLable returns an empty
            // hash and nothing is updated.
            List<InputUnit> lableUnit = PageParams.GetValue("lable", new List<InputUnit>());
            InputDataMode datemode = PageParams.GetValue("datemode", InputDataMode.NoData);
            var lables = GetLable(result, lableUnit, datemode);
            #endregion
            if (lables.ContainsKey("data"))
            {
                Form.FindControl<TextLabel>("DataLable").Text = lables.GetValue<string>("data", string.Empty);
            }
            if (lables.ContainsKey("zctype"))
            {
                Form.FindControl<TextLabel>("ZCtypeLable").Text = lables.GetValue<string>("zctype", string.Empty);
            }
            if (lables.ContainsKey("ptype"))
            {
                Form.FindControl<TextLabel>("PtypeLable").Text = lables.GetValue<string>("ptype", string.Empty);
            }
            if (lables.ContainsKey("pptype"))
            {
                Form.FindControl<TextLabel>("PPtypeLable").Text = lables.GetValue<string>("pptype", string.Empty);
            }
            if (lables.ContainsKey("btype"))
            {
                Form.FindControl<TextLabel>("BtypeLable").Text = lables.GetValue<string>("btype", string.Empty);
            }
            if (lables.ContainsKey("etype"))
            {
                Form.FindControl<TextLabel>("EtypeLable").Text = lables.GetValue<string>("etype", string.Empty);
            }
            if (lables.ContainsKey("dtype"))
            {
                Form.FindControl<TextLabel>("DtypeLable").Text = lables.GetValue<string>("dtype", string.Empty);
            }
            if (lables.ContainsKey("ktype"))
            {
                Form.FindControl<TextLabel>("KtypeLable").Text = lables.GetValue<string>("ktype", string.Empty);
            }
            if (lables.ContainsKey("ktype2"))
            {
                Form.FindControl<TextLabel>("Ktype2Lable").Text = lables.GetValue<string>("ktype2", string.Empty);
            }
            if (lables.ContainsKey("atype"))
            {
                Form.FindControl<TextLabel>("AtypeLable").Text = lables.GetValue<string>("atype", string.Empty);
            }
            if (lables.ContainsKey("rtype"))
            {
                Form.FindControl<TextLabel>("RtypeLable").Text = lables.GetValue<string>("rtype", string.Empty);
            }
        }
        /// <summary>
        /// 获取排版界面上的条件
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="lableUnit"></param>
        /// <param name="datemode"></param>
        /// <returns></returns>
        private IHashObject GetLable(IHashObject obj, List<InputUnit> lableUnit, InputDataMode datemode)
        {
            IHashObject result = new HashObject();
            // AllData shows "begindate 至 enddate" and OnlyStar shows only begindate; any other
            // mode, or a list without InputUnit.Data, produces no date entry.
            if (datemode == InputDataMode.AllData && lableUnit.Contains(InputUnit.Data))
            {
                result["datatitle"] = "查询时间:";
                result["data"] = string.Format("{0} 至 {1}", obj.GetValue<string>("begindate", string.Empty), obj.GetValue<string>("enddate", string.Empty));
            }
            if (datemode == InputDataMode.OnlyStar && lableUnit.Contains(InputUnit.Data))
            {
                result["datatitle"] = "查询时间:";
                result["data"] = obj.GetValue<string>("begindate", string.Empty);
            }
            #region 查询条件
            if (lableUnit.Contains(InputUnit.Btype))
            {
                result["btypetitle"] = obj.GetValue<string>("blable", "往来单位") + ":";
                result["btype"] = obj.GetValue<string>("bfullname", "全部单位");
            }
            if (lableUnit.Contains(InputUnit.Etype))
            {
                result["etypetitle"] = obj.GetValue<string>("elable", "内部职员") + ":";
                result["etype"] = obj.GetValue<string>("efullname", "全部职员");
            }
            if (lableUnit.Contains(InputUnit.Dtype))
            {
                result["dtypetitle"] = obj.GetValue<string>("dlable", "部     门") + ":";
                result["dtype"] = obj.GetValue<string>("dfullname", "全部部门");
            }
            if (lableUnit.Contains(InputUnit.Ktype))
            {

                result["ktypetitle"] = obj.GetValue<string>("klable", "仓    库") + ":";
                result["ktype"] = obj.GetValue<string>("kfullname", "全部仓库");
            }
            if (lableUnit.Contains(InputUnit.Ktype2))
            {
                result["ktype2title"] = obj.GetValue<string>("klable2", "仓    库") + ":";
                result["ktype2"] = obj.GetValue<string>("kfullname2", "全部仓库");
            }
            // Shares the "ktype2" keys with Ktype2, so when both units are requested, the Ktype3
            // values written here replace them.
            if (lableUnit.Contains(InputUnit.Ktype3))
            {
                result["ktype2title"] = obj.GetValue<string>("klable3", "仓    库") + ":";
                result["ktype2"] = obj.GetValue<string>("kfullname3", "全部仓库");
            }
            if (lableUnit.Contains(InputUnit.ZCtype))
            {
                result["zctypetitle"] = obj.GetValue<string>("zclable", "装车信息") + ":";
                result["zctype"] = obj.GetValue<string>("zcfullname", "全部装车");
            }

            if (lableUnit.Contains(InputUnit.Ptype))
            {

                result["ptypetitle"] = obj.GetValue<string>("plable", "商    品") + ":";
                result["ptype"] = obj.GetValue<string>("pfullname", "全部商品");
            }
            if (lableUnit.Contains(InputUnit.PPtype))
            {
                result["pptypetitle"] = obj.GetValue<string>("pplable", "品    牌") + ":";
                result["pptype"] = obj.GetValue<string>("ppfullname", "全部品牌");
            }
            if (lableUnit.Contains(InputUnit.Atype))
            {
                result["atypetitle"] = obj.GetValue<string>("alable", "账户") + ":";
                result["atype"] = obj.GetValue<string>("afullname", "全部账户");
            }
            if (lableUnit.Contains(InputUnit.Rtype))
            {
                result["rtypetitle"] = obj.GetValue<string>("rlable", "地区") + ":";
                result["rtype"] = obj.GetValue<string>("rfullname", "全部地区");
            }
            #endregion
            return result;
        }

        /// <summary>
        /// Refresh is left entirely to the target page.
        /// </summary>
        internal void DoF5(object sender, EventArgs e)
        {
            reportPage.RefreshPage();
        }

        /// <summary>
        /// Column setup is left to the target page when the form starts loading.
        /// </summary>
        internal void DoFormLoading(object sender, EventArgs e)
        {
            reportPage.InitColumns();
        }

        /// <summary>
        /// The cast throws InvalidCastException when pageAction does not implement IReportPage;
        /// this must run before Initialize.
        /// </summary>
        public void SetTargetAction(PageAction pageAction)
        {
            reportPage = (IReportPage)pageAction;
        }

        /// <summary>
        /// Moves the tree selection up one level. It finds the node whose id is the grid's current
        /// parent-id parameter (default "00000"), then collapses and selects that node's parent. It
        /// does nothing when the tree is hidden, the type is an a2 to a5 type, the node is missing
        /// or the node is a root.
        /// </summary>
        internal void DoClose(object sender, EventArgs e)
        {
            if (Form.BaseInfoTreeView.IsVisible && !IsAtype(Form.BaseInfoTreeView.TypeName))
            {
                string parentid = PageParams.GetValue(Form.Grid.ParentIdParam, "00000");
                TreeNode node = FindNode(Form.BaseInfoTreeView.ChildNodes, parentid);
                if (node == null)
                {
                    return;
                }
                TreeNode parentNode = node.ParentNode;
                if (parentNode == null)
                {
                    return;
                }
                parentNode.IsExpanded = false;
                Form.BaseInfoTreeView.SelectedNode = parentNode;
                SetNodeIcon(Form.BaseInfoTreeView.ChildNodes);
            }
        }

        internal void DoHelp(object sender, EventArgs e)
        {
            reportPage.OpenHelpFile();
        }

        /// <summary>
        /// Only a "rowfontcolor" value of exactly "T" turns the row text red; any other value, or a
        /// missing one, leaves the default color.
        /// </summary>
        internal void DoRowRendering(object sender, DataGridRowRenderingEventArgs e)
        {
            //设置rowfontcolor红色为特殊显示
            IHashObject obj = (IHashObject)e.RowData;
            if (obj == null) return;
            string curcolor = obj.GetValue<string>("rowfontcolor");
            if (curcolor == "T")
            {
                e.TextColor = "red";
            }
        }

        /// <summary>
        /// Pairs with the view log written in Initialize, using the same Log name.
        /// </summary>
        internal void DoFormClosing(object sender, CancelEventArgs e)
        {
            BusinessComm.WriteLog(Log, "关闭", "", 0);
        }
        /// <summary>
        /// 双击行时展开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void DoRowDoubleClick(object sender, EventArgs e)
        {
            if (Form.BaseInfoTreeView.IsVisible && !IsAtype(Form.BaseInfoTreeView.TypeName))
            {
                IHashObject obj = Form.Grid.SelectedRowData;
                if (obj == null) return;
                // A "sonnum" of "0" means the row has no children, so there is no node level to
                // open.
                if (obj.GetValue<string>("sonnum") == "0") return;
                isDoubleClick = true;

                string typename = Form.BaseInfoTreeView.TypeName;
                string str;
                if (typename == "lxtype" || typename == "pptype")
                {
                    str = typename.Substring(0, 2);
                }
                else
                {
                    str = typename.Substring(0, 1);
                }

                typeid = obj.GetValue<string>(str + "typeid");

                // Ids are read as chains of 5-character segments: "0000100002" has parent "00001",
                // and any 5-character id has the root parent "00000". An id shorter than 5
                // characters makes Substring throw.
                string parenetypeid = typeid.Length == 5 ? "00000" : typeid.Substring(0, typeid.Length - 5);


                TreeNode node = FindNode(Form.BaseInfoTreeView.ChildNodes, parenetypeid);
                // For the "a" prefix, a parent that is not found falls back to the root node
                // "00000".
                if (str == "a" && node == null && parenetypeid != "") node = FindNode(Form.BaseInfoTreeView.ChildNodes, "00000");
                if (node != null)
                {
                    // An already expanded parent raises no toggle event, so the flag is cleared
                    // here and the row's node is selected directly; the normal selection handler
                    // then runs.
                    if (node.IsExpanded)
                    {
                        isDoubleClick = false;
                        TreeNode selectedNode = FindNode(Form.BaseInfoTreeView.ChildNodes, typeid);
                        Form.BaseInfoTreeView.SelectedNode = selectedNode;
                        SetNodeIcon(Form.BaseInfoTreeView.ChildNodes);
                        return;
                    }
                    // Expanding the parent hands the rest of the work to
                    // DoAfterTreeNodeToggleExpanded, which selects the node for the saved typeid.
                    node.IsExpanded = true;
                }

            }
        }

        /// <summary>
        /// Applies grid settings that depend on isTree, resizes non-modal pages only, and then lets
        /// the target page finish its own load steps.
        /// </summary>
        internal void DoLoaded(object sender, EventArgs e)
        {
            Form.TabNavigation = KeyboardNavigationMode.Cycle;

            if (isTree)
            {
                Form.Grid.AllowGrouping = false;
                Form.Grid.AllowCollapse = false;
            }
            else
            {
                Form.Grid.AllowGrouping = true;
                Form.Grid.AllowCollapse = true;
            }
            // Modal forms keep their own size; only pages hosted in the main area are fitted to
            // the host width.
            if (!Form.IsModal)
            {
                ChangeGrid();
            }
            reportPage.DoLoaded();
        }

        internal void DoGridPopopMenuLoading(object sender, XWGridPopopMenuEventArgs e)
        {

            IList<IHashObject> menuItems = new List<IHashObject>();
            menuItems = new List<IHashObject>();
            // Each entry describes one menu item: its text, its F5 shortcut, whether a separator
            // goes before it, and whether it is enabled.
            menuItems.Add(new HashObject(
                new string[] { "text"
                ,"shortcut"
                
                ,"begingroup"
                ,"IsEnabled"
                
                }, new object[] {
                    "刷新数据"//菜单名称
                    ,Shortcut.F5//快捷名称 
                    ,true//是否隔一条线
                    ,true//设置菜单是否可用
                }
                ));
            PopupMenu _gridMenu = e.PopupMenu;
            for (int i = 0; i < menuItems.Count; i++)
            {
                IHashObject obj = menuItems[i];
                MenuItem menu = new MenuItem();
                menu.BeginGroup = obj.GetValue<bool>("begingroup");
                menu.Text = obj.GetValue<string>("text");
                menu.Shortcut = obj.GetValue<Shortcut>("shortcut");
                menu.IsEnabled = obj.GetValue<bool>("IsEnabled");
                menu.Click += GridPopopMenuClick;
                // The popup menu raises this event on every opening, so the check stops the
                // refresh item from being added again.
                if (!ClientBillUtils.CheckContainsMenuItem(_gridMenu, menu))
                {
                    _gridMenu.Items.Add(menu);
                }
            }
            ChangeCopy(e.PopupMenu);
        }
        /// <summary>
        /// Moves the "复制" item to the end of the menu. A "粘贴" item is added only when a column is
        /// selected, it is not read-only and its IsEnabled is false.
        /// </summary>
        private void ChangeCopy(PopupMenu gridMenu) {
            MenuItem copymenu = FindMenu(gridMenu, "复制");
            gridMenu.Items.Remove(copymenu);
            gridMenu.Items.Insert(gridMenu.Items.Count, copymenu);
            Column column = Form.Grid.SelectedColumn;
            if (column == null || column.IsReadOnly || column.IsEnabled) return;

            MenuItem pastemenu=new MenuItem { Text = "粘贴" };
            pastemenu.Click += pastemenuclick;
            gridMenu.Items.Add(pastemenu);
       
            
        }

        /// <summary>
        /// Writes the clipboard text into the selected row's field for the selected column, using
        /// the same column guard as the menu. An assignment that throws stores an empty string
        /// instead. The row is pushed back to the grid even when the clipboard is empty.
        /// </summary>
        private void pastemenuclick(object sender, EventArgs e)
        {
            Column column = Form.Grid.SelectedColumn;
            IHashObject obj = Form.Grid.SelectedRowData;
            if (column == null || column.IsReadOnly || column.IsEnabled) return;
         
            string dataText = Clipboard.GetText();
            if (!String.IsNullOrEmpty(dataText))
            {
                try
                {
                    obj[column.DataField] = dataText;
                }
                catch
                {
                    obj[column.DataField] = string.Empty;
                }
            }
            Form.Grid.ModifySelectedRowData(obj);
        }


        /// <summary>
        /// 查找菜单项
        /// </summary>
        /// <param name="menus"></param>
        /// <param name="menutext"></param>
        /// <returns></returns>
        private MenuItem FindMenu(PopupMenu menus, string menutext)
        {
            foreach (MenuItem menu in menus.Items)
            {
                if (menu.Text == menutext)
                {
                    return menu;
                }
                if (menu.Items.Count > 0)
                {
                    MenuItem tmpmenu = FindMenu(menu.Items, menutext);
                    if (tmpmenu != null)
                    {
                        return tmpmenu;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Checks only the direct children of one submenu and does not recurse, so items nested two
        /// levels below the popup are never found.
        /// </summary>
        private MenuItem FindMenu(ItemCollection menus, string menutext)
        {
            foreach (MenuItem menu in menus)
            {
                if (menu.Text == menutext)
                {
                    return menu;
                }
            }
            return null;
        }
        /// <summary>
        /// 弹出菜单单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void GridPopopMenuClick(object sender, EventArgs e)
        {
            MenuItem menu = sender as MenuItem;
            switch (menu.Text)
            {
                case "刷新数据":
                    int index = Form.Grid.Pager.PageIndex;
                    int rowinde = Form.Grid.SelectedRowIndex;
                    // In the callback: with row 7 selected and 5 rows returned, row 4 is selected.
                    // With nothing selected (-1) and rows present, row 0 is selected. With 0 rows,
                    // the index ends at -1.
                    Form.Grid.Pager.RefreshPage(index, () =>
                        {
                            int count = ((ICollection)Form.Grid.DataSource).Count;
                            if (rowinde == -1 && count != 0)
                            {
                                Form.Grid.SelectedRowIndex = 0;
                            }
                            else if (count < rowinde + 1)
                            {
                                Form.Grid.SelectedRowIndex = count - 1;
                            }
                            else
                            {
                                Form.Grid.SelectedRowIndex = rowinde;
                            }
                        });
                    break;
            }
        }

        /// <summary>
        /// True only for the exact names "a2type" to "a5type"; for these types DoClose and
        /// DoRowDoubleClick leave the tree alone.
        /// </summary>
        private bool IsAtype(string typename)
        {
            bool result = false;
            switch (typename)
            {
                case "a2type":
                    result = true;
                    break;
                case "a3type":
                    result = true;
                    break;
                case "a4type":
                    result = true;
                    break;
                case "a5type":
                    result = true;
                    break;
            }
            return result;
        }
        /// <summary>
        /// 递归查找节点
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public TreeNode FindNode(TreeNodeCollection nodes, string typeid)
        {
            foreach (var node in nodes)
            {
                IHashObject nodedata = node.Data as IHashObject;
                if (nodedata != null)
                {
                    string id = nodedata.GetValue<string>("id");
                    if (typeid == id)
                    {
                        return node;
                    }
                }
                TreeNode tempchildnode = FindNode(node.ChildNodes, typeid);
                if (tempchildnode != null)
                {
                    return tempchildnode;
                }
            }
            return null;
        }

        /// <summary>
        /// 节点改变图标
        /// </summary>
        /// <param name="nodes"></param>
        public void SetNodeIcon(TreeNodeCollection nodes)
        {

            TreeNode selectednode = Form.BaseInfoTreeView.SelectedNode;

            foreach (var nextnode in nodes)
            {
                nextnode.IsChecked = selectednode != null && selectednode.ParentNode != null && nextnode == selectednode;
                nextnode.Icon = nextnode.IsChecked ? "Icon/icon_foc.png" : "Icon/icon_par.png";

                // Recurses over the whole subtree; the selection is re-read on each call, but it
                // does not change during the walk.
                SetNodeIcon(nextnode.ChildNodes);
            }
        }

        /// <summary>
        /// Opens the screening dialog for the grid. CheckError is given the merge and clustering
        /// states as error conditions. The last filter values are passed in so the dialog reopens
        /// with them.
        /// </summary>
        internal void DoScreening(object sender, EventArgs e)
        {
            XWGridState state = Form.Grid.XWGridState;
            UIUtils.CheckError(state == XWGridState.Merge, "合并状态时，不能使用筛选。");
            UIUtils.CheckError(state == XWGridState.Clustering, "分组状态时，不能使用筛选。");

            ScreeningAction action = new ScreeningAction();
            action.TargetGrid = Form.Grid;
            action.PageParams["ScreeningValue1"] = ScreeningValue1;
            action.PageParams["ScreeningValue2"] = ScreeningValue2;
            action.PageParams["FilterType"] = FilterType;
            action.PageParams["ColumnIndex"] = ColumnIndex;
            action.PageParams["ColumnDataFiled"] = ColumnDataFiled;

            action.Form.Ok += (sender1, e1) =>
            {
                // On Ok, the chosen column and the values of the first visible input panel are
                // stored, checked in this order: text, number, date, enum, bool, date-time.
                ColumnIndex = action.Form.Columns.SelectedIndex;
                ColumnDataFiled = action.Form.Columns.SelectedItem.GetValue<string>("dataField", string.Empty);
                if (action.Form.PValue.IsVisible)
                {
                    ScreeningValue1 = action.Form.Value.Text;
                    FilterType = "PValue";
                    return;
                }
                if (action.Form.PNumber.IsVisible)
                {
                    ScreeningValue1 = action.Form.NumberValue1.Text;
                    ScreeningValue2 = action.Form.NumberValue2.Text;
                    FilterType = "PNumber";
                    return;
                }
                if (action.Form.PDate.IsVisible)
                {

                    ScreeningValue1 = action.Form.StartDate.Text;
                    ScreeningValue2 = action.Form.EndDate.Text;
                    FilterType = "PDate";
                    return;
                }
                if (action.Form.PEnum.IsVisible)
                {

                    ScreeningValue1 = action.Form.EnumValue.SelectedIndex.ToString();
                    FilterType = "PEnum";
                    return;
                }
                if (action.Form.PBool.IsVisible)
                {

                    // A checked "true" box is stored as "0" and an unchecked one as "1".
                    ScreeningValue1 = (action.Form.TrueCheck.IsChecked ? 0 : 1).ToString();
                    FilterType = "PBool";
                    return;
                }
                if (action.Form.PDateTime.IsVisible)
                {

                    // Date and time are joined with one space, for example "2020-01-01 08:00" from
                    // the two date and time boxes.
                    ScreeningValue1 = action.Form.StartDateTime.Text + " " + action.Form.StartTime.Text;
                    ScreeningValue2 = action.Form.EndDateTime.Text + " " + action.Form.EndTime.Text;
                    FilterType = "PDateTime";
                    return;
                }

            };
            action.ExecuteModal();
        }
        /// <summary>
        /// Filter state is kept on the action between dialog openings. Single-value filter types do
        /// not clear ScreeningValue2, so it keeps its previous value.
        /// </summary>
        public string ScreeningValue1 = string.Empty;
        public string ScreeningValue2 = string.Empty;
        public string FilterType = string.Empty;
        /// <summary>
        /// Starts at 0 until the first confirmed screening stores the chosen column index.
        /// </summary>
        public int ColumnIndex;
        public string ColumnDataFiled = string.Empty;
    }


}
