/*
 * Serves as the base for report pages bound to a typed web service proxy. It covers grid columns,
 * print and distribution rights, page refresh, extra print columns and help. A subclass supplies
 * columns through AppendGridColumns and its setup through InitPage. InitColumns adds the columns,
 * and InitReportPage runs InitPage, IsShowTree and ReportPrintLimit in that order before wiring
 * print and grid events. When a grid loads, hidden report-only columns are added; when printing
 * builds its detail list, rows are regrouped by grid and expanded. DoLoaded decides whether the
 * unit2 field is disabled on the product column.
 */
using System.Windows;
using System.Windows.Controls;
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using Carpa.Net;
using Carpa.Windows.Controls.DorneLix;
using Carpa.Collections;
using ValtaRia;
using ValtaRia.Common;
using DorneLix.Proxy;
using System.Collections;
using System.Collections.Generic;
using System;

namespace BelroVia.Report
{
    //完成报表的初始化，
    public abstract class ReportPage<TService> : XWPageAction<ReportBasePageAction, TService>, IReportPage where TService : WebServiceProxy
    {
        /// <summary>
        /// Key under which FormTag stores the service's class name.
        /// </summary>
        private const string STR_CLASSFULLNAME = "__SelfService";
        private const string STR_PROXY = "Proxy";

        //得到表格设置 列
        protected abstract IList<Column> AppendGridColumns();
        /// <summary>
        /// 进行初始化页面相关内容。
        /// </summary>
        protected abstract void InitPage();

        public override void Initialize()
        {
            base.Initialize();
        }

        public virtual void IsShowTree()
        {
        }

        public virtual void AppendGrid2Columns()
        {
        }

        public ReportBasePageForm MainForm
        {
            get { return base.MainAction.Form; }
        }

        public TService Service
        {
            get { return base.SelfService; }
        }

        /// <summary>
        /// Throws InvalidOperationException when the subclass returns null or no columns. Otherwise
        /// it appends the columns to Grid in order, then lets a subclass add second-grid columns.
        /// </summary>
        public void InitColumns()
        {
            var columns = AppendGridColumns();
            if (columns == null || columns.Count == 0)
            {
                throw new System.InvalidOperationException("表格必须存在列！");
            }
            foreach (var column in columns)
            {
                MainForm.Grid.Columns.Add(column);
            }


            //如果由二级表格
            AppendGrid2Columns();
        }

        /// <summary>
        /// 初始化报表表格页面
        /// </summary>
        public void InitReportPage()
        {
            InitPage();
            IsShowTree();
            ReportPrintLimit();

            // Reads back the limit and limittype values that ReportPrintLimit has just written, so
            // that call must come first.
            MainForm.Grid.AllowDistributingReport = LimitUtils.Limit(Convert.ToInt32(MainForm.limit.Value), (OperatorLimit)MainForm.limittype.Value);

            MainForm.PrintReport.InitDetailList += InitDetailList;
            // One handler serves both grids and works on whichever grid raised the event.
            MainForm.Grid.Loaded += Grid_Loaded;
            MainForm.Grid2.Loaded += Grid_Loaded;
        }

        /// <summary>
        /// Gives each concrete report class its own grid configuration id, taken from the hash of
        /// its full type name.
        /// </summary>
        protected override void SetConfigID()
        {
            //画面Grid配置信息ID
            MainForm.Grid.ConfigID = GetType().FullName.GetHashCode();
        }

        // 把必须的的信息放到报表设置数据中——序列化设置
        public override HashObject FormTag()
        {
            // The settings hash carries only the service class name.
            var data = new HashObject();
            data[STR_CLASSFULLNAME] = GetClassFullName(SelfService);
            return data;
        }

        /// <summary>
        /// 获得Proxy的实际类名包含命名空间
        /// </summary>
        /// <param name="service">Proxy对象</param>
        /// <returns>Proxy的实际类名包含命名空间</returns>
        private string GetClassFullName(object service)
        {
            // "Proxy" is removed wherever it occurs in both the namespace and the name, and the
            // two are joined with no separator. For example, namespace "A.Proxy" and type
            // "FooProxy" give "A." + "Foo" = "A.Foo".
            Type type = service.GetType();
            return type.Namespace.Replace(STR_PROXY, "") + type.Name.Replace(STR_PROXY, "");
        }

