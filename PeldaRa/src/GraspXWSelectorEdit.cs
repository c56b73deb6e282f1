/*
 * Selector edit that carries the search parameters GraspDynamicEdit copies onto it, and changes
 * three behaviours of the base control. Before its popup opens, it puts itself in the Tag of the
 * popup Form. After a selection, focus moves to the next control only inside a grid or after
 * Enter. On losing focus, its text selection is cleared.
 */
using System.Windows.Controls;
using Carpa.Collections;
using Galbenia.Soa.Tc;
using Carpa.Windows.Controls;
using Carpa.Windows.Controls.Metadata;
using PeldaRa.Tc;
using System.Windows;
using Carpa.Windows.Controls.Extensions;
using DataGrid = Carpa.Windows.Controls.DataGrid;

namespace PeldaRa
{
    /// <summary>
    /// 自定义选择器控件
    /// </summary>
    public class GraspXWSelectorEdit : XWSelectorEdit, IGraspControl
    {
        /// <summary>
        /// Public field; when true, a selection may move focus onward even without Enter.
        /// </summary>
        public bool IsGrid;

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
            // Assumes the popup sender is a Form; any other sender throws on the cast.
            this.BeforePopup += (sender, e) => {
                ((Carpa.Windows.Controls.Form)sender).Tag = this;
            };
        }

        protected override void DoSelectorSelected(SelectorSelectedEventArgs e)
        {
            // Can only narrow the base choice: with FocusNext true, IsGrid false and
            // IsEnterPressed false, it becomes false, but it never turns false into true.
            e.FocusNext = e.FocusNext && (this.IsGrid || this.IsEnterPressed);
            base.DoSelectorSelected(e);
        }

        protected override void DoLostFocus(RoutedEventArgs e)
        {
            base.DoLostFocus(e);
            // Select(0, 0) puts the caret at the start with no text selected, after the base
            // handling has run.
            this.Select(0, 0);
        }

        private string m_GroupName;

        /// <summary>
        /// A stored value that nothing in this class reads.
        /// </summary>
        public string GroupName
        {
            get { return m_GroupName; }
            set { m_GroupName = value; }
        }
    }
}
