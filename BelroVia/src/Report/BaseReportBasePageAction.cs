/*
 * Drives a report page's outer form: it loads the form layout, builds caption labels from page
 * parameters, wires the tree and grid events, and hands refresh, column setup and help to a
 * second-level page held in reportPage. reportPage must be assigned through SetTargetAction before
 * Initialize, DoF5, DoFormLoading, DoHelp or the refresh menu item run, because those call it with
 * no null check. Caption labels are created in Initialize by CreateLable from the hash that
 * GetLable builds, and UpdateLable later rewrites their text by finding them through fixed control
 * names. A grid row double-click records the row's type id and expands its parent tree node, and
 * the tree's expand event then collapses and selects the recorded node. The grid's context menu
 * gains a refresh item, has its copy entry moved to the end, and may gain a paste entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Carpa.Collections;
using Carpa.Data;
using Carpa.Windows.Controls;
using Carpa.Windows.Controls.DorneLix;
using Carpa.Windows.Gaml;
using Carpa.Windows.Common;

using System.Windows;
using System.Windows.Input;

using ValtaRia;
using ValtaRia.Common;
using BelroVia.Input;

using DorneLix.Proxy;

using AllaLia.Report.Proxy;

namespace BelroVia.Report
{
    public class BaseReportBasePageAction : PageAction<BaseReportBasePageForm, BaseReportBasePageServiceProxy>, IXWPageAction
    {
        /// <summary>
        /// The second-level page that supplies the real report behavior; it is set by
        /// SetTargetAction and used without null checks by Initialize and by several event
        /// handlers, so it must be set first.
        /// </summary>
        public IBaseReportPage reportPage;

        public BaseReportBasePageAction()
            : base()
        {
        }

        public BaseReportBasePageAction(BaseReportBasePageForm form)
            : base(form)
        {
        }

        protected override BaseReportBasePageForm CreateForm()
        {
            // The form is built from this GAML layout rather than from controls created in code.
            return GamlReader.LoadForm<BaseReportBasePageForm>("Report/BaseReportBasePage.gaml");
        }

        /// <summary>
        /// Set by DoRowDoubleClick and cleared by DoAfterTreeNodeToggleExpanded once the target
        /// node is found, so the expand handler acts only after a grid double-click.
        /// </summary>
        private bool isDoubleClick; //是否是通过双击事件触发
        /// <summary>
        /// Type id of the double-clicked row; the expand handler looks for the tree node whose "id"
        /// equals it.
        /// </summary>
        private string typeid = string.Empty;   //表示树形结构当前被选中的的值
        /// <summary>
        /// Read in DoLoaded: true turns grid grouping and collapsing off, false turns both on.
        /// </summary>
        public bool isTree = true;   //是否是树形结构的表

        public string Log
        {
            get
            {
                // With no log name set, the page title text is used, so both the view and close
                // log entries default to the title.
                if (string.IsNullOrEmpty(log))
                    return Form.PageTitle.Text;
                return log;
            }
            set
            {
                log = value;
            }
        }  //写日志

        string log;  //写日志


        public override void Initialize()
        {
            // Order matters below: caption labels exist before reportPage.InitReportPage runs,
            // ResetControls follows it, and the titles are reconciled last.
            base.Initialize();

            ReportCommons.SetReportField(Form);  //设置显示在输出到excel里的表头

            //这些控件根据实际情况是否要，不在此关闭，在二级页面里关闭
            Form.PrintReport.Items[0].Fields.Clear();  //清空报表逻辑页内，清空表头信息

            //注册 双击事件（展开节点），这个事件要放在树加载完成之后
            Form.BaseInfoTreeView.AfterTreeNodeToggleExpanded += DoAfterTreeNodeToggleExpanded;

            // The "lable" parameter lists which captions to show; a null or empty list creates no
            // labels, and UpdateLable then has nothing to update because it reads the same
            // parameter.
            List<InputUnit> lable = PageParams.GetValue<List<InputUnit>>("lable", null);//标题
            if (lable != null && lable.Count > 0)
            {
                // The key is "datemode"; the NoData default means GetLable adds no date caption.
                InputDataMode datamode = PageParams.GetValue<InputDataMode>("datemode", InputDataMode.NoData);
                // At start-up the page parameters themselves are the source of the caption values.
                IHashObject result = GetLable(PageParams, lable, datamode);
                CreateLable(result);
            }
            reportPage.InitReportPage(); //初始化查询页信息.
            //在 reportPage.InitReportPage() 涉及到 预加载字段的问题，所以 把预加载字段的方法放到这里来，这样GridReader时才能触发预加载
            Form.ResetControls();  //清除按钮之间的空格
            // The three titles fill each other in when empty: if the layout gives Title "X" and an
            // empty PageTitle, PageTitle becomes "X", Title stays "X", and an empty ReportName
            // also becomes "X".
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

            // The tree stays visible only when SysCon.DirBoard is true and it was already visible;
            // the spacer then follows the tree's visibility.
            Form.BaseInfoTreeView.IsVisible = SysCon.DirBoard && Form.BaseInfoTreeView.IsVisible;
            Form.BaseInfoTreeSpacer.IsVisible = Form.BaseInfoTreeView.IsVisible;

            //写日志
            BusinessComm.WriteLog(Log, "查看", "", 0);

            Form.Grid.PopopMenuLoading += DoGridPopopMenuLoading; //触发右键菜单 需要加的东西

            // When LimitUtils.Limit denies Modify for this id, expressions are also turned off in
            // the grid's column menu.
            if (!LimitUtils.Limit(441, OperatorLimit.Modify, 0))   //判断toolstrip的表达式 修改表权限是否不为1
            {
                Form.Grid.AllowExpression = false;  //把 grid的column的右键菜单的表达式也不让出现，统一起来
            }

        }

        #region   双击后展开

        void DoAfterTreeNodeToggleExpanded(object sender, AfterTreeNodeToggleExpandedEventArgs e)
        {
            // This handler runs on every expand toggle but acts only after a row double-click: it
            // collapses and selects the recorded node. If the node is not found, the flag stays
            // set and the next toggle searches again.
            if (isDoubleClick)
            {
                TreeNode aim = FindNode(Form.BaseInfoTreeView.ChildNodes, typeid);
                if (aim == null)
                {
                    return;
                }

                aim.IsExpanded = false;
                Form.BaseInfoTreeView.SelectedNode = aim;
                isDoubleClick = false;
            }
        }
        #endregion

        void ChangeGrid()
        {
            // With the tree shown, the grid takes the host width minus the tree width minus 50
            // (host 1200 and tree 200 give 950), and the tree takes the grid's height; without it,
            // the spacer is hidden and the grid is host width minus 30 (1170).
            if (Form.BaseInfoTreeView.IsVisible)
            {
                Form.Grid.Width = UIUtils.ApplicationHostSize.Width - Form.BaseInfoTreeView.Width - 50;  ///改变大小
                Form.BaseInfoTreeView.Height = Form.Grid.Height;   //改变树的大小
            }
            else
            {
                Form.BaseInfoTreeSpacer.IsVisible = false;
                Form.Grid.Width = UIUtils.ApplicationHostSize.Width - 30;  ///改变大小
            }
        }

        private void CreateLable(IHashObject lable)
        {
            // Each key present adds a TextLabel whose fixed name lets UpdateLable find it later.
            // Only the date label is guarded against an existing control of the same name.
            if (lable.ContainsKey("data"))
            {
                if (Form.FindControl<TextLabel>("DataLable") == null)
                {
                    TextLabel data = new TextLabel();
                    data.Label = lable.GetValue<string>("datatitle", string.Empty);
                    data.Name = "DataLable";
                    data.Width = 180;
                    data.LabelAlignLength = 4;
                    data.Text = lable.GetValue<string>("data", string.Empty);
                    Form.Controls.Add(data);
                    // Count includes title keys, so a date caption alone already gives Count 2
                    // ("datatitle" and "data") and the label goes into SecondLeft.
                    if (lable.Count > 1)
                        Form.SecondLeft.Items.Add(data);  //其实不用加边框，因为东西都加在thirdleft里，那么自然和二级页面保持统一
                    else
                        Form.ThirdLeft.Items.Add(data);  //其实不用加边框，因为东西都加在thirdleft里，那么自然和二级页面保持统一

                }
            }
            if (lable.ContainsKey("btype"))
            {
                // The label text comes from the "...title" key and the shown value from the
                // matching key; a 10-wide spacer panel follows it in ThirdLeft.
                TextLabel btype = new TextLabel();
                btype.Label = lable.GetValue<string>("btypetitle", string.Empty);
                btype.Name = "BtypeLable";
                btype.Width = 180;
                btype.LabelAlignLength = 4;
                btype.Text = lable.GetValue<string>("btype", string.Empty);
                Form.Controls.Add(btype);
                Form.ThirdLeft.Items.Add(btype);//其实不用加边框，因为东西都加在thirdleft里，那么自然和二级页面保持统一
                Form.ThirdLeft.Items.Add(Panel());
            }
            if (lable.ContainsKey("etype"))
            {
                TextLabel etype = new TextLabel();
                etype.Label = lable.GetValue<string>("etypetitle", string.Empty);
                etype.Name = "EtypeLable";
                etype.Width = 180;
                etype.LabelAlignLength = 4;
                etype.Text = lable.GetValue<string>("etype", string.Empty);
                Form.Controls.Add(etype);
                Form.ThirdLeft.Items.Add(etype);//其实不用加边框，因为东西都加在thirdleft里，那么自然和二级页面保持统一
                Form.ThirdLeft.Items.Add(Panel());  //加个空间隔开
            }
            if (lable.ContainsKey("ktype"))
            {
                TextLabel ktype = new TextLabel();
                ktype.Label = lable.GetValue<string>("ktypetitle", string.Empty);
                ktype.Name = "KtypeLable";
                ktype.Width = 180;
                ktype.LabelAlignLength = 4;
                ktype.Text = lable.GetValue<string>("ktype", string.Empty);
                Form.Controls.Add(ktype);
                Form.ThirdLeft.Items.Add(ktype);//其实不用加边框，因为东西都加在thirdleft里，那么自然和二级页面保持统一
                Form.ThirdLeft.Items.Add(Panel());  //加个空间隔开
            }

            if (lable.ContainsKey("ktype2"))
            {
                // This label shows either the second or the third warehouse selection, because
                // GetLable writes both Ktype2 and Ktype3 under the "ktype2" keys.
                TextLabel ktype2 = new TextLabel();
                ktype2.Name = "Ktype2Lable";
                ktype2.Label = lable.GetValue<string>("ktype2title", string.Empty);
                ktype2.Width = 180;
                ktype2.LabelAlignLength = 4;
                ktype2.Text = lable.GetValue<string>("ktype2", string.Empty);
                Form.Controls.Add(ktype2);
                Form.ThirdLeft.Items.Add(ktype2);//其实不用加边框，因为东西都加在thirdleft里，那么自然和二级页面保持统一
                Form.ThirdLeft.Items.Add(Panel());  //加个空间隔开
            }
            if (lable.ContainsKey("zctype"))
            {
                TextLabel zctype = new TextLabel();
                zctype.Label = lable.GetValue<string>("zctypetitle", string.Empty);
                zctype.Name = "ZCtypeLable";
                // This label is narrower, at 120, than the 180 used by the other captions.
                zctype.Width = 120;
                zctype.LabelAlignLength = 4;
                zctype.Text = lable.GetValue<string>("zctype", string.Empty);
                Form.Controls.Add(zctype);
                Form.ThirdLeft.Items.Add(zctype);//其实不用加边框，因为东西都加在thirdleft里，那么自然和二级页面保持统一
                Form.ThirdLeft.Items.Add(Panel());  //加个空间隔开
            }
            if (lable.ContainsKey("ptype"))
            {
                TextLabel ptype = new TextLabel();
                ptype.Label = lable.GetValue<string>("ptypetitle", string.Empty);
                ptype.Name = "PtypeLable";
                ptype.Width = 180;
                ptype.LabelAlignLength = 4;
                ptype.Text = lable.GetValue<string>("ptype", string.Empty);
                Form.Controls.Add(ptype);
                Form.ThirdLeft.Items.Add(ptype);//其实不用加边框，因为东西都加在thirdleft里，那么自然和二级页面保持统一
                Form.ThirdLeft.Items.Add(Panel());  //加个空间隔开
            }
            if (lable.ContainsKey("atype"))
            {
                TextLabel atype = new TextLabel();
                atype.Label = lable.GetValue<string>("atypetitle", string.Empty);
                atype.Name = "AtypeLable";
                atype.Width = 180;
                atype.LabelAlignLength = 4;
                atype.Text = lable.GetValue<string>("atype", string.Empty);
                Form.Controls.Add(atype);
                Form.ThirdLeft.Items.Add(atype);//其实不用加边框，因为东西都加在thirdleft里，那么自然和二级页面保持统一
                Form.ThirdLeft.Items.Add(Panel());  //加个空间隔开
            }
            if (lable.ContainsKey("rtype"))
            {
                TextLabel rtype = new TextLabel();
                rtype.Label = lable.GetValue<string>("rtypetitle", string.Empty);
                rtype.Name = "RtypeLable";
                rtype.Width = 180;
                rtype.LabelAlignLength = 4;
                rtype.Text = lable.GetValue<string>("rtype", string.Empty);
                Form.Controls.Add(rtype);
                Form.ThirdLeft.Items.Add(rtype);//其实不用加边框，因为东西都加在thirdleft里，那么自然和二级页面保持统一
                Form.ThirdLeft.Items.Add(Panel());  //加个空间隔开
            }
        }

        private static HPanel Panel()
        {
            // Returns a fresh 10-wide HPanel each time, since one control instance cannot sit in a
            // panel's Items more than once.
            HPanel panlble = new HPanel();
            panlble.Width = 10;
            return panlble;
        }

        public void UpdateLable(IHashObject result)
        {
            // Uses the same "lable" and "datemode" parameters as Initialize but takes its values
            // from a new result hash; only the value texts change, not the titles.
            List<InputUnit> lableUnit = PageParams.GetValue<List<InputUnit>>("lable", new List<InputUnit>());
            InputDataMode datamode = PageParams.GetValue<InputDataMode>("datemode", InputDataMode.NoData);
            IHashObject lable = GetLable(result, lableUnit, datamode);
            // Each key produced here must match a label that CreateLable already added under the
            // fixed name, because FindControl's result is used directly.
            if (lable.ContainsKey("data"))
            {
                Form.FindControl<TextLabel>("DataLable").Text = lable.GetValue<string>("data", string.Empty);
            }
            if (lable.ContainsKey("zctype"))
            {
                Form.FindControl<TextLabel>("ZCtypeLable").Text = lable.GetValue<string>("zctype", string.Empty);
            }
            if (lable.ContainsKey("ptype"))
            {
                Form.FindControl<TextLabel>("PtypeLable").Text = lable.GetValue<string>("ptype", string.Empty);
            }
            if (lable.ContainsKey("btype"))
            {
                Form.FindControl<TextLabel>("BtypeLable").Text = lable.GetValue<string>("btype", string.Empty);
            }
            if (lable.ContainsKey("etype"))
            {
                Form.FindControl<TextLabel>("EtypeLable").Text = lable.GetValue<string>("etype", string.Empty);
            }
            if (lable.ContainsKey("ktype"))
            {
                Form.FindControl<TextLabel>("KtypeLable").Text = lable.GetValue<string>("ktype", string.Empty);
            }
            if (lable.ContainsKey("ktype2"))
            {
                Form.FindControl<TextLabel>("Ktype2Lable").Text = lable.GetValue<string>("ktype2", string.Empty);
            }
            if (lable.ContainsKey("atype"))
            {
                Form.FindControl<TextLabel>("AtypeLable").Text = lable.GetValue<string>("atype", string.Empty);
            }
            if (lable.ContainsKey("rtype"))
            {
                Form.FindControl<TextLabel>("RtypeLable").Text = lable.GetValue<string>("rtype", string.Empty);
            }
        }

        /// <summary>
        /// 获得标题内容
        /// </summary>
        /// <param name="obj">窗体参数</param>
        /// <param name="lableUnit">标题内容</param>
        /// <param name="datamode">数据模式</param>
        /// <returns>标题内容 根据取出的内容决定是否显示该标题</returns>
        private IHashObject GetLable(IHashObject obj, List<InputUnit> lableUnit, InputDataMode datamode)
        {
            // Returns a title key and a value key for each requested unit, falling back to fixed
            // defaults; for example, with [Btype], no "blable" and "bfullname" = "X", it gives
            // btypetitle "往来单位:" and btype "X".
            IHashObject info = new HashObject();
            //日期
            if (datamode == InputDataMode.AllData && lableUnit.Contains(InputUnit.Data))
            {
                info["datatitle"] = "查询时间:";
                info["data"] = string.Format("{0} 至 {1}", obj.GetValue<string>("begindate", string.Empty), obj.GetValue<string>("enddate", string.Empty));
            }
            //单日期
            if (datamode == InputDataMode.OnlyStar && lableUnit.Contains(InputUnit.Data))
            {
                info["datatitle"] = "查询时间:";
                info["data"] = obj.GetValue<string>("begindate", string.Empty);
            }
            //往件单位
            if (lableUnit.Contains(InputUnit.Btype))
            {
                info["btypetitle"] = obj.GetValue<string>("blable", "往来单位") + ":";
                info["btype"] = obj.GetValue<string>("bfullname", "全部单位"); ;
            }
            // 人员
            if (lableUnit.Contains(InputUnit.Etype))
            {
                info["etypetitle"] = obj.GetValue<string>("elable", "内部职员") + ":";
                info["etype"] = obj.GetValue<string>("efullname", "全部职员");
            }
            //仓库
            if (lableUnit.Contains(InputUnit.Ktype))
            {
                info["ktypetitle"] = obj.GetValue<string>("klable", "仓    库") + ":";
                info["ktype"] = obj.GetValue<string>("kfullname", "全部仓库");
            }
            //仓库2
            if (lableUnit.Contains(InputUnit.Ktype2))
            {
                info["ktype2title"] = obj.GetValue<string>("klable2", "仓    库") + ":";
                info["ktype2"] = obj.GetValue<string>("kfullname2", "全部仓库");
            }
            // Ktype3 writes the same keys as Ktype2, so when both are listed the Ktype3 values,
            // written later, are the ones kept.
            if (lableUnit.Contains(InputUnit.Ktype3))
            {
                info["ktype2title"] = obj.GetValue<string>("klable3", "仓    库") + ":";
                info["ktype2"] = obj.GetValue<string>("kfullname3", "全部仓库");
            }
            //装车信息
            if (lableUnit.Contains(InputUnit.ZCtype))
            {
                info["zctypetitle"] = obj.GetValue<string>("zclable", "装车信息") + ":";
                info["zctype"] = obj.GetValue<string>("zcfullname", "全部装车");
            }
            //商品
            if (lableUnit.Contains(InputUnit.Ptype))
            {
                info["ptypetitle"] = obj.GetValue<string>("plable", "商    品") + ":";
                info["ptype"] = obj.GetValue<string>("pfullname", "全部商品");
            }
            //账户
            if (lableUnit.Contains(InputUnit.Atype))
            {
                info["atypetitle"] = obj.GetValue<string>("alable", "账户") + ":";
                info["atype"] = obj.GetValue<string>("afullname", "全部账户");
            }
            // 地区
            if (lableUnit.Contains(InputUnit.Rtype))
            {
                info["rtypetitle"] = obj.GetValue<string>("rlable", "地区") + ":";
                info["rtype"] = obj.GetValue<string>("rfullname", "全部地区");
            }
            return info;
        }

        #region   F5选事件设置

        /// <summary>
        /// 刷新方法，里面的处理全部由查询页决定 F5快捷键 
        /// 这个是控件自带的属性，不能改变
        /// </summary>
        internal void DoF5(object sender, EventArgs e)
        {
            // All refresh logic belongs to the second-level page; this handler only forwards the
            // call.
            reportPage.RefreshPage();
        }

        #endregion

        #region   加载事件

        internal void DoFormLoading(object sender, EventArgs e)
        {
            // Column setup is left to the second-level page when the form loads.
            reportPage.InitColumns();
        }

        #endregion
        #region   传递二级页面接口

        public void SetTargetAction(PageAction pageAction)
        {
            // The cast throws InvalidCastException if the given action does not implement
            // IBaseReportPage.
            reportPage = (IBaseReportPage)pageAction;
        }

        #endregion

        internal void DoClose(object sender, EventArgs e)
        {
        }

        internal void DoHelp(object sender, EventArgs e)
        {
            reportPage.OpenHelpFile();
        }

        internal void DoRowRendering(object sender, DataGridRowRenderingEventArgs e)
        {
            // Rows whose "rowfontcolor" is exactly "T" are drawn in red; any other value and null
            // row data keep the default color.
            IHashObject gridrow = (IHashObject)e.RowData;
            if (gridrow == null)
            {
                return;
            }
            string rowfontcolor = gridrow.GetValue<string>("rowfontcolor");
            if (rowfontcolor == "T")
            {
                e.TextColor = "red";
            }
        }

        internal void DoFormClosing(object sender, CancelEventArgs e)
        {
            BusinessComm.WriteLog(Log, "关闭", "", 0);
        }

        internal void DoRowDoubleClick(object sender, EventArgs e)
        {
            // Skipped when the tree is hidden or is one of the a2type–a5type trees (see IsAtype).
            if (Form.BaseInfoTreeView.IsVisible && !IsAtype(Form.BaseInfoTreeView.TypeName))
            {
                isDoubleClick = true;
                IHashObject o = Form.Grid.SelectedRowData;   //gridselectedrowdataview在这里可能不能使用

                if (o == null)
                {
                    return;
                }
                // A "sonnum" of "0" marks a row with no children, so there is nothing to expand.
                if (o.GetValue<string>("sonnum") == "0")
                {
                    return;
                }
                string typename = Form.BaseInfoTreeView.TypeName;

                //搜索type字符
                string searchtypeinfo;
                // Picks the column prefix: "lxtype" gives "lx", and any other name gives its first
                // letter, so "btype" reads the "btypeid" column.
                if (typename == "lxtype")
                {
                    searchtypeinfo = typename.Substring(0, 2);
                }
                else
                {
                    searchtypeinfo = typename.Substring(0, 1);
                }

                //根据层类型 选取对应的列值 人员 b单位 i物品				   
                typeid = o.GetValue<string>(searchtypeinfo + "typeid");
                //根据当前选中的行得到此行所在的层次
                string parentid = typeid.Length == 5 ? "00000" : typeid.Substring(0, typeid.Length - 5);

                TreeNode node = FindNode(Form.BaseInfoTreeView.ChildNodes, parentid);

                //批量调拨单明细、批量一览 的账户树中，一键到位选择账户，如果账户级别为0，找不到所在级次的节点；
                //为确保在账户级别为0时也能选择已经选择的账户节点，如果级别为0时，强制选择最上层的级别
                if (searchtypeinfo == "a" && node == null && parentid != String.Empty)
                {
                    node = FindNode(Form.BaseInfoTreeView.ChildNodes, "00000");
                }

                if (node != null)
                {
                    // Expanding the parent fires DoAfterTreeNodeToggleExpanded, which then
                    // collapses and selects the row's own node using typeid.
                    node.IsExpanded = true;
                }
            }
        }

        internal void DoLoaded(object sender, EventArgs e)
        {
            // Tab moves through the form's controls in a cycle instead of leaving the form.
            Form.TabNavigation = KeyboardNavigationMode.Cycle;  //设置树型列表显示方式 较黄色方式都改为了这种

            if (isTree)
            {
                Form.Grid.AllowGrouping = false;  //分成树形结构但是列表数据不能分组，报错（暂时没办法） 2011-3-25
                Form.Grid.AllowCollapse = false;  //允许收缩树形结构 设置为false ？
            }
            else
            {
                Form.Grid.AllowGrouping = true;  //不能分组 不确定是否太少了啊
                Form.Grid.AllowCollapse = true;  //允许收缩树形结构  设置为false ？
            }

            // Grid and tree resizing applies only to non-modal forms.
            if (!Form.IsModal)
            {
                ChangeGrid();
            }
        }

        internal void DoGridPopopMenuLoading(object sender, XWGridPopopMenuEventArgs e)
        {
            IList<IHashObject> menus = new List<IHashObject>();
            // Menu items are described as hashes and built in the loop below; this entry adds
            // "刷新数据" with F5, starting a new group.
            menus.Add(new HashObject(new string[] { "text", "shortcut", "begingroup", "IsEnabled" }, new object[] { "刷新数据", Shortcut.F5, true, true }));

            PopupMenu gridmenu = e.PopupMenu;

            for (int i = 0; i < menus.Count; i++)
            {
                IHashObject h = menus[i];
                MenuItem menu = new MenuItem();
                menu.BeginGroup = h.GetValue<bool>("begingroup");
                menu.Text = h.GetValue<string>("text");
                menu.Shortcut = h.GetValue<Shortcut>("shortcut");
                menu.IsEnabled = h.GetValue<bool>("IsEnabled");
                menu.Click += GridPopopMenuClick;
                // The menu handler runs on every menu open, so the item is added only when
                // CheckContainsMenuItem reports it is not already there.
                if (!ClientBillUtils.CheckContainsMenuItem(gridmenu, menu))
                    gridmenu.Items.Add(menu);
            }

            ChangeCopy(e.PopupMenu);
        }

        private void ChangeCopy(PopupMenu gridMenu)
        {
            // The search also looks inside submenus, but Remove and Insert act on the top-level
            // items, so the copy entry ends up last among them.
            MenuItem copy = FindMenu(gridMenu, "复制");

            gridMenu.Items.Remove(copy);
            gridMenu.Items.Insert(gridMenu.Items.Count, copy);

            Column column = Form.Grid.SelectedColumn;
            // Paste is offered only when a column is selected and both its IsReadOnly and
            // IsEnabled are false.
            if (column == null || column.IsReadOnly || column.IsEnabled) return;

            MenuItem menuItem = new MenuItem() { Text = "粘贴" };
            menuItem.Click += pastemenuclick;
            gridMenu.Items.Add(menuItem);
        }

        private void pastemenuclick(object sender, EventArgs e)
        {
            Column column = Form.Grid.SelectedColumn;
            IHashObject row = Form.Grid.SelectedRowData;
            // The column is checked again at click time because the selection can change after the
            // menu opens.
            if (column == null || column.IsReadOnly || column.IsEnabled) return;

            string txt = Clipboard.GetText();
            if (!string.IsNullOrEmpty(txt))
            {
                try
                {
                    // Clipboard text goes into the row field bound to the column; if the
                    // assignment throws, the field is set to an empty string instead.
                    row[column.DataField] = txt;
                }
                catch
                {
                    row[column.DataField] = string.Empty;
                }
            }
            
            // The row is written back to the grid even when the clipboard was empty and the row is
            // unchanged.
            Form.Grid.ModifySelectedRowData(row);
        }

        /// <summary>
        /// 查找菜单
        /// </summary>
        /// <param name="menus"></param>
        /// <param name="menutext"></param>
        /// <returns></returns>
        private MenuItem FindMenu(PopupMenu menus, string menutext)
        {
            // Returns the first item whose Text matches, checking each top-level item and then,
            // through the other overload, its direct children.
            foreach (MenuItem menu in menus.Items)
            {
                if (menu.Text == menutext)
                {
                    return menu;
                }

                if (menu.Items.Count > 0)
                {
                    var menu2 = FindMenu(menu.Items, menutext);
                    if (menu2 != null) return menu2;
                }
            }

            return null;
        }

        private MenuItem FindMenu(System.Windows.Controls.ItemCollection menus, string menutext)
        {
            // Looks at a single level only, with no further nesting, and returns null when nothing
            // matches.
            foreach (MenuItem menu in menus)
            {
                if (menu.Text == menutext)
                {
                    return menu;
                }
            }

            return null;
        }

        internal void GridPopopMenuClick(object sender, EventArgs e)
        {
            MenuItem menu = sender as MenuItem;
            // Dispatches on the item's text; "刷新数据" is the only text handled.
            switch (menu.Text)
            {
                case "刷新数据":
                    reportPage.RefreshPage();
                    break;
            }
        }

        #region   

        /// <summary>
        /// 查看此单位类型是否为账户
        /// </summary>
        /// <param name="typename"></param>
        /// <returns></returns>
        private bool IsAtype(string typename)
        {
            // Only "a2type" through "a5type" return true; plain "atype" returns false, so it still
            // goes through double-click handling, where it gets the "a" prefix.
            bool ret = false;
            switch (typename)
            {
                case "a2type":
                    ret = true;
                    break;
                case "a3type":
                    ret = true;
                    break;
                case "a4type":
                    ret = true;
                    break;
                case "a5type":
                    ret = true;
                    break;
            }
            return ret;
        }
        /// <summary>
        /// 或取树是SelectedNode
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public TreeNode FindNode(TreeNodeCollection nodes, string typeid)
        {
            // Depth-first, parent before children: a node whose Data is not an IHashObject is
            // skipped but its children are still searched; returns the first node whose "id"
            // equals typeid, or null.
            foreach (TreeNode node in nodes)
            {
                IHashObject nodeData = node.Data as IHashObject;
                if (nodeData != null)
                {
                    string id = nodeData.GetValue<string>("id");

                    if (typeid == id)
                    {
                        return node;
                    }
                }

                TreeNode found = FindNode(node.ChildNodes, typeid);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
        #endregion
    }
}
