/*
 * A grid column that builds a GraspXWSelectorEdit as its editor and copies the column's load-time
 * settings onto it. It also keeps the form passed as sender to BeforePopup.
 */
using System.Windows.Controls;
using System.Windows;
using Carpa.Windows.Controls;
using PeldaRa.Tc;

namespace PeldaRa
{
    public class GraspXWSelectorColumn : XWSelectorColumn, IGraspControl
    {
        /// <summary>
        /// Holds the latest editor built by CreateEditingControl; each call replaces it.
        /// </summary>
        private GraspXWSelectorEdit edit;
        /// <summary>
        /// 供加载时生成
        /// </summary>
        public void CreateEdit()
        {
            // Calls the base factory, not the override, so no GraspXWSelectorEdit is built or
            // stored here.
            base.CreateEditingControl();
        }

        protected override EditBase CreateEditingControl()
        {
            // The base result is not used; a fresh selector edit replaces it.
            base.CreateEditingControl();
            edit = new GraspXWSelectorEdit();
            // Shared setup runs before the assignments below, so for any property both of them
            // touch, the column's value wins.
            this.InitSelectorEdit(edit);

            edit.TypeName = this.TypeName;
            edit.ModeName = this.ModeName;
            edit.Mode = this.Mode;
            edit.Grid = this.OwningGrid;
            // Marks the editor as grid-hosted, alongside the owning grid set just above.
            edit.IsGrid = true;
            edit.Subjecttype = this.Subjecttype;
            edit.SearchType = this.SearchType;
            // ProcName is copied from this column's ProcName.
            edit.ProcName = this.ProcName;
            edit.BaseUnit = this.BaseUnit;
            edit.EnterPressData = this.EnterPressData;
            edit.ListType = this.ListType;
            edit.removeType = this.removeType;
            edit.SelfBtID = this.SelfBtID;
            // Runs after every property has been copied, so the editor renders with the column's
            // values.
            edit.DoRendering();
            return edit;
        }
        public string GroupName { get; set; }

        public string ModeName { get; set; }

        public SelectorMode Mode { get; set; }


        public int Subjecttype { get; set; }

        /// <summary>
        /// 供查询
        /// </summary>
        public int SearchType { get; set; }


        public string ProcName { get; set; }

        /// <summary>
        /// 以下为加载时的初始值
        /// </summary>
        public string ListType { get; set; }

        /// <summary>
        /// 当前选择器对应的业务单元编码
        /// </summary>
        public int SelfBtID { get; set; }

        /// <summary>
        /// 不显示的ID
        /// </summary>
        public string removeType { get; set; }

        public int BaseUnit { get; set; }

        /// <summary>
        /// 查询参数
        /// </summary>
        public Carpa.Collections.IHashObject EnterPressData { get; set; }


        
        /// <summary>
        /// 添加对窗体的引用
        /// </summary>
        public Form SelectorForm { get; private set; }


        public GraspXWSelectorColumn()
        {
            // SelectorForm becomes null when the sender is not a Form, and it is overwritten on
            // each popup.
            BeforePopup += (sender, e) => { SelectorForm = sender as Form; };//获取对窗体的引用
        }
    }
}
