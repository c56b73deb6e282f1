/*
 * Supplies a shared base for tree-style report pages that exposes the page's main form and typed
 * web service proxy, and fills the form through hooks that subclasses implement. InitColumns takes
 * the grid columns from AppendGridColumns and locks grid customization and filtering.
 * InitReportPage runs the subclass's InitPage and then copies the print limit values onto the
 * form. FormTag sends the form a service name built from the proxy's type, and the help methods
 * open a help file named after the page title by default.
 */
using System;
using C = ValtaRia;
using System.Collections.Generic;
using Carpa.Data.Model.XmlModel;
using Carpa.Windows.Controls.DorneLix;
using Carpa.Windows.Controls;
using System.Collections;
using Carpa.Collections;
using XWEnum = Carpa.Windows.Controls.Enums;
using Carpa.Parser;
using Carpa.Windows.Controls.MessageBox;
using S = BelroVia;
using ValtaRia;
using ValtaRia.BasePage.Plugin;
using DorneLix.Proxy;
using Carpa.Data.Model;
using ValtaRia.Common;
using BelroVia.Common;
using PeldaRa.IReports.Model;
using PeldaRa.IReports;
using System.Windows.Controls;

namespace BelroVia.Report
{
    public abstract class TreeReportPage<TService> : XWPageAction<TreeReportBasePageAction, TService>, ITreeReportPage where TService : Carpa.Net.WebServiceProxy
    {
        /// <summary>
        /// 存储类全名的键名。
        /// </summary>
        private const string STR_CLASSFULLNAME = "__SelfService";
        /// <summary>
        /// "移除的命名空间名。"
        /// </summary>
        private const string STR_PROXY = "Proxy";
        #region 构建内置代理、事务集

        #region init

        /// <summary>
        /// 初始化表格列(override)
        /// </summary>
        /// <returns></returns>
        protected abstract System.Collections.Generic.IList<Carpa.Windows.Controls.Column> AppendGridColumns();

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
        }

        #endregion

        #endregion

        #region 构建主界面和服务和事务

        /// <summary>
        /// 主界面
        /// </summary>
        public TreeReportBasePageForm MainForm
        {
            get
            {
                return MainAction.Form;
            }
        }

        #region 构建WEB服务

        /// <summary>
        /// web入口
        /// </summary>
        public TService Service
        {
            get { return SelfService; }
        }
        #endregion

        #endregion

        #region IDataPage 成员

        /// <summary>
        /// 初始化表格列
        /// </summary>
        public void InitColumns()
        {
            IList<Column> listColumn = AppendGridColumns();
            // A null or empty column list stops initialization, so every report grid has at least
            // one column.
            if (listColumn == null || listColumn.Count == 0)
            {
                throw new InvalidOperationException("表格必须存在列！");
            }

            foreach (Column column in listColumn)
            {
                // Columns are added in the order the subclass returns them, and that order is
                // their display order in the grid.
                MainForm.Grid.Columns.Add(column);
            }
            MainForm.Grid.AllowCustomization = false;
            MainForm.Grid.AllowFilter = false;
        }
        #region IPage 成员

        /// <summary>
        /// （必须）初始化同一类中页面参数
        /// </summary>
        public void InitReportPage()
        {
            // InitPage runs before ReportPrintLimit, so page state that InitPage sets can affect
            // the values that Limit and LimitType return.
            InitPage();
            ReportPrintLimit();
        }
        protected abstract void InitPage();

        #endregion

        protected override void SetConfigID()
        {
            // GetType gives the concrete subclass, so each report's grid configuration is keyed by
            // the hash of its own full type name, not by this base class.
            MainForm.Grid.ConfigID = this.GetType().FullName.GetHashCode();
        }


        #endregion

        #region IWebService 成员
        /// <summary>
        /// 前台FormTag属性
        /// </summary>
        /// <returns></returns>
        public override Carpa.Collections.HashObject FormTag()
        {
            HashObject ht = new HashObject();
            // The service name is stored under the __SelfService key in the returned HashObject.
            ht[STR_CLASSFULLNAME] = GetClassFullName(SelfService);
            return ht;
        }
        /// <summary>
        /// 给列表项动态取服务名
        /// </summary>
        /// <param name="service"></param>
        /// <returns></returns>
        private string GetClassFullName(object service)
        {
            Type t = service.GetType();
            // Every "Proxy" substring is removed from both parts, and the parts are joined with no
            // separator. For example, namespace "A.Proxy" and name "FooProxy" become "A." and
            // "Foo", which gives "A.Foo".
            return t.Namespace.Replace(STR_PROXY, "") + t.Name.Replace(STR_PROXY, "");
        }
        #endregion

        #region 权限功能
        /// <summary>
        /// 打印权限
        /// </summary>
        protected void ReportPrintLimit()
        {
            // The limit values are written onto form fields, so a Limit override must return its
            // final value by the time the page initializes.
            MainForm.limit.Value = Limit();
            MainForm.limittype.Value = LimitType();
        }

        /// <summary>
        /// 返回参数用于权限
        /// </summary>
        /// <returns></returns>
        public bool Print()
        {
            // Calls the shared limit check with this page's Limit value, read-only access and 0.
            return LimitUtils.Limit(Limit(), OperatorLimit.ReadOnly, 0);
        }

        /// <summary>
        /// 打印权限
        /// </summary>
        /// <returns>返回权限值，例如需要HISNO则如下处理，return HISNO;
        /// 请注意必须在页面初始化中，因为需要赋值到前台组件</returns>
        public virtual int Limit()
        {
            // The base class returns 0, and subclasses override this to supply the page's own
            // limit value.
            return 0;
        }
        /// <summary>
        /// 返回权限类型 默认只读
        /// </summary>
        /// <returns></returns>
        public virtual OperatorLimit LimitType()
        {
            return OperatorLimit.ReadOnly;
        }
        #endregion

        #region 帮助

        /// <summary>
        /// 允许派生类可以自定义
        /// </summary>
        /// <returns></returns>
        public virtual string HelpFileName()
        {
            // By default the help file name is the page title's current text, so the title must be
            // set before help is opened.
            return MainForm.PageTitle.Text;
        }
        /// <summary>
        /// 打开帮助文档
        /// </summary>
        public void OpenHelpFile()
        {
            HelpOcx help = new HelpOcx();
            // Because HelpFileName is virtual, a subclass override changes which help file opens.
            help.UseHelpChm(this.HelpFileName());
        }

        #endregion
    }
}
