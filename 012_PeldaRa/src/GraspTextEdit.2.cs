using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Collections;
using Carpa.Windows.Controls;

namespace PeldaRa
{
    /// <summary>
    /// 基础信息文本输入框控件
    /// </summary>
    public class GraspTextEdit : TextEdit, IGraspControl
    {
        /// <summary>
        /// 创建一个新的<see cref="GraspTextEdit"/>对象。
        /// </summary>
        public GraspTextEdit()
        {
        }
        /// <summary>
        /// Group name for IGraspControl; stored only.
        /// </summary>
        public string GroupName
        {
            get;
            set;
        }
    }
}
