/*
 * Extends XWGrid with a right-click menu that folds its setting items behind a toggle entry,
 * Alt-key shortcuts for grid commands, and sorting that keeps blank or zero cells apart. The
 * popup-loading handler adds the two toggle entries. The loaded handler reapplies the fold state
 * and pairs commands with Alt keys, and DoRowKeyDown routes Alt+F, L, G and E to the same
 * commands. Mouse-move and context-menu events record the last pointer point, which is where the
 * menu reopens after a toggle and where Alt+F picks the column to hide. Sorting is skipped when
 * every row holds the same value, and after a sort rows with blank or "0" values are moved to the
 * end, or to the front when descending.
 */
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using MenuItem = Carpa.Windows.Controls.MenuItem;
using Carpa.Windows.Controls.DorneLix;
using Carpa.Windows.Controls.DorneLix.UI;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Browser;
using System.Windows.Threading;
using Carpa.Collections;
using Carpa.Output;

namespace PeldaRa
{
    public class GraspGrid : XWGrid, IGraspControl
    {
        private string _typeid;

        public string Typeid
        {
            set { _typeid = value; }
            get { return _typeid; }
        }
        /// <summary>
        /// The popup menu last handed to the loading handler. Every menu lookup in this class
        /// searches its items, so those lookups rely on the menu having been loaded first.
        /// </summary>
        PopupMenu gridMenu;
        /// <summary>
        /// Setting items that this class itself hid. Expanding shows only these, so items hidden by
        /// other code stay hidden. The set is cleared when a different popup menu instance arrives.
        /// </summary>
        HashSet<MenuItem> collapsedMenus = new HashSet<MenuItem>();
        /// <summary>
        /// Whether the setting items are expanded. The value persists across menu openings and is
        /// reapplied each time the menu finishes loading.
        /// </summary>
        bool ShowMoreMenu = false;

        /// <summary>
        /// Last pointer position, taken from mouse moves (relative to the root, through
        /// GetPosition(null)) or from the context-menu location. It is used to reopen the menu and
        /// to find the column for Alt+F.
        /// </summary>
        double MouseX;
        double MouseY;

        public Point MousePoint
        {
            get
            {
                return new Point(MouseX, MouseY);
            }
        }

        public GraspGrid()
        {
            this.ShowMoreMenu = false;
            this.PopopMenuLoading += new EventHandler<XWGridPopopMenuEventArgs>(DoGraspGridPopopMenuLoading);
            this.PopopMenuLoaded += new EventHandler<XWGridPopopMenuEventArgs>(DoGraspGridPopopMenuLoaded);
            this.MouseMove += new MouseEventHandler(DoGraspGridMouseMove);
            this.ContextMenu += new EventHandler<DataGridContextMenuEventArgs>(DoGraspGridContextMenu);
            this.Loaded += new RoutedEventHandler(GraspGrid_Loaded);
        }
        void GraspGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // Both columns are looked up by data name; a missing column, or one of another column
            // type, is left unchanged.
            var dsf9Col = this.FindColumn("xw_dsf9");
            var dsf10Col = this.FindColumn("xw_dsf10");
            if (dsf9Col != null && dsf9Col is XWExpressionTextColumn)
                (dsf9Col as XWExpressionTextColumn).KeepUserInput = false;
            if (dsf10Col != null && dsf10Col is XWExpressionTextColumn)
                (dsf10Col as XWExpressionTextColumn).KeepUserInput = false;
        }

        #region 快捷键器操作

