/*
 * Wraps one inner editor chosen by GraspEditKind. GetEditInstance creates a selector, text, number
 * or date edit, copies the matching properties of this control onto it, stores this control's Name
 * in its Tag and keeps the editor in InnerEdit. The selector search properties reach the editor
 * only for the Selector kind. Because they are copied at creation, later changes do not reach an
 * editor already built.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Collections;
using Carpa.Data;
using Carpa.Windows.Controls;
using DataGrid = Carpa.Windows.Controls.DataGrid;
using Carpa.Windows.Controls.Metadata;
using PeldaRa.Tc;

namespace PeldaRa
{
    /// <summary>
    /// 基于XWG描述的基础信息动态编辑框控件
    /// </summary>
    public class GraspDynamicEdit : XWDynamicEdit, IGraspControl
    {
        /// <summary>
        /// Chooses which editor GetEditInstance builds; it is read only there.
        /// </summary>
        private GraspEditKind editKind;

        /// <summary>
        /// 编辑控件的类型
        /// </summary>
        public GraspEditKind GraspEditKind
        {
            get { return editKind; }
            set { editKind = value; }
        }
        
        /// <summary>
        /// 创建所要求的内部非动态编辑框类型，可供代码使用
        /// </summary>
        public TextEditBase InnerEdit { get; set; }

        /// <summary>
        /// 当本控件控制基础信息编辑框时，指定其检对应的模型名，主要用主开窗搜索。
        /// </summary>
        public string ModeName { get; set; }

        /// <summary>
        /// 当控件做文本框时指定其最大长度
        /// </summary>
        public int MaxLength { get; set; }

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
        public SelectorMode Mode { get; set; }

        /// <summary>
        /// <para>选择器搜索条件</para>
        /// </summary>
        public DataGrid Grid { get; set; }

        /// <summary>
        /// <para>选择器搜索条件</para>
        /// </summary>
        public IHashObject EnterPressData { get; set; }

        public NumberType NumberType { get; set; }

        /// <summary>
        /// Used only by the Date kind.
        /// </summary>
        public Carpa.Windows.Controls.ValueType ValueType { get; set; }

        /// <summary>
        /// 获取控件的类型。
        /// </summary>
        /// <returns>控件类型</returns>
        protected override EditBase GetEditInstance()
        {
            // All search properties are copied one to one; Mode and Grid are assigned by
            // reference, so the editor shares those objects.
            if (this.editKind == GraspEditKind.Selector)
            {
                GraspXWSelectorEdit edit = new GraspXWSelectorEdit();
                edit.MaxLength = this.MaxLength;
                edit.TypeName = this.TypeName;
                edit.DataField = this.DataField;
                edit.DisplayField = this.DisplayField;
                edit.ModeName = this.ModeName;
                edit.Subjecttype = this.Subjecttype;
                edit.SearchType = this.SearchType;
                edit.ProcName = this.ProcName;
                edit.ListType = this.ListType;
                edit.removeType = this.removeType;
                edit.BaseUnit = this.BaseUnit;
                edit.SelfBtID = this.SelfBtID;
                edit.Mode = this.Mode;
                edit.Grid = this.Grid;
                edit.EnterPressData = this.EnterPressData;
                // The selector page is fixed here, and no property of this control changes it.
                edit.Selector.DefaultSelectorPage = "_hh/Tc/TcBasePage.gaml";
                edit.Tag = this.Name;
                InnerEdit = edit;
                return edit;
            }
            else if (this.editKind == GraspEditKind.Text)
            {
                GraspTextEdit edit = new GraspTextEdit();
                // The Text kind receives only MaxLength.
                edit.MaxLength = this.MaxLength;
                edit.Tag = this.Name;
                InnerEdit = edit;
                return edit;
            }
            else if (this.editKind == GraspEditKind.Number)
            {
                GraspNumberEdit edit = new GraspNumberEdit();
                // The number editor's precision comes from MaxByteLength and its scale from
                // DecimalScale; MaxLength is not used for this kind.
                edit.DecimalScale = this.DecimalScale;
                edit.DecimalPrecision = this.MaxByteLength;
                edit.Tag = this.Name;
                InnerEdit = edit;
                return edit;
            }
            else if (this.editKind == GraspEditKind.Date)
            {
                GraspDateEdit edit = new GraspDateEdit();
                // The Date kind receives only ValueType.
                edit.ValueType = this.ValueType;
                edit.Tag = this.Name;
                InnerEdit = edit;
                return edit;
            }
            // Any other kind returns null and leaves InnerEdit as it was.
            return null;
        }
        private string m_GroupName;

        /// <summary>
        /// A stored value; nothing in this class reads it.
        /// </summary>
        public string GroupName
        {
            get { return m_GroupName; }
            set { m_GroupName = value; }
        }

    }
}
