/*
 * Base class for report pages that pairs a report form with a web service proxy of type TService.
 * A subclass supplies its grid columns and page setup. InitColumns adds the columns, and
 * InitReportPage runs the setup, sets the print limits, handles the ptype column's unit2 field and
 * subscribes to the print report's detail-list event. When the report prints, DoInitDetailList
 * adds serial-number or detail-code fields and rebuilds the row list grouped by each row's
 * "__grid" value. FormTag records the service's class name with its Proxy parts removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Windows.Controls.DorneLix;

namespace BelroVia.Report
{
    using Carpa.Collections;
    using Carpa.Net;
    using Carpa.Windows.Controls;
    using ValtaRia;
    using Cst = Carpa.Windows.Common.CustomString;
    using ValtaRia.Common;
    using DorneLix.Proxy;

    /// <summary>
    /// 基础报表绘制服务代理基类。
    /// </summary>
    /// <typeparam name="TService">报表服务代理类型。</typeparam>
    public abstract class BaseReportPage<TService> : XWPageAction<BaseReportBasePageAction, TService>, IBaseReportPage
        where TService : WebServiceProxy
    {
        /// <summary>
        /// web服务标志
        /// </summary>
        private const string STR_CLASSFULLNAME = "__SelfService";

        /// <summary>Proxy标识任意类型字符串</summary>
        private const string STR_PROXY = "Proxy";

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// 是否显示树
        /// </summary>
        public virtual void IsShowTree()
        {
        }

        /// <summary>
        /// 获取报表窗体
        /// </summary>
        public BaseReportBasePageForm MainForm
        {
            get { return this.MainAction.Form; }
        }

        /// <summary>
        /// 获取当前模块 Web 服务资源。
        /// </summary>
        public TService Service
        {
            get { return this.SelfService; }
        }  

        /// <summary>
        /// 初始化列
        /// </summary>
        public void InitColumns()
        {
            // Columns come from the subclass; a null or empty result throws before any column is
            // added, so this method never leaves the grid half-filled.
            IList<Column> columns = this.AppendGridColumns();

            if (columns == null || columns.Count == 0)
            {
                throw new InvalidOperationException("表格必须存在列！");
            }

            // Columns are appended after any already in the grid, in the order returned.
            foreach (Column column in columns)
            {
                MainForm.Grid.Columns.Add(column);
            }
        }

        /// <summary>
        /// 报表页面初始化功能
        /// </summary>
        public void InitReportPage()
        {          
            //调用个模块图形内容初始化方法
            InitPage();

            //是否显示树
            IsShowTree();

            //报表打印权限
            ReportPrintLimit();

            //设置商品列不使用组合价的特殊处理
            if (IsShowUnit2() == true)
            {
                // This only takes effect if the ptype column is already in the grid, for example
                // added earlier by InitColumns; if the column is missing, isHasUnit2 stays true
                // and the popup handler below does nothing.
                XWBaseInfoColumn ptypecolumn = MainForm.Grid.FindColumn("$ptype$ptypeid") as XWBaseInfoColumn;
                if (ptypecolumn != null)
                {
                    ptypecolumn.DisableFields = "unit2";
                    // Clearing the flag is what lets the popup handler below keep reapplying unit2
                    // to DisableFields.
                    isHasUnit2 = false;
                }
            }            

            // A new handler is subscribed on each call, so calling InitReportPage twice runs it
            // twice per popup.
            MainForm.Grid.PopopMenuLoaded+= new EventHandler<XWGridPopopMenuEventArgs>((sender, e) =>
            {                
                //设置商品列不使用组合价的特殊处理
                if (isHasUnit2==true)
                {
                    return;
                }

                XWBaseInfoColumn ptypecolumn = MainForm.Grid.FindColumn("$ptype$ptypeid") as XWBaseInfoColumn;
                if (ptypecolumn != null)
                {
                    // A null DisableFields becomes "unit2" here, and the check below then returns
                    // at once.
                    if (ptypecolumn.DisableFields==null)
                    {
                        ptypecolumn.DisableFields = "unit2";
                    }
                    // This is a substring test, so any value that contains "unit2" counts as
                    // already set.
                    if (ptypecolumn.DisableFields.Contains("unit2"))
                    {
                        return;
                    }
                    // An empty value becomes "unit2"; otherwise "unit2" is appended, for example
                    // "unit1" becomes "unit1,unit2".
                    ptypecolumn.DisableFields = string.IsNullOrEmpty(ptypecolumn.DisableFields) ? "unit2" : ptypecolumn.DisableFields + ",unit2";                                       
                }
                else
                {
                    return;
                }
            });

            //初始化报表内类型
            MainForm.PrintReport.InitDetailList += new EventHandler<ReportInitDetailListEventArgs>(InitDetailList);            
        }

        /// <summary>
        /// Routes the print event to the overridable DoInitDetailList, passing MainForm rather than
        /// the sender.
        /// </summary>
        void InitDetailList(object sender, ReportInitDetailListEventArgs e)
        {
            DoInitDetailList(this.MainForm, e);
        }

        /// <summary>
        /// 初始化报表数据(提供专门的单据数据扩展入口)
        /// </summary>
        /// <param name="form">表单</param>
        /// <param name="e">数据事件参数</param>
        public virtual void DoInitDetailList(Form form, ReportInitDetailListEventArgs e)
        {
            BaseReportBasePageForm reportBasePageForm = form as BaseReportBasePageForm;
            IHashObjectList list = e.List;
            if (list == null)
            {
                list = new HashObjectList();
            }

            IHashObjectList sourceData = list;

            // pgDetailColumn may be null; the detail-code expansion further down then leaves rows
            // as they are.
            PeldaRa.GraspDetailCodeColumn pgDetailColumn = reportBasePageForm.Grid.FindColumn("pgdetail") as PeldaRa.GraspDetailCodeColumn;
            // A null or empty list returns before any field is added, and e.List keeps its
            // original value.
            if (sourceData.Count <= 0)
            {
                return;
            }

            // The serial number and serial remark fields are added for version 3; their values are
            // filled per row from sndetails further down.
            if (SysData.TraDevVersion == 3)
            {
                e.AddDetailField("序列号", "sncode", true);
                e.AddDetailField("序列号备注", "sndemo", true);
            }

            //添加明细码列报表显示
            if (SysData.TraDevVersion == 2 && pgDetailColumn != null)
            {
                // Adds one field per detail-code column; for example, a GridColumnNum of 3 adds
                // 明细码1 to 明细码3, bound to mxm1 to mxm3.
                int detailColCount = pgDetailColumn.GridColumnNum;
                for (int i =1; i <= detailColCount; i++)
                {
                    e.AddDetailField("明细码" + i, "mxm" + i, true);
                }
            }

            IHashObject priceData = new HashObject();//存储分组价
            IHashObjectList data = new HashObjectList();//存储报表数据
            // Rows are grouped by their "__grid" value and keep their original order inside each
            // group; a row without a "__grid" key joins no group and so is absent from the rebuilt
            // list.
            foreach (IHashObject row in sourceData)
            {
                if (row.ContainsKey("__grid"))
                {
                    string griddata = row.GetValue<string>("__grid");
                    if (!priceData.ContainsKey(griddata))
                    {
                        priceData.Add(griddata, new HashObjectList());
                    }
                    (priceData.GetValue<IHashObjectList>(griddata)).Add(row);
                }
            }

            IHashObjectList tempList = new HashObjectList();
            foreach (string gridKeyStr in priceData.Keys)
            {
                // tempList is reused for each group; its rows are copied into data before the next
                // Clear, so clearing loses nothing.
                tempList.Clear();
                foreach (IHashObject row in priceData.GetValue<IHashObjectList>(gridKeyStr))
                {
                    if (row.ContainsKey("sndetails"))
                    {
                        // Both strings are built from the same sndetails list and stored under the
                        // keys added as fields for version 3.
                        row["sncode"] = ValtaRia.ClientBillUtils.GetSnCodeStrForPrint(row.GetValue<System.Collections.IList>("sndetails", null));
                        row["sndemo"] = ValtaRia.ClientBillUtils.GetSnDomeStrForPrint(row.GetValue<System.Collections.IList>("sndetails", null));                    
                    }

                    //计算跨明细码列数据
                    if(pgDetailColumn != null && row.ContainsKey("pgdetail") && !string.IsNullOrEmpty(row.GetValue<string>("pgdetail", string.Empty)))
                    {
                        // When the detail-code column exists, a row with a non-empty "pgdetail" is
                        // handed to CreatePgDetailsRowData, which adds rows to tempList in its place.
                        ClientBillUtils.CreatePgDetailsRowData(tempList, row, pgDetailColumn.GridColumnNum);
                    }
                    else
                    {
                        tempList.Add(row);
                    }
                }

                //添加报表数据
                foreach (IHashObject row in tempList)
                {
                    data.Add(row);
                }
            }

            // The grouped list, with detail codes expanded, replaces the event's list, so the
            // print report sees these rows.
            e.List = data;
        }
        

        /// <summary>
        /// 设置配置文件 逻辑处理实例类型名，必须以此方法中赋值。
        /// </summary>
        protected override void SetConfigID()
        {
            // Uses the runtime type, so each subclass gets its own configuration ID, taken from
            // the hash of its full name.
            this.MainForm.Grid.ConfigID = this.GetType().FullName.GetHashCode();
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        protected BaseReportPage()
        {
        }

        /// <summary>
        /// 绘制主窗体。
        /// </summary>
        /// <returns>窗体</returns>
        public override HashObject FormTag()
        {
            HashObject tag = new HashObject();
            // The form tag carries the service's class name under the __SelfService key.
            tag[STR_CLASSFULLNAME] = GetClassFullName(this.SelfService);

            return tag;
        }

        /// <summary>
        /// 获取web服务全称
        /// </summary>
        /// <param name="service">web服务</param>
        /// <returns>web服务全称</returns>
        private string GetClassFullName(object service)
        {
            Type modelType = service.GetType();
            // Every occurrence of "Proxy" is removed and no dot is inserted; for example,
            // namespace "Sales.Proxy" and type "ReportProxy" give "Sales." plus "Report", which is
            // "Sales.Report".
            return modelType.Namespace.Replace(STR_PROXY, "")
                   + modelType.Name.Replace(STR_PROXY, "");
        }

        /// <summary>
        /// 绘制表格页面，由子类重写。
        /// </summary>
        public virtual void RefreshGridPage()
        {
        }

        /// <summary>
        /// 绘制页面
        /// </summary>
        public void RefreshPage()
        {
            RefreshGridPage();
        }

        /// <summary>
        /// 打印权限
        /// </summary>
        protected void ReportPrintLimit()
        {
            // Copies the subclass's permission number and permission type into the form's limit
            // fields.
            this.MainForm.limit.Value = this.Limit();
            this.MainForm.limittype.Value = this.LimitType();
        }

        /// <summary>
        /// 打印权限判断
        /// </summary>
        /// <returns>打印权限</returns>
        public bool Print()
        {
            //打印权限验证
            return LimitUtils.Limit(Limit(), OperatorLimit.LookReport);
        }

        /// <summary>
        /// 报表打印权限
        /// </summary>
        /// <returns>返回权限编号</returns>
        public virtual int Limit()
        {
            // The default permission number is 0; subclasses override it, and Print checks the
            // same number against LookReport.
            return 0;
        }

        /// <summary>
        /// 报表打印权限类型
        /// </summary>
        /// <returns>返回权限类型</returns>
        public virtual OperatorLimit LimitType()
        {
            return OperatorLimit.LookReport;
        }

        /// <summary>
        /// 查看组合商品报表
        /// </summary>
        public virtual bool IsShowUnit2()
        {
            // The default of true makes InitReportPage apply the unit2 handling to the ptype
            // column; overriding it to false skips that handling and leaves the popup handler
            // inactive.
            return true;
        }

        /// <summary>
        /// 帮助文档
        /// </summary>
        public virtual string HelpFileName()
        {
            // The help file is looked up by the page title text unless a subclass overrides this
            // method.
            return this.MainForm.PageTitle.Text;
        }

        /// <summary>
        /// 打开报表的帮助文档
        /// </summary>
        public void OpenHelpFile()
        {
            HelpOcx helpOcx = new HelpOcx();
            helpOcx.UseHelpChm(HelpFileName());
        }

        /// <summary>
        /// 获取当前模块列定义
        /// </summary>
        /// <returns>当前模块所有列</returns>
        protected abstract IList<Column> AppendGridColumns();

        /// <summary>
        /// 用于初始化数据
        /// </summary>
        protected abstract void InitPage();

        /// <summary>
        /// Starts true and is set to false only in InitReportPage; while it is true, the popup
        /// handler returns without touching DisableFields.
        /// </summary>
        private bool isHasUnit2 = true;
    }
}