        /// <summary>
        /// Keys act only when DorneLix features are allowed, and each handler also requires Alt without
        /// Ctrl, so plain typing is not intercepted.
        /// </summary>
        protected override void DoRowKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            if (!base.AllowDorneLix)
                return;
            switch (e.Key)
            {
                case Key.F:
                    this.ProcessHiddenKey();
                    break;
                case Key.L:
                    this.ProcessLocationKey();
                    break;
                case Key.G:
                    this.ProcessFilterKey();
                    break;
                case Key.E:
                    this.ProcessExcelKey();
                    break;
            }
        }

        void DoGraspGridMouseMove(object sender, MouseEventArgs e)
        {
            MouseX = e.GetPosition(null).X;
            MouseY = e.GetPosition(null).Y;
        }

        void DoGraspGridContextMenu(object sender, DataGridContextMenuEventArgs e)
        {
            // A context-menu request overwrites the pointer point with its own location, so a
            // toggle reopens the menu where it was requested.
            MouseX = e.Location.X;
            MouseY = e.Location.Y;
        }

        void DoGraspGridPopopMenuLoaded(object sender, XWGridPopopMenuEventArgs e)
        {
            this.ShowORHiddenMenu(this.ShowMoreMenu);
            this.ChangeName();
        }

        void DoGraspGridPopopMenuLoading(object sender, XWGridPopopMenuEventArgs e)
        {
            // Items tracked in collapsedMenus belong to the previous menu instance, so they are
            // dropped when a different menu is handed over.
            if (this.gridMenu != e.PopupMenu)
                this.collapsedMenus.Clear();
            this.gridMenu = e.PopupMenu;
            // Each toggle entry is added only when absent, so reopening the same menu does not
            // duplicate it. The collapse entry starts hidden, and the loaded handler then sets
            // both entries from ShowMoreMenu.
            MenuItem hiddenMenu = this.FindMenu(gridMenu.Items, "▲隐藏设置菜单");
            if (hiddenMenu == null)
            {
                MenuItem hideMenu = new MenuItem()
                {
                    Text = "▲隐藏设置菜单",
                    IsVisible = false
                };
                // Clicking the collapse entry runs DoDisplayClick, which folds the settings away.
                hideMenu.Click += new EventHandler(DoDisplayClick);
                this.gridMenu.Items.Insert(0, hideMenu);
            }

            // Inserted at index 0 after the collapse entry was, so the expand entry ends up first
            // and the collapse entry second. Its click runs DoHiddenClick, which expands the
            // settings.
            MenuItem displayMenu = this.FindMenu(gridMenu.Items, "▼显示设置菜单");
            if (displayMenu == null)
            {
                MenuItem DisplayMenu = new MenuItem()
                {
                    Text = "▼显示设置菜单",
                    IsVisible = true
                };
                DisplayMenu.Click += new EventHandler(DoHiddenClick);
                this.gridMenu.Items.Insert(0, DisplayMenu);
            }
        }

        void pastemenuclick(object sender, EventArgs e)
        {
            var selectcolumn = this.SelectedColumn;
            var selectrow = this.SelectedRowData;
            if (selectcolumn == null || selectcolumn.IsReadOnly || !selectcolumn.IsEnabled)
                return;
            var text = Clipboard.GetText();
            if (!string.IsNullOrEmpty(text))
            {
                try
                {
                    selectrow[selectcolumn.DataField] = text;
                }
                catch
                {
                    selectrow[selectcolumn.DataField] = string.Empty;
                }
            }
            this.ModifySelectedRowData(selectrow);

        }

        private void ChangeName()
        {
            // Runs on every menu load and pairs each found item with the Alt key that DoRowKeyDown
            // maps to the same action, setting DisableShortcut on all four.
            MenuItem hiddenMenu = this.FindMenu(gridMenu.Items, "隐藏此列");
            if (hiddenMenu != null)
            {
                // The grid configuration is saved on every menu load whose items include the
                // hide-column entry.
                this.SaveGridConfig();
                hiddenMenu.DisableShortcut = true;
                hiddenMenu.Shortcut = Shortcut.AltF;
            }

            MenuItem locationMenu = this.FindMenu(gridMenu.Items, "定位");
            if (locationMenu != null)
            {
                locationMenu.DisableShortcut = true;
                locationMenu.Shortcut = Shortcut.AltL;
            }

            MenuItem filterMenu = this.FindMenu(gridMenu.Items, "过滤");
            if (filterMenu != null)
            {
                filterMenu.Shortcut = Shortcut.AltG;
                filterMenu.DisableShortcut = true;
            }

            MenuItem ExportXlsMenu = this.FindMenu(gridMenu.Items, "转成Excel");
            if (ExportXlsMenu != null)
            {
                ExportXlsMenu.Shortcut = Shortcut.AltE;
                ExportXlsMenu.DisableShortcut = true;
            }
        }

        private void DoHiddenClick(object sender, EventArgs e)
        {
            // Reached from the expand entry. It records the expanded state and reopens the menu at
            // the last recorded pointer point, and the loaded handler then reapplies that state to
            // the new item list.
            this.ShowMoreMenu = true;
            this.ShowORHiddenMenu(true);
            this.PopupMenuAt(new Point(MouseX, MouseY));
        }

        private void DoDisplayClick(object sender, EventArgs e)
        {
            // Reached from the collapse entry; this mirrors DoHiddenClick with the folded state.
            this.ShowMoreMenu = false;
            this.ShowORHiddenMenu(false);
            this.PopupMenuAt(new Point(MouseX, MouseY));
        }

        private void ShowORHiddenMenu(bool IsShow)
        {
            // The two toggle entries are always set opposite each other. The four setting items go
            // through SetSettingMenuVisible, so only the items this class hid come back.
            MenuItem displayMenu = this.FindMenu(this.gridMenu.Items, "▼显示设置菜单");
            if (displayMenu != null)
                displayMenu.IsVisible = !IsShow;

            MenuItem hiddenMenu = this.FindMenu(this.gridMenu.Items, "▲隐藏设置菜单");
            if (hiddenMenu != null)
                hiddenMenu.IsVisible = IsShow;

            MenuItem hideMenu = this.FindMenu(this.gridMenu.Items, "隐藏此列");
            if (hideMenu != null)
                this.SetSettingMenuVisible(hideMenu, IsShow);

            MenuItem addcolumnMenu = this.FindMenu(this.gridMenu.Items, "增加一列");
            if (addcolumnMenu != null)
                this.SetSettingMenuVisible(addcolumnMenu, IsShow);

            MenuItem alignMenu = this.FindMenu(this.gridMenu.Items, "对齐方式和显示格式");
            if (alignMenu != null)
                this.SetSettingMenuVisible(alignMenu, IsShow);

            MenuItem resetMenu = this.FindMenu(this.gridMenu.Items, "恢复表格原始状态");
            if (resetMenu != null)
                this.SetSettingMenuVisible(resetMenu, IsShow);
        }

        private void SetSettingMenuVisible(MenuItem item, bool IsShow)
        {
            // Example: when folding, an item that is already invisible is not recorded, so a later
            // expand leaves it hidden. A visible item is hidden and recorded, and the next expand
            // shows it again and removes it from the set.
            if (IsShow)
            {
                if (this.collapsedMenus.Remove(item))
                    item.IsVisible = true;
            }
            else if (item.IsVisible)
            {
                item.IsVisible = false;
                this.collapsedMenus.Add(item);
            }
        }

        public MenuItem FindMenu(ItemCollection menus, string menutext)
        {
            // Depth-first search by exact text through nested submenus. The first match wins, and
            // null means no item has that text.
            foreach (MenuItem item in menus)
            {
                if (item.Text == menutext)
                    return item;
                else if (item.Items.Count > 0)
                {
                    MenuItem result = this.FindMenu(item.Items, menutext);
                    if (result != null)
                        return result;
                }
            }
            return null;
        }

        MenuItem FindMenu(ItemCollection menus, string menutext, int sub)
        {
            foreach (MenuItem item in menus)
            {
                if (item.Text.Length - sub >= 0)
                {
                    if (item.Text.Substring(item.Text.Length - sub, sub) == menutext)
                        return item;
                    else if (item.Items.Count > 0)
                    {
                        MenuItem result = this.FindMenu(item.Items, menutext, sub);
                        if (result != null)
                            return result;
                    }
                }
            }
            return null;
        }

        #endregion
        #region IGraspControl 成员

        public string GroupName { get; set; }

        #endregion

        public void SaveGridConfig()
        {
            this.SaveConfig();
        }

        public event EventHandler OnAfterResetConfig;
        /// <summary>
        /// Calls the base step first and then raises OnAfterResetConfig, so listeners see the
        /// finished reset.
        /// </summary>
        protected override void DoAfterResetConfig()
        {
            base.DoAfterResetConfig();
            if (OnAfterResetConfig != null)
                OnAfterResetConfig(this, EventArgs.Empty);
        }

        public event EventHandler OnBeforeResetConfig;
        /// <summary>
        /// OnBeforeResetConfig is raised only after the base step has run.
        /// </summary>
        protected override void DoBeforeResetConfig()
        {
            base.DoBeforeResetConfig();
            if (OnBeforeResetConfig != null)
                OnBeforeResetConfig(this, EventArgs.Empty);
        }

        void ProcessAddExpressionsKey()
        {
            if (!KeyboardUtils.IsAltKeyDown || KeyboardUtils.IsControlKeyDown)
                return;
            var handler = new ExpressionsHandler(this);
            if (handler != null && handler.IsAddExpressionsVisible())
            {
                new ColumnExpressionAction(this).ExecuteModal();
            }
        }

        void ProcessUpdateExpressionsKey()
        {
            if (!KeyboardUtils.IsAltKeyDown || KeyboardUtils.IsControlKeyDown)
                return;
            var handler = new ExpressionsHandler(this);
            if (handler != null && handler.IsUpdateExpressionsVisible())
            {
                new ColumnExpressionAction(this, this.SelectedColumn).ExecuteModal();
            }
        }

        void ProcessDeleteExpressionsKey()
        {
            if (!KeyboardUtils.IsAltKeyDown || KeyboardUtils.IsControlKeyDown)
                return;
            var handler = new ExpressionsHandler(this);
            if (handler != null && handler.IsDeleteExpressionsVisible())
            {
                handler.Delete();
            }
        }

        void ProcessHiddenKey()
        {
            if (!KeyboardUtils.IsAltKeyDown || KeyboardUtils.IsControlKeyDown)
                return;
            // The column under the last pointer point becomes the selected column before hiding,
            // so Alt+F acts on the column under the pointer. If no column is there, SelectedColumn
            // becomes null and nothing is hidden.
            this.SelectedColumn = FindMouseOverColumnByPoint(new Point(MouseX, MouseY));
            if (this.SelectedColumn == null)
                return;
            var handler = new ColumnHandler(this);
            if (handler != null && handler.IsHideColumnVisible())
            {
                handler.HideSelectedColumn();
            }
        }

        void ProcessCaneclLockKey()
        {
            if (!KeyboardUtils.IsAltKeyDown || KeyboardUtils.IsControlKeyDown)
                return;
            var handler = new ColumnHandler(this);
            if (handler != null && handler.IsCancelLockColumnVisible())
            {
                handler.CancelLockColumn();
            }
        }

        void ProcessLockKey()
        {
            if (!KeyboardUtils.IsAltKeyDown || KeyboardUtils.IsControlKeyDown)
                return;
            var handler = new ColumnHandler(this);
            if (handler != null && handler.IsLockColumnVisible())
            {
                handler.LockSelectedColumn();
            }
        }

        void ProcessLocationKey()
        {
            if (!KeyboardUtils.IsAltKeyDown || KeyboardUtils.IsControlKeyDown)
                return;

            var handler = new Location(this);
            if (handler != null && handler.IsLocationVisible())
            {
                try
                {
                    // Errors from the locate dialog are shown in a message box instead of escaping
                    // the key handler.
                    new GridLocateAction(this).ExecuteModal();
                }
                catch (Exception ex)
                {
                    Carpa.Windows.Common.MessageBox.Show(ex.Message);
                }
            }
        }

        void ProcessFilterKey()
        {
            if (!KeyboardUtils.IsAltKeyDown || KeyboardUtils.IsControlKeyDown)
                return;
            var handler = new FilterMenu(this);
            if (handler != null && handler.IsFilterVisible())
            {
                handler.Filter();
            }
        }

        void ProcessExcelKey()
        {
            // Alt+E also requires exporting to be allowed. The export is queued on the dispatcher,
            // so it starts after the key event has been handled.
            if (!KeyboardUtils.IsAltKeyDown || KeyboardUtils.IsControlKeyDown || !base.AllowExport)
                return;
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                ExportXls();
            }));
        }

        void ProcessRESETKey()
        {
            if (!KeyboardUtils.IsAltKeyDown || KeyboardUtils.IsControlKeyDown)
                return;
            var handler = new Reset(this);
            if (handler != null && handler.IsResetVisible())
            {
                handler.ResetGrid();
            }
        }

        public void GridInsertRowAt(int rowIndex)
        {
            this.InsertRowAt(rowIndex);
        }

        /// <summary>
        /// ShowOrHideColumn and SetBaseInfoColumnExpandEX both forward their arguments unchanged to
        /// SetBaseInfoColumnExpand.
        /// </summary>
        public void ShowOrHideColumn(string columnName,bool showOrHide)
        {
            this.SetBaseInfoColumnExpand(columnName, showOrHide);
        }

        /// <summary>
        /// Both parameters are ignored; the method reruns DoAfterResetConfig, which raises
        /// OnAfterResetConfig.
        /// </summary>
        public void DoAfterReset(string columnName, bool showOrHide)
        {
            this.DoAfterResetConfig();
        }

        public void SetBaseInfoColumnExpandEX(string columnName, bool allowExpand)
        {
            this.SetBaseInfoColumnExpand(columnName, allowExpand);
        }

        protected override void DoProcessSort(Column clickColumn)
        {
            // An empty grid is never sorted. If the first row lacks the clicked field, the base
            // sort runs without the same-value check.
            if (this.RecordCount == 0)
                return;
            var firstHashObject = this.GetRowData(0);
            if (firstHashObject == null || !firstHashObject.ContainsKey(clickColumn.DataField))
            {
                base.DoProcessSort(clickColumn);
                return;
            }
            var firstValue = firstHashObject.GetValue<string>(clickColumn.DataField) ?? string.Empty;
            // Rows that are null or empty are skipped, and null values count as empty strings.
            // Example: for values "A", null, "A" the second row differs from the first, so the
            // base sort runs; for "A", "A" the method returns without sorting.
            var allValue = true;
            for (var i = 0; i < this.RecordCount; i++)
            {
                var rowHashObject = this.GetRowData(i);
                if (rowHashObject != null && rowHashObject.Count != 0)
                {
                    var rowValue = rowHashObject.GetValue<string>(clickColumn.DataField) ?? string.Empty;
                    if (!rowValue.Equals(firstValue))
                    {
                        allValue = false;
                        break;
                    }
                }
            }
            if (allValue)
                return;
            base.DoProcessSort(clickColumn);
        }
        public delegate void GridAfterProcessSort(Column clickColumn);
        /// <summary>
        /// Raised after a sort only when rows were actually moved.
        /// </summary>
        public GridAfterProcessSort AfterProcessSort { get; set; }
        protected override void DoAfterProcessSort(Column clickColumn)
        {
            base.DoAfterProcessSort(clickColumn);
            // Rows from SaveData are scanned in list order, and those whose clicked-column value
            // is blank, whitespace-only or "0" are collected in that order.
            var allDatas = base.SaveData();
            if (allDatas == null || allDatas.Count == 0)
                return;
            var removeDatas = new List<IHashObject>();
            foreach (IHashObject data in allDatas)
            {
                // The rows themselves are collected, so Remove finds them in allDatas.
                var newData = data;
                if (data.GetValue<string>(clickColumn.DataField, string.Empty) == null
                  || CustomString.Empty(data.GetValue<string>(clickColumn.DataField, string.Empty).Trim())
                  || data.GetValue<string>(clickColumn.DataField, string.Empty) == "0")
                {
                    removeDatas.Add(newData);
                }
            }
            int i = 0;
            // Ascending appends each collected row, while descending inserts each one at the
            // front, which reverses their order. Example: descending 5, 3, "0", "" collects "0"
            // then "" and ends as "", "0", 5, 3; ascending "", "0", 3, 5 ends as 3, 5, "", "0".
            for (; i < removeDatas.Count; i++)
            {
                allDatas.Remove(removeDatas[i]);
                if (clickColumn.SortOrder == ColumnSortOrder.Descending)
                {
                    allDatas.Insert(0, removeDatas[i]);
                }
                else
                {
                    allDatas.Add(removeDatas[i]);
                }
            }
            // If nothing was moved, the grid keeps the base sort result and AfterProcessSort is
            // not raised.
            if (removeDatas.Count == 0)
                return;
            int j = 0;
            // Every row is written back by its index, so the grid displays the reordered list.
            for (; j < allDatas.Count; j++)
            {
                this.ModifyRowData(j, allDatas[j], true);
            }
            if (this.AfterProcessSort != null)
                this.AfterProcessSort(clickColumn);
        }
        public void DoRefreshColumnContent(Column column)
        {
            this._DoRefreshColumnContent(column);
        }
        public void DoGetCellValue(object sender, ColumnGetCellValueEventArgs e)
        {
            this._DoGetCellValue(sender, e);
        }

        public void GraspAddColumnAfter(Column column1, Column column2)
        {

            base.AddColumnAfter(column1, column2);

        }

        protected override void DoAfterColumnRaiseChange(ColumnChangeEventArgs e)
        {
            // For a null or empty value, the base sees a placeholder object instead. e.Value is
            // then set to "", so a null input comes back as an empty string.
            if (e.Value == null || e.Value.ToString() == "")
            {
                e.Value = new object();
                base.DoAfterColumnRaiseChange(e);
                e.Value = "";
            }
            else
            {
                base.DoAfterColumnRaiseChange(e);
            }
        }

        public void Focus()
        {
            // Base focusing is queued on the dispatcher, so it runs after the current UI work
            // instead of immediately.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                base.Focus();
            }));
        }
    }
}
