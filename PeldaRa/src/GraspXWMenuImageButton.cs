using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Collections;
using Carpa.Windows.Controls;
using MenuItem = Carpa.Windows.Controls.MenuItem;
using Carpa.Windows.Controls.Metadata;

namespace PeldaRa
{
    /// <summary>
    /// 带操作菜单的图片按钮，可实现左击展开菜单的操作
    /// </summary>
    public class GraspXWMenuImageButton : ImageButton, IGraspControl
    {
        private PopupMenu pmDropDown;

        /// <summary>
        /// 鼠标左击时展开的菜单名称
        /// </summary>
        public string DropDownMenu { get; set; }

        /// <summary>
        /// 创建一个新的<see cref="GraspXWMenuImageButton"/>对象。
        /// </summary>
        public GraspXWMenuImageButton()
        {
            this.Click += this.DoMenuButtonClick;
        }
        private String m_GroupName;

        public String GroupName
        {
            get { return m_GroupName; }
            set { m_GroupName = value; }
        }

        /// <summary>
        /// 初始化，获取下拉菜单并记录设计时的可用状态。
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // DropDownMenu is required; the menu is looked up by that name on the form.
            if (string.IsNullOrEmpty(this.DropDownMenu))
            {
                throw new MissingPropertyException("DropDownMenu");
            }

            // 获取下拉菜单
            pmDropDown = base.Form.FindControl<PopupMenu>(this.DropDownMenu);
            pmDropDown.ItemIsVisibleChanged += this.PopupMenu_ItemIsVisibleChanged;
            pmDropDown.MouseLeave += pmDropDown_MouseLeave;

            // The enabled state at initialisation is kept so DoEnabled can restore it when menu
            // items become visible again.
            this.designEnabled = this.IsEnabled;
        }

        /// <summary>
        /// 当下拉6菜单隐藏后，还要在控件的可用状态下显示暗的图片表示
        /// </summary>
        private void DoEnabled()
        {
            // Disabled whenever the menu is missing or has no visible item, otherwise back to the
            // state recorded at initialisation.
            if (pmDropDown != null && GetHasItemVisible(pmDropDown))
            {
                this.IsEnabled = designEnabled;
            }
            else
            {
                this.IsEnabled = false;
            }
        }

        /// <summary>
        /// 某个菜单是否有子菜单可见。
        /// </summary>
        /// <param name="menu">菜单对象</param>
        /// <returns>是否有子菜单可见</returns>
        private static bool GetHasItemVisible(PopupMenu menu)
        {
            // Returns true as soon as the menu has a visible item. A non-MenuItem entry throws on
            // the cast.
            foreach (object item in menu.Items)
            {
                MenuItem mi = (MenuItem)item;
                if (mi.IsVisible)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 处理菜单按钮的单击事件。
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void DoMenuButtonClick(object sender, EventArgs e)
        {
            Point position = Position;
            // Opens the menu directly below the button by adding the button's height to its Y
            // position.
            pmDropDown.PopupAt(new Point(position.X, position.Y + this.ActualHeight));
        }
        
        bool designEnabled;

        /// <summary>
        /// 鼠标离开时的处理，目前不做任何操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnMouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 菜单项可用性改变时考虑是否需要置控件的可用属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PopupMenu_ItemIsVisibleChanged(object sender, MenuItemIsVisibleChangedEventArgs e)
        {
            this.DoEnabled();
        }

        /// <summary>
        /// 鼠标离开下拉菜单时隐藏菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void pmDropDown_MouseLeave(object sender, EventArgs e)
        {
            this.pmDropDown.Visibility = Visibility.Collapsed;
        }

    }
}
