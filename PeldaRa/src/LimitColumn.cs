/*
 * Text column whose header shows a two-state select-all CheckBox, placed after the caption when
 * one is set. Clicking the box raises AfterToggleSelectAll with its new state. ColumnIsSelected
 * and CheckIsEable keep their values in fields and push them to the box once it exists.
 * CreateHeaderContent reapplies them each time the header is rebuilt.
 */
using System;
using Carpa.Collections;
using Carpa.Windows.Controls;
using Carpa.Windows.Controls.Metadata;
using PeldaRa.ControlsEventArgs;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Controls;
 

namespace PeldaRa
{
    /// <summary>
    /// <para>具有判断左侧的CheckBox控件左侧checkbox是否被选中( 被部分选中也返回false)</para>
    /// <para>按下事件线程，可以全选或者全部取消机身左侧的CheckBox( 这里是LeftCheck的控件不可用参数为false)</para>
    /// </summary>
    public class LimitColumn : TextColumn, IGraspControl
    {
        private System.Windows.Controls.CheckBox selectAllCheckBox;

        public String GroupName { get; set; }
        public event EventHandler<LimitColumnEventArgs> AfterToggleSelectAll;

        protected override object CreateHeaderContent()
        {
            object headerContent = base.CreateHeaderContent();

            // The header can be rebuilt, so the old box is detached first; otherwise it could
            // still raise AfterToggleSelectAll.
            if (selectAllCheckBox != null)
            {
                selectAllCheckBox.Click -= this.SelectAllCheckBox_Click;
            }

            StackPanel stackPanel = new StackPanel();
            stackPanel.Orientation = System.Windows.Controls.Orientation.Horizontal;
            selectAllCheckBox = new System.Windows.Controls.CheckBox();

            // The left margin only spaces the box from the caption.
            if (!string.IsNullOrEmpty(Caption))
            {
                selectAllCheckBox.Margin = new Thickness(4, 1, 0, 0);
            }
            
            // Keeps IsChecked at true or false, so reading IsChecked.Value in the click handler
            // does not meet null.
            selectAllCheckBox.IsThreeState = false;
            selectAllCheckBox.Click += this.SelectAllCheckBox_Click;
            // Without a caption the base header content is dropped and the box stands alone.
            if (!string.IsNullOrEmpty(Caption))
            {
                stackPanel.Children.Add((UIElement)headerContent);
            }
            stackPanel.Children.Add(selectAllCheckBox);
            // A true CheckIsEable enables the box, and false disables it.
            selectAllCheckBox.IsEnabled = CheckIsEable;
            selectAllCheckBox.IsChecked = columnIsSelected;
            return stackPanel;
        }

        // 全选复选框单击处理事件
        private void SelectAllCheckBox_Click(object sender, RoutedEventArgs e)
        {
            Focus();
            // Click arrives after the box has toggled, so the value sent is the new state.
            this.RaiseAfterToggle(selectAllCheckBox.IsChecked.Value);
        }

        /// <summary>
        /// 全选全不选事件线程转发器
        /// </summary>
        /// <param name="isSelectAll">true表示全选 false 表示 全部不选</param>
        private void RaiseAfterToggle(Boolean isSelectAll)
        {
            EventHandler<LimitColumnEventArgs> handler = AfterToggleSelectAll;
            if (handler != null)
            {
                LimitColumnEventArgs args = new LimitColumnEventArgs(isSelectAll);
                handler(this, args);
            }
        }
        private bool columnIsSelected;
        /// <summary>
        /// Defaults to false, so the box is disabled until CheckIsEable is set to true.
        /// </summary>
        private bool checkIsEable;

        /// <summary>
        /// 获取或设置表格列是否被选中。
        /// </summary>
        public bool ColumnIsSelected
        {
            get { return columnIsSelected; }
            // Setting IsChecked in code does not raise Click, so changing this property never
            // raises AfterToggleSelectAll.
            set
            {
                // Before the header is created the value is only stored; CreateHeaderContent applies it.
                if (selectAllCheckBox == null)
                {
                    columnIsSelected = value;
                }
                else if (value != selectAllCheckBox.IsChecked)
                {
                    columnIsSelected = value;
                    selectAllCheckBox.IsChecked = value;
                }
            }
        }

        /// <summary>
        /// <para>获取或设置左侧有没有检查框CheckBox不可用。</para>  
        /// <para>fasle 不受控件影响。</para>
        /// <para> true:表示该行的左侧checkbox 不可用的。</para>
        /// </summary>
        public bool CheckIsEable 
        {
            get { return checkIsEable; }
            set 
            {
                // Only a real change is applied, and an existing box follows it at once.
                if (checkIsEable != value)
                {
                    checkIsEable = value;
                    if (selectAllCheckBox != null)
                    {
                        selectAllCheckBox.IsEnabled = checkIsEable;
                    }
                }
            }
        }
    }
}
