/*
 * Adds to NumberEdit only a GroupName that is stored and returned unchanged. The constructor does
 * nothing beyond the base one, and GraspDynamicEdit builds this editor for its Number kind.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Collections;
using Carpa.Windows.Controls;

namespace PeldaRa
{
    /// <summary>
    /// 基础信息数字文本输入框控件
    /// </summary>
    public class GraspNumberEdit : NumberEdit, IGraspControl
    {
        /// <summary>
        /// 创建一个新的<see cref="GraspNumberEdit"/>对象。
        /// </summary>
        public GraspNumberEdit()
        {
        }
        private string m_GroupName;

        public string GroupName
        {
            get { return m_GroupName; }
            set { m_GroupName = value; }
        }
    }
}
