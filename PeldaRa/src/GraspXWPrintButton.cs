/*
 * A print button that, once initialized, turns off saving the remembered style and report creation
 * on its action.
 */
using System;
using System.Windows;
using Carpa.Windows.Automation;
using Carpa.Windows.Interop;
using Carpa.Windows.Controls;

namespace PeldaRa
{
    /// <summary>
    /// 打印按钮
    /// </summary>
    public class GraspXWPrintButton : XWPrintButton
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public GraspXWPrintButton()
        {
        }
        /// <summary>
        /// 初始化活动对象。
        /// </summary>
        protected override void Initialize()
        {
            // The base initialization runs first, so Action is read only after it.
            base.Initialize();
            //将报表客户端对象转为服务器端对象
            ReportAction action = this.Action as ReportAction;
            // If Action is not a ReportAction, nothing is changed.
            if (action != null)
            {
                //不允许保存记忆的样式。
                action.AllowSaveBaseStyle = false;
                //不需要创建报表对象。
                action.CreateReport = false;
            }
        }
    }
}
