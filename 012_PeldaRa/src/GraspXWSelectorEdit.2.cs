namespace PeldaRa
{
    using PeldaRa.Tc;
    using Carpa.Collections;
    using Carpa.Windows.Controls;
    using System;
    using System.Linq;
    using System.Windows;

    /// <summary>
    /// Lookup box that records itself on the popup form and limits when focus moves on after a
    /// selection.
    /// </summary>
    public class GraspXWSelectorEdit : XWSelectorEdit, IGraspControl
    {
        public bool IsGrid;

        public string GroupName { get; set; }

        public string ModeName { get; set; }

        public Int32 Subjecttype { get; set; }

        /// <summary>
        /// 显示：1，促销单价格政策选取：2
        /// </summary>
        public int SearchType { get; set; }

        public String ProcName { get; set; }

        public String ListType { get; set; }

        public String removeType { get; set; }

        /// <summary>
        /// 0:基本单位，1：销售单位，2：采购单位
        /// </summary>
        public int BaseUnit { get; set; }

        public int SelfBtID { get; set; }
        public SelectorMode Mode { get; set; }

        public DataGrid Grid { get; set; }

        public IHashObject EnterPressData { get; set; }



        public GraspXWSelectorEdit()
        {
            // The popup form's Tag is set to this editor, so the popup can reach the editor that
            // opened it.
            this.BeforePopup += (sender, e) => {
                ((Carpa.Windows.Controls.Form)sender).Tag = this;
            };
        }

        protected override void DoSelectorSelected(SelectorSelectedEventArgs e)
        {
            // Focus moves on after a selection only when the box sits in a grid or the selection
            // came from Enter.
            e.FocusNext = e.FocusNext && (this.IsGrid || this.IsEnterPressed);
            base.DoSelectorSelected(e);
        }

        protected override void DoLostFocus(RoutedEventArgs e)
        {
            base.DoLostFocus(e);
            // Clears the text selection when focus leaves.
            this.Select(0, 0);
        }
    }
}
