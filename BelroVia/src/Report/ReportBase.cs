/*
 * Base class for report page actions that puts the print limit and the help link in one place. On
 * Initialize it writes the limit mode and limit type into the form's hidden fields limit and
 * limittype. Print checks the same two values through LimitUtils.Limit. Subclasses override Limit,
 * LimitType and HelpFileName, and DoHelp opens the help file that HelpFileName names.
 */
using System;
using ValtaRia;
using ValtaRia.Common;
using Carpa.Net;
using DorneLix.Proxy;
using Carpa.Collections;

namespace BelroVia.Report
{
    /// <summary>
    /// 报表首页的Action公共方法
    /// </summary>
    /// <remarks>
    /// 报表中的打印方法一般都在此基类中，统一放置类限制的方法
    ///        、帮助文档的方法
    /// </remarks>
    public abstract class ReportBase<TForm, TService> : Carpa.Windows.Controls.PageAction<TForm, TService> 
        where TService : WebServiceProxy
        where TForm : Carpa.Windows.Controls.Form
    {
        #region 缺省构造方法
        public ReportBase()
            : base()
        { }
        #endregion

        #region 构造方法
        public ReportBase(TForm form)
            : base(form)
        { }
        #endregion

        #region 初始化状态
        public override void  Initialize()
        {
 	        base.Initialize();
            // Runs after the base setup and writes to the controls named limit and limittype, so
            // every report form must contain both hidden fields.
            ReportPrintLimit();
        }
        #endregion

        #region 打印进入的页面要默认列印类限制
        /// <summary>
        /// 列印类限制
        /// </summary>
        /// <remarks>
        /// 打印时，类限制的模式及限制的类型保存到打印
        /// 页面中的控件域中。
        /// </remarks>
        protected void ReportPrintLimit()
        {
            ((Carpa.Windows.Controls.HiddenField)Form.FindControl<Carpa.Windows.Controls.HiddenField>("limit")).Value = Limit();
            ((Carpa.Windows.Controls.HiddenField)Form.FindControl<Carpa.Windows.Controls.HiddenField>("limittype")).Value = LimitType();
        }
        #endregion

        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        public bool Print()
        {
            // The third argument is always 0. With the defaults, mode 0 and Query, the check is
            // made with no limit.
            return LimitUtils.Limit(Limit(), LimitType(), 0);
        }
        #endregion

        #region 打印类限制模式
        /// <summary>
        /// 打印类限制模式
        /// </summary>
        /// <remarks>
        /// 0：不限制  1：不是预设类   2 预设类 
        /// </remarks>
        public virtual int Limit()
        { return 0; }
        #endregion

        #region 打印类限制类型
        /// <summary>
        /// 打印类限制类型
        /// </summary>
        /// <remarks>
        /// 查询：Query，保存：Save，审核：Judge 
        /// </remarks>
        public virtual OperatorLimit LimitType()
        { 
            // Reports that save or approve must override this to return Save or Judge.
            return OperatorLimit.Query;
        }
        #endregion

        #region 取报表相关的帮助文件来自首页的标题
        /// <summary>
        ///  取报表相关的帮助文件来自首页的标题，
        /// </summary>
        /// <returns></returns>
        public virtual string HelpFileName()
        {
            // The help file is found by the form title, so a report whose title differs from its
            // help file name must override this.
            return Form.Title;
        }
        #endregion

        #region 帮助方法
        /// <summary>
        /// 帮助方法
        /// </summary>
        /// <param name="sender">方法点自身</param>
        /// <param name="e">事件传过来的参数</param>
        public void DoHelp(object sender, EventArgs e)
        {
            // A new HelpOcx is created on every click.
            HelpOcx helpOcx = new HelpOcx();
            helpOcx.UseHelpChm(HelpFileName());
        }
        #endregion
    }
}