        /// <summary>
        /// 页面刷新
        /// </summary>
        public virtual void RefreshGridPage()
        {
            // Page and selected row are captured before the refresh so the callback can restore
            // the selection.
            int index = MainForm.Grid.Pager.PageIndex;
            int rowinde = MainForm.Grid.SelectedRowIndex;
            MainForm.Grid.Pager.RefreshPage(index, () =>
            {
                if (MainForm.Grid.DataSource == null)
                {
                    return;
                }
                int count = MainForm.Grid.DataSource.Count;

                // With no previous selection, the first row is selected; if the page shrank, the
                // last row is selected; otherwise the old index is kept. For example, old row 7 on
                // a page that now holds 5 rows selects row 4.
                if (rowinde == -1 && count != 0)
                {
                    MainForm.Grid.SelectedRowIndex = 0;
                    return;
                }
                // On an empty page with an old selection, count - 1 gives -1.
                if (count < rowinde + 1)
                {
                    MainForm.Grid.SelectedRowIndex = count - 1;
                    return;
                }
                else
                {
                    MainForm.Grid.SelectedRowIndex = rowinde;
                    return;
                }
            });
        }

        public void RefreshPage()
        {
            RefreshGridPage();
        }

        /// <summary>
        /// 报表打印权限设置
        /// </summary>
        protected void ReportPrintLimit()
        {
            //报表打印与分发权限
            MainForm.limit.Value = Limit();
            // The limit id and type are stored on the form so InitReportPage can read them back
            // for AllowDistributingReport.
            MainForm.limittype.Value = LimitType();
        }
        /// <summary>
        /// Checks the same id and type directly, without going through the form fields.
        /// </summary>
        public bool Print()
        {
            return LimitUtils.Limit(Limit(), LimitType());
        }

        /// <summary>
        /// Defaults to limit id 0 with OperatorLimit.报表分发, and subclasses can override both.
        /// </summary>
        public virtual int Limit()
        {
            return 0;
        }

        public virtual OperatorLimit LimitType()
        {
            return OperatorLimit.报表分发;
        }

        /// <summary>
        /// Starts true, so the popup-menu handler leaves unit2 alone; DoLoaded clears it only when
        /// the unit2 field must be disabled.
        /// </summary>
        private bool isHasUnit2 = true;

        /// <summary>
        /// 是否显示辅单位列
        /// </summary>
        public virtual bool IsShowUnit2()
        {
            return true;
        }

        public virtual void DoPageLoaded()
        {
        }

        public void DoLoaded()
        {
            // The handler is registered before the check below and reads isHasUnit2 each time the
            // menu loads, so it follows the flag's latest value.
            MainForm.Grid.PopopMenuLoaded += (sender, e) =>
            {
                if (isHasUnit2)
                {
                    return;
                }
                XWBaseInfoColumn column = MainForm.Grid.FindColumn("$ptype$ptypeid") as XWBaseInfoColumn;
                if (column != null)
                {
                    // A null field list becomes just "unit2", and the Contains check then returns.
                    // Otherwise ",unit2" is appended only if the text does not already contain it.
                    if (column.DisableFields == null)
                    {
                        column.DisableFields = "unit2";
                    }

                    if (column.DisableFields.Contains("unit2"))
                    {
                        return;
                    }
                    column.DisableFields = string.IsNullOrEmpty(column.DisableFields) ? "unit2" : column.DisableFields + ",unit2";
                }
            };

            // Disabling applies only when unit2 should be shown, the grid has no ptypeid_unit2
            // column, and the $ptype$ptypeid column exists.
            if (IsShowUnit2())
            {
                bool hasUnit = false;

                foreach (Column item in MainForm.Grid.Columns)
                {
                    if (item.DataField == "ptypeid_unit2")
                    {
                        hasUnit = true;
                        break;
                    }
                }

                if (!hasUnit)
                {
                    XWBaseInfoColumn column = MainForm.Grid.FindColumn("$ptype$ptypeid") as XWBaseInfoColumn;
                    if (column != null)
                    {
                        column.DisableFields = "unit2";
                        isHasUnit2 = false;
                    }
                }
            }

            // The subclass hook runs last, after the unit2 handling.
            DoPageLoaded();
        }

        /// <summary>
        /// Forwards the print event to the overridable DoInitDetailList along with the main form.
        /// </summary>
        private void InitDetailList(object sender, ReportInitDetailListEventArgs e)
        {
            DoInitDetailList(MainForm, e);
        }

        /// <summary>
        /// Adds hidden, report-only columns for printing. With TraDevVersion 3 and an
        /// snnoidstrprint column, it adds serial-number columns sncode and sndemo. With version 2
        /// and a pgdetail detail-code column, it adds one column per detail code.
        /// </summary>
        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            var grid = (XWGrid)sender;

            var pgColumn = grid.FindColumn("pgdetail") as PeldaRa.GraspDetailCodeColumn;
            var pgSnColumn = grid.FindColumn("snnoidstrprint");
            if ((SysData.TraDevVersion == 3) && (pgSnColumn != null))
            {
                PageParams["colsnisnull"] = false;
                var snColumn = ValtaRia.Common.HHColumn.TextColumn("序列号", "sncode", false, true);
                snColumn.IsVisible = false;
                snColumn.DesignVisible = false;
                snColumn.ReportVisible = true;
                grid.Columns.Add(snColumn);

                var snDomeColumn = ValtaRia.Common.HHColumn.TextColumn("序列号", "sndemo", false, true);
                snDomeColumn.IsVisible = false;
                snDomeColumn.DesignVisible = false;
                snDomeColumn.ReportVisible = true;
                grid.Columns.Add(snDomeColumn);
            }

