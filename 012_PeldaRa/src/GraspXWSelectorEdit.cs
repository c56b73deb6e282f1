using System.Windows.Controls;
using Carpa.Collections;
using Galbenia.Soa.Tc;
using Carpa.Windows.Controls;
using Carpa.Windows.Controls.Metadata;
using PeldaRa.Tc;
using com = PeldaRa.GraspTcService;
using System.Windows;
using Carpa.Windows.Controls.Extensions;

namespace PeldaRa
{
    /// <summary>
    /// 自定义选择器控件
    /// </summary>
    public class GraspXWSelectorEdit : SelectorEdit, IGraspControl
    {
        #region 开窗查询各种参数

        /// <summary>
        /// <para>声明构造该开窗选择器查询参数的名称</para>
        /// </summary>
        public string ModeName { get; set; }

        /// <summary>
        /// <para>选择器搜索条件</para>
        /// </summary>
        public int Subjecttype { get; set; }

        /// <summary>
        /// <para>选择器搜索条件</para>
        /// </summary>
        public int SearchType { get; set; }

        /// <summary>
        /// <para>选择器搜索条件</para>
        /// </summary>
        public string ProcName { get; set; }

        /// <summary>
        /// <para>选择器搜索条件</para>
        /// </summary>
        public string ListType { get; set; }

        /// <summary>
        /// <para>选择器搜索条件</para>
        /// </summary>
        public string removeType { get; set; }

        /// <summary>
        /// <para>选择器搜索条件</para>
        /// </summary>
        public int BaseUnit { get; set; }

        /// <summary>
        /// <para>选择器搜索条件</para>
        /// </summary>
        public int SelfBtID { get; set; }

        /// <summary>
        /// <para>选择器搜索条件</para>
        /// </summary>
        public PeldaRa.Tc.SelectorMode Mode { get; set; }

        /// <summary>
        /// <para>选择器搜索条件</para>
        /// </summary>
        public DataGrid Grid { get; set; }

        /// <summary>
        /// <para>选择器搜索条件</para>
        /// </summary>
        public IHashObject EnterPressData { get; set; }

        #endregion

        /// <summary>
        /// 创建一个新的<see cref="GraspXWSelectorEdit"/>对象。
        /// </summary>
        public GraspXWSelectorEdit()
        {
        }

        /// <summary>
        /// Group name for IGraspControl; this control only stores it and does not read it.
        /// </summary>
        private string m_GroupName;

        public string GroupName
        {
            get { return m_GroupName; }
            set { m_GroupName = value; }
        }
    }
}