            if ((SysData.TraDevVersion == 2) && (pgColumn != null))
            {
                PageParams["pgdetailisnull"] = false;

                // GridColumnNum sets the count and is also kept in PageParams; a value of 3 adds
                // mxm1, mxm2 and mxm3.
                int num = pgColumn.GridColumnNum;
                PageParams["gridcolumnnum"] = num;

                for (int i = 1; i <= num; i++)
                {
                    var mxmColumn = ValtaRia.Common.HHColumn.TextColumn("明细码" + i, "mxm" + i, false, true);
                    mxmColumn.IsVisible = false;
                    mxmColumn.DesignVisible = false;
                    mxmColumn.ReportVisible = true;
                    grid.Columns.Add(mxmColumn);
                }
            }
        }

        /// <summary>
        /// Rewrites the print detail list: it registers extra print fields, groups rows by their
        /// __grid value, fills in serial-number text and expands detail-code rows.
        /// </summary>
        public virtual void DoInitDetailList(Form form, ReportInitDetailListEventArgs e)
        {
            var m_form = form as ReportBasePageForm;
            // A null list becomes an empty one, and an empty list leaves e.List untouched.
            IHashObjectList items = e.List ?? new HashObjectList();

            var items2 = items;

            var pgColumn = m_form.Grid.FindColumn("pgdetail") as PeldaRa.GraspDetailCodeColumn;
            if (items2.Count > 0)
            {
                var pgSnColumn = m_form.Grid.FindColumn("snnoidstrprint");
                if (SysData.TraDevVersion == 3 && pgSnColumn != null)
                {
                    e.AddDetailField("序列号", "sncode", true);
                    e.AddDetailField("序列号备注", "sndemo", true);
                }

                if ((SysData.TraDevVersion == 2) && (pgColumn != null))
                {
                    int num = pgColumn.GridColumnNum;
                    for (int i = 1; i <= num; i++)
                    {
                        e.AddDetailField("明细码" + i, "mxm" + i, true);
                    }
                }

                var groups = new HashObject();

                // 分组
                foreach (var item in items2)
                {
                    // Only rows that carry __grid are grouped, and rows without it are not placed
                    // in the rebuilt list.
                    if (item.ContainsKey("__grid"))
                    {
                        var grid = item.GetValue<string>("__grid");
                        if (!groups.ContainsKey(grid))
                        {
                            groups.Add(grid, new HashObjectList());
                        }

                        groups.GetValue<IHashObjectList>(grid).Add(item);
                    }
                }

                var newlist = new HashObjectList();

                // Groups are emitted one after another, so the rows of one grid stay together in
                // newlist.
                foreach (var key in groups.Keys)
                {
                    var mergedList = new HashObjectList();

                    foreach (var item in groups.GetValue<IHashObjectList>(key))
                    {
                        if (item.ContainsKey("sndetails"))
                        {
                            // Serial details are flattened into the sncode and sndemo text that
                            // the fields registered above print.
                            item["sncode"] = ClientBillUtils.GetSnCodeStrForReportPrint(item.GetValue<IList>("sndetails", null));
                            item["sndemo"] = ClientBillUtils.GetSnDomeStrForPrint(item.GetValue<IList>("sndetails", null));
                        }

                        // When the detail-code column exists, rows with a non-empty pgdetail are
                        // expanded by CreatePgDetailsRowData into the merged list; other rows pass
                        // through unchanged.
                        if (pgColumn != null && item.ContainsKey("pgdetail") && !string.IsNullOrEmpty(item.GetValue<string>("pgdetail", string.Empty)))
                        {
                            ClientBillUtils.CreatePgDetailsRowData(mergedList, item, pgColumn.GridColumnNum);
                        }
                        else
                        {
                            mergedList.Add(item);
                        }
                    }

                    foreach (var mergedItem in mergedList)
                    {
                        newlist.Add(mergedItem);
                    }
                }

                // Replaces the event's list with the regrouped rows.
                e.List = newlist;
            }
        }
        /// <summary>
        /// 获得帮助文档的名称
        /// </summary>
        /// <returns></returns>
        public virtual string HelpFileName()
        {
            // The page title text is the default help file name.
            return MainForm.PageTitle.Text;
        }

        public void OpenHelpFile()
        {
            var ocx = new ValtaRia.HelpOcx();
            ocx.UseHelpChm(HelpFileName());
        }
    }
}
