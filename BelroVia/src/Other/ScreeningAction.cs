/*
 * Builds a column-filter dialog for an XWGrid and applies the filter the user enters back to that
 * grid. Initialize reads the page parameters, then RefreshData reorders the grid's columns by
 * DisplayIndex and lists the filterable ones. SelectFocusedColumn picks the starting column, and
 * DoChangeColumn shows the editor panel that fits that column's kind. doFilter gathers the entered
 * values into a HashObject and checks it, and FilterToEx turns it into a GridFilterTreeNode. That
 * node either replaces the grid's filter or extends its LastExFilter, depending on rbAppend.
 * TargetGrid must be set before Initialize runs, because RefreshData reads targetGrid directly.
 */
using System.Windows;
using Carpa;
using Carpa.Collections;
using Carpa.Windows.Controls;
using Carpa.Windows.Controls.Primitives;
using Carpa.Windows.Gaml;
using Carpa.Windows.Common;
using AllaLia.Other.Proxy;
using PeldaRa;
using System.Collections.Generic;
using System;
using Carpa.Common;
using Carpa.Windows.Controls.Detail;

namespace BelroVia.Other
{
    public class ScreeningAction : PageAction<ScreeningForm, ScreeningServiceProxy>
    {

        /// <summary>
        /// Values from an earlier screening, passed in through the page parameters and written back
        /// into the editors once the panels are set up; cleared when the saved column no longer
        /// matches.
        /// </summary>
        private string ScreeningValue1;
        private string ScreeningValue2;
        /// <summary>
        /// Names the panel the saved values belong to ("PValue", "PNumber", "PDate", "PDateTime",
        /// "PEnum" or "PBool"); empty when the parameter is absent.
        /// </summary>
        private string FilterType;
        /// <summary>
        /// Position in columnList and data field of the column that was filtered before; both must
        /// match for that column to be selected again.
        /// </summary>
        private int ColumnIndex;
        private string ColumnDataFiled;
        private XWGrid targetGrid;
        /// <summary>
        /// One HashObject per filterable column, holding dataField, caption and the Column itself,
        /// bound to Form.Columns; GetSelectedColumn reads the "column" entry back.
        /// </summary>
        private HashObjectList columnList;
        /// <summary>
        /// Maps each visible column's data field to its display caption; rebuilt on every
        /// RefreshData call.
        /// </summary>
        private IDictionary<string, string> columnMap;

        /// <summary>
        /// 要进行筛选的表格控件
        /// </summary>
        public XWGrid TargetGrid
        {
            // Read by RefreshData, doFilter and FilterToEx, so it has to be assigned before
            // Initialize.
            get { return targetGrid; }
            set { targetGrid = value; }
        }

        public override void Initialize()
        {
            base.Initialize();
            ScreeningValue1 = PageParams.GetValue<string>("ScreeningValue1");
            ScreeningValue2 = PageParams.GetValue<string>("ScreeningValue2");
            // The empty default keeps the FilterType.Equals checks below from running on a null
            // string when the parameter is missing.
            FilterType = PageParams.GetValue<string>("FilterType", string.Empty);
            ColumnIndex = PageParams.GetValue<int>("ColumnIndex");
            ColumnDataFiled = PageParams.GetValue<string>("ColumnDataFiled");
            Form.Value.FilterChars = "'~$%^&<>?|`×[]§";
            // RefreshData ends in DoChangeColumn, which resets every editor to its default, so the
            // saved values are restored only after this call; in the other order the reset would
            // wipe them out.
            RefreshData();
            //文字区间
            if (Form.PValue.IsVisible && FilterType.Equals("PValue"))
            {
                Form.Value.Text = ScreeningValue1;
            }
            //数字区间
            if (Form.PNumber.IsVisible && FilterType.Equals("PNumber"))
            {
                Form.NumberValue1.Text = ScreeningValue1;
                Form.NumberValue2.Text = ScreeningValue2;
            }
            //日期区间
            if (Form.PDate.IsVisible && FilterType.Equals("PDate"))
            {
                // An empty saved bound falls back to today's date, which matches the default
                // DoChangeColumn has just set.
                Form.StartDate.Text = string.IsNullOrEmpty(ScreeningValue1) ? DateTime.Now.ToShortDateString() : ScreeningValue1;
                Form.EndDate.Text = string.IsNullOrEmpty(ScreeningValue2) ? DateTime.Now.ToShortDateString() : ScreeningValue2;
            }
            //日期时间区间
            if (Form.PDateTime.IsVisible && FilterType.Equals("PDateTime"))
            {
                // A saved date-time string is split into its date part and its time part for the
                // separate editors; an empty value shows the current date and time instead.
                Form.StartDateTime.Text = string.IsNullOrEmpty(ScreeningValue1) ? DateTime.Now.ToShortDateString() : Convert.ToDateTime(ScreeningValue1).ToShortDateString();
                Form.StartTime.Text = string.IsNullOrEmpty(ScreeningValue1) ? DateTime.Now.ToLongTimeString() : Convert.ToDateTime(ScreeningValue1).ToLongTimeString();
                Form.EndDateTime.Text = string.IsNullOrEmpty(ScreeningValue2) ? DateTime.Now.ToShortDateString() : Convert.ToDateTime(ScreeningValue2).ToShortDateString();
                Form.EndTime.Text = string.IsNullOrEmpty(ScreeningValue2) ? DateTime.Now.ToLongTimeString() : Convert.ToDateTime(ScreeningValue2).ToLongTimeString();
            }
            //列表类型
            if (Form.PEnum.IsVisible && FilterType.Equals("PEnum"))
            {
                // The saved value is read as an item index; an empty value selects the first item,
                // and an index above ItemCount falls back to 0.
                int index = string.IsNullOrEmpty(ScreeningValue1) ? 0 : Convert.ToInt32(ScreeningValue1);
                Form.EnumValue.SelectedIndex = index > Form.EnumValue.ItemCount ? 0 : index;
            }
            //Boolean类型
            if (Form.PBool.IsVisible && FilterType.Equals("PBool"))
            {
                // A saved 0, or an empty value, checks TrueCheck; any other number checks
                // FalseCheck, so exactly one of the two boxes is ticked.
                int index = string.IsNullOrEmpty(ScreeningValue1) ? 0 : Convert.ToInt32(ScreeningValue1);
                Form.TrueCheck.IsChecked = index == 0;
                Form.FalseCheck.IsChecked = !(index == 0);
            }
        }

        //切换列回调
        internal void doColumnChange(object sender, EventArgs e)
        {
            // A column switch by the user resets the editors without moving focus into them.
            DoChangeColumn(false);
        }
        /// <summary>
        /// 刷新界面数据
        /// </summary>
        private void RefreshData()
        {
            // Both collections are rebuilt from scratch, so calling this again drops any columns
            // that have since become hidden or unfilterable.
            columnList = new HashObjectList();
            columnMap = new Dictionary<string, string>();
            Carpa.Windows.Controls.Column tempColumn = new Carpa.Windows.Controls.Column();
            // Bubble sort that reorders the grid's own Columns collection by DisplayIndex,
            // swapping neighbours by removing one and reinserting it one place later. Example:
            // DisplayIndex values [2,0,1] become [0,2,1] and then [0,1,2] in the first pass. With
            // zero or one column the loop does not run.
            for (int i = 0; i < targetGrid.Columns.Count - 1; i++)
            {
                for (int j = 0; j < targetGrid.Columns.Count - 1 - i; j++)
                {
                    if (targetGrid.Columns[j].DisplayIndex > targetGrid.Columns[j + 1].DisplayIndex)
                    {
                        tempColumn = targetGrid.Columns[j];
                        targetGrid.Columns.Remove(tempColumn);
                        targetGrid.Columns.Insert(j + 1, tempColumn);
                    }
                }
            }
            foreach (Carpa.Windows.Controls.Column item in targetGrid.Columns)
            {
                // Only visible columns with a data field, other than "pgdetail", count here; these
                // all go into columnMap.
                if (!string.IsNullOrEmpty(item.DataField) && item.IsVisible && !item.DataField.Equals("pgdetail"))
                {
                    columnMap[item.DataField] = item.DisplayCaption;
                    // A column is offered for filtering only if it is a leaf (no child columns),
                    // allows filtering and is not a hidden number column.
                    if (item.IsVisible && item.Children.Count <= 0 && item.AllowFilter && !IsHiddenNumberColumn(item))
                    {
                        // A drop-down column with no items is skipped, because an enum filter
                        // would have nothing to pick from.
                        if (item is DropDownColumn && (item as DropDownColumn).Items.Count == 0) continue;
                        IHashObject column = new HashObject();
                        column["dataField"] = item.DataField;
                        column["caption"] = item.DisplayCaption;
                        column["column"] = item;
                        columnList.Add(column);
                    }
                }
            }
            // Binding the list raises no focus change here; SelectFocusedColumn sets the selection
            // explicitly.
            Form.Columns.DataSource = columnList;
            // 获取焦点列
            SelectFocusedColumn();
        }

        /// <summary>
        /// 隐藏数值列加强处理(寄生列)
        /// </summary>       
        private bool IsHiddenNumberColumn(Carpa.Windows.Controls.Column column)
        {
            // Returns true for number columns that should be left out of the list. Any
            // Double-typed NumberColumn is left out. Otherwise a non-empty footer that
            // NumberUtils.IsDecimal rejects also leaves the column out, unless it is an upper-case
            // amount column. Non-number columns and number columns with an empty footer are always
            // kept.
            string strFoot = column.Footer; //列尾数值
            if (column is NumberColumn)
            {
                if (column.DataType == DataType.Double)//浮点数
                {
                    return true;
                }
                else if (!string.IsNullOrEmpty(strFoot))
                {
                    if (ReportUtils.NumberColumnIsUpperCase(column))//是否金额大写
                    {
                        return false;
                    }
                    return !NumberUtils.IsDecimal(strFoot);
                }
            }
            return false;
        }
        /// <summary>
        /// 选中列表
        /// </summary>
        private void SelectFocusedColumn()
        {
            // With no filterable columns nothing is selected, and DoChangeColumn is not reached,
            // so the panels keep their previous state.
            if (columnList.Count <= 0) return;
            // The saved index falls outside the rebuilt list; for example, ColumnIndex 3 with only
            // 2 entries selects entry 0, and the saved values are left in place.
            if (ColumnIndex >= columnList.Count)
            {
                Form.Columns.SelectedIndex = 0;
            }
            else if (columnList[ColumnIndex].GetValue<string>("dataField", string.Empty) == ColumnDataFiled)
            {
                Form.Columns.SelectedIndex = ColumnIndex;
            }
            else
            {
                // The column at the saved position has changed, so the first column is chosen and
                // the saved values are cleared; they would not fit the new column.
                Form.Columns.SelectedIndex = 0;
                ScreeningValue1 = string.Empty;
                ScreeningValue2 = string.Empty;
            }
            DoChangeColumn(false);
        }

        /// <summary>
        /// 获取列的真正筛选条件
        /// <param name="column">选中的列</param>
        /// <returns>真正的筛选条件</returns>
        /// </summary>
        private static DataFilterType GetRealFilterType(Carpa.Windows.Controls.Column column)
        {
            if (column is NumberColumn && !IsNumberType((column as NumberColumn).DataType))
            {
                return DataFilterType.Value;
            }
            else if (column is GraspBoolColumn)
            {
                return DataFilterType.Bool;
            }
            return column.FilterType;
        }

        /// <summary>
        /// 检查该类型是否是数值类型
        /// </summary>
        /// <param name="dataType">类型</param>
        /// <returns>如果是返回true，否则返回false</returns>
        private static bool IsNumberType(DataType dataType)
        {
            // Only Currency and Integer count here, so a numeric range filter is offered just for
            // those two data types.
            return dataType == DataType.Currency || dataType == DataType.Integer;
        }

        /// <summary>
        /// 切换列类型
        /// </summary>
        /// <param name="focusEdit">是否设置焦点到编辑中</param>
        private void DoChangeColumn(bool focusEdit)
        {
            Carpa.Windows.Controls.Column column = GetSelectedColumn();
            DataFilterType filterType = GetRealFilterType(column);
            bool isRange = filterType == DataFilterType.Range;
            bool isEnum = column is DropDownColumn;
            bool isBool = column is GraspBoolColumn;
            // PValue appears for plain value filters that are neither enum nor bool; the range
            // panels below split by date, date-time or plain number.
            Form.PValue.IsVisible = !isRange && !isEnum && !isBool;
            Form.PEnum.IsVisible = isEnum;
            Form.PBool.IsVisible = isBool;
            bool isDate = column is DateColumn;
            bool isTime = column is DateTimeColumn;
            Form.PNumber.IsVisible = isRange && !isDate && !isTime;
            Form.PDate.IsVisible = isRange && isDate && !isTime;
            Form.PDateTime.IsVisible = isRange && isDate == false && isTime;

            // The drop-down is refilled only when its Tag holds a different column, so selecting
            // the same enum column again keeps the loaded items.
            if (isEnum && Form.EnumValue.Tag != column)
            {
                InitListItems(Form.EnumValue, (DropDownColumn)column); // 初始化列表项目
                Form.EnumValue.Tag = column; // 记住当前列
            }
            // Both range bounds take the precision and scale of the number column, so the editors
            // accept the same digits as the grid.
            if (Form.PNumber.IsVisible)
            {
                InitNumberEdit(Form.NumberValue1, column); // 根据列数据设置编辑器
                InitNumberEdit(Form.NumberValue2, column); // 根据列数据设置编辑器
            }
            if (Form.EnumValue.ItemCount > 0)
            {
                Form.EnumValue.SelectedIndex = 0;
            }
            // Every editor is cleared whether or not its panel is visible. Dates default to today,
            // the time range to the whole day (00:00:00 to 23:59:59), and the bool choice to
            // TrueCheck.
            Form.Value.Text = null;
            Form.NumberValue1.Value = null;
            Form.NumberValue2.Value = null;
            Form.StartDate.Value = DateTime.Now;
            Form.EndDate.Value = DateTime.Now;
            Form.StartDateTime.Value = DateTime.Now;
            Form.EndDateTime.Value = DateTime.Now;
            Form.StartTime.Value = "00:00:00";
            Form.EndTime.Value = "23:59:59";
            Form.TrueCheck.IsChecked = true;
            Form.FalseCheck.IsChecked = false;
            if (!focusEdit) return;
            FocusEdit(isRange, isEnum, isDate, isBool, isTime);
        }

        /// <summary>
        /// 初始化列表项目
        /// </summary>
        /// <param name="edit">枚举列表控件</param>
        /// <param name="column">下拉框列</param>
        private static void InitListItems(DropDownEdit edit, DropDownColumn column)
        {
            int oldIndex = edit.SelectedIndex; // 记住当前焦点索引
            // Clearing the selection before Items.Clear keeps the editor from pointing at an item
            // that is about to be removed.
            edit.SelectedIndex = -1; // 改变列时总是设置焦点到第一行
            edit.Items.Clear();
            foreach (ListItem item in column.Items)
            {
                edit.Items.Add(new ListItem { Value = item.Value, Text = item.Text });
            }
            // 按照原来的焦点设置焦点
            if (oldIndex < 0)
            {
                oldIndex = 0;
            }
            if (oldIndex < edit.Items.Count)
            {
                edit.SelectedIndex = oldIndex;
            }
        }

        /// <summary>
        /// 将焦点设置到第一个视觉元素
        /// </summary>
        /// <param name="isRange">是范围查询</param>
        /// <param name="isEnum">是枚举列</param>
        private void FocusEdit(bool isRange, bool isEnum, bool isDate, bool isBool, bool isTime)
        {
            if (!isRange)
            {
                if (isEnum)
                {
                    Form.EnumValue.Focus();
                }
                else
                {
                    Form.Value.Focus();
                }
            }
            else
            {
                // 范围查询
                if (isDate)
                {
                    Form.StartDate.Focus();
                }
                else if (isTime)
                {
                    Form.StartDateTime.Focus();
                }
                else if (isBool)
                {
                    Form.TrueCheck.Focus();
                }
                else
                {
                    Form.NumberValue1.Focus();
                }
            }
        }

        /// <summary>
        /// 初始化数值型编辑器
        /// </summary>
        /// <param name="numberEdit">数值型编辑器</param>
        /// <param name="column">列</param>
        private void InitNumberEdit(NumberEdit numberEdit, Carpa.Windows.Controls.Column column)
        {
            NumberColumn numberColumn = column as NumberColumn;
            if (numberColumn == null) return;

            numberEdit.DecimalPrecision = numberColumn.DecimalPrecision;
            numberEdit.DecimalScale = numberColumn.DecimalDigits > 0 ? numberColumn.DecimalDigits : numberColumn.DecimalScale;
        }

        /// <summary>
        /// 获取当前的列
        /// </summary>
        /// <returns>当前列，不允许为null</returns>
        private Carpa.Windows.Controls.Column GetSelectedColumn()
        {
            // Assumes a column is selected; with a null SelectedItem the indexer access throws
            // NullReferenceException, which is why doFilter checks SelectedItem first.
            IHashObject currentItem = (IHashObject)Form.Columns.SelectedItem;
            return (Carpa.Windows.Controls.Column)currentItem["column"];
        }

        private static string ValueToStr(object value)
        {
            // Null becomes an empty string, so an enum with nothing picked reads as an empty
            // filter in GetFilterIsEmpty.
            if (value == null) return string.Empty;
            return value.ToString();
        }

        /// <summary>
        /// 检验条件是否为空
        /// </summary>
        /// <param name="filter">要检验的对象</param>
        /// <returns>如果为空返回true</returns>
        private static bool GetFilterIsEmpty(IHashObject filter)
        {
            if (filter.GetValue<DataFilterType>("type") == DataFilterType.Range)
            {
                return string.IsNullOrEmpty(filter.GetValue<string>("value1", string.Empty))
                    && string.IsNullOrEmpty(filter.GetValue<string>("value2", string.Empty));
            }
            else if (filter.GetValue<DataFilterType>("type") == DataFilterType.Bool)
            {
                return false;
            }
            else
            {
                return string.IsNullOrEmpty(filter.GetValue<string>("value", string.Empty));
            }
        }

        /// <summary>
        /// 检验筛选条件是否有效
        /// </summary>
        /// <param name="filter">要检验的对象</param>
        /// <returns>如果筛选条件无效，返回true，否则返回false</returns>
        private static bool FilterIsNotRight(IHashObject filter)
        {
            bool isRange = filter.GetValue<DataFilterType>("type") == DataFilterType.Range;
            bool isDate = filter.GetValue<bool>("isDate");
            bool isTime = filter.GetValue<bool>("isTime");
            string value1 = filter.GetValue<string>("value1", string.Empty);
            string value2 = filter.GetValue<string>("value2", string.Empty);
            if (!isRange)
            {
                return false;
            }
            if (string.IsNullOrEmpty(value1) || string.IsNullOrEmpty(value2))
            {
                return false;
            }
            if (!isDate && !isTime)
            {
                return Convert.ToDecimal(value1) > Convert.ToDecimal(value2);
            }
            else
            {
                return Convert.ToDateTime(value1) > Convert.ToDateTime(value2);
            }
        }

        internal void doFilter(object sender, EventArgs e)
        {
            //筛选条件的Key：dataField/value/type/isDate/isTime/isEnum/value1/value2
            if (Form.Columns.SelectedItem == null)
            {
                Form.DoCancel();
                return;
            }
            IHashObject filter = new HashObject();
            filter["dataField"] = (string)Form.Columns.Value;
            Carpa.Windows.Controls.Column tempCol = GetSelectedColumn();
            bool isEnum = tempCol is DropDownColumn;
            // An enum column uses the selected item's value rather than any typed text; a bool
            // column overwrites "value" further down.
            filter["value"] = isEnum ? ValueToStr(Form.EnumValue.Value) : Form.Value.Text;
            filter["type"] = GetRealFilterType(tempCol);
            // A GraspMouthDateColumn is treated as a date here as well, so its bounds come from
            // StartDate and EndDate.
            bool isDate = tempCol is DateColumn || tempCol is GraspMouthDateColumn;
            bool isTime = tempCol is DateTimeColumn;
            filter["isDate"] = isDate;
            filter["isTime"] = isTime;
            filter["isEnum"] = isEnum;
            bool isBool = tempCol is GraspBoolColumn;
            // Non-date columns always take value1 and value2 from the number editors, even when
            // the number panel is hidden; GetFilterIsEmpty and FilterIsNotRight only use them when
            // "type" is Range.
            if (!isDate && !isTime)
            {
                filter["value1"] = Form.NumberValue1.Text;
                filter["value2"] = Form.NumberValue2.Text;
            }
            else if (!isTime)
            {
                filter["value1"] = Convert.ToDateTime(Form.StartDate.Value).ToShortDateString();
                filter["value2"] = Convert.ToDateTime(Form.EndDate.Value).ToShortDateString();
            }
            else
            {
                // A date-time bound joins the short date and the long time with a space, which is
                // the format FilterIsNotRight later parses with Convert.ToDateTime.
                filter["value1"] = Convert.ToDateTime(Form.StartDateTime.Value).ToShortDateString() + ' ' +
                    Convert.ToDateTime(Form.StartTime.Value).ToLongTimeString();
                filter["value2"] = Convert.ToDateTime(Form.EndDateTime.Value).ToShortDateString() + ' ' +
                    Convert.ToDateTime(Form.EndTime.Value).ToLongTimeString();
            }
            if (isBool)
            {
                filter["value"] = Form.TrueCheck.IsChecked ? 1 : 0;
            }
            // Taken from the visible panels so the error callback puts focus back into the editor
            // the user actually sees.
            bool isRange2 = isDate || isTime || Form.PNumber.IsVisible;
            bool isEnum2 = Form.PEnum.IsVisible;
            // An empty condition with rbAppend at 0 clears the grid to the default root; in append
            // mode the grid's current filter stays. Either way the dialog closes with OK.
            if (GetFilterIsEmpty(filter))
            {
                if (Convert.ToInt32(Form.rbAppend.Value) == 0)
                {
                    targetGrid.FilterEx(GridFilterTreeNode.DefaultRootInstance);
                }

                Form.DoOk();
                return;
            }

            if (FilterIsNotRight(filter))
            {
                //过滤条件不正确
                string errorMessage = string.Empty;
                if (Form.PNumber.IsVisible)
                {
                    errorMessage = "≥号后面的值应该小于等于≤号后面的值！";
                }
                else
                {
                    errorMessage = "开始日期不能大于结束日期！";
                }
                // The dialog stays open and focus returns to the first editor once the message is
                // dismissed, so the user can correct the bounds.
                Carpa.Windows.Common.MessageBox.Show(errorMessage, () => FocusEdit(isRange2, isEnum2, isDate, isBool, isTime));
                return;
            }
            if (isEnum2)
            {
                // The enum item's display text is stored next to its value under "displayValue".
                filter["displayValue"] = Form.EnumValue.Text;
            }
            // Closing with OK happens only after the filter tree has been applied to the grid.
            targetGrid.FilterEx(FilterToEx(filter));
            Form.DoOk();
        }
        /// <summary>
        /// 将filter转化为Ex实体
        /// </summary>
        public GridFilterTreeNode FilterToEx(IHashObject Filter)
        {
            IHashObject hash = targetGrid.LastExFilter;
            IHashObjectList chilList = new HashObjectList();
            IHashObject root = new HashObject();//条件类的根
            IHashObject newValue = new HashObject();
            if (Convert.ToInt32(Form.rbAppend.Value) == 0)
            {
                hash = new HashObject();
                hash = CreateRoot(); 
            }
            else if (hash == null)
                hash = CreateRoot();
            // An enum condition is added to the root's ChildNodes. An empty value becomes an
            // IsEmpty test.
            if (Form.PEnum.IsVisible)
            {
                // A missing ChildNodes list is replaced by an empty one, so the new condition can
                // always be added.
                chilList = hash.GetValue<Carpa.Collections.IHashObjectList>("ChildNodes") == null ? new HashObjectList() : hash.GetValue<Carpa.Collections.IHashObjectList>("ChildNodes");
                root["IsRootNode"] = false;
                root["IsGroupNode"] = false;
                // The new condition takes the root's combination type; an unknown or missing value
                // becomes And.
                root["CombinationType"] = GetCombinationType(hash.GetValue<string>("CombinationType"));
                // An empty enum value adds an IsEmpty test instead of an Equal test.
                root["ConditionType"] = string.IsNullOrEmpty(Filter.GetValue<string>("value", string.Empty)) ? ConditionType.IsEmpty : ConditionType.Equal;
                root["FilterText"] = string.IsNullOrEmpty(Filter.GetValue<string>("value", string.Empty)) ? "" : Filter.GetValue<string>("value", string.Empty);
                root["FieldName"] = Filter.GetValue<string>("dataField", string.Empty);
                root["IsNumberField"] = false;
                root["FieldType"] = FieldType.EnumField;
                root["ChildNodes"] = new HashObjectList();
                if (root != null)
                {
                    chilList.Add(root);
                }
                hash["ChildNodes"] = chilList;
            }
            else if (Form.PDate.IsVisible)
            {
                chilList = hash.GetValue<Carpa.Collections.IHashObjectList>("ChildNodes") == null ? new HashObjectList() : hash.GetValue<Carpa.Collections.IHashObjectList>("ChildNodes");
                // A date range becomes two conditions: GreaterEqual on value1 and LessEqual on
                // value2. An empty end makes CreatChild return null and is skipped. Example: start
                // 2024-01-01 with an empty end adds only the GreaterEqual condition.
                root = CreatChild(hash.GetValue<string>("CombinationType"), Filter.GetValue<string>("dataField", string.Empty), ConditionType.GreaterEqual, Filter.GetValue<string>("value1", string.Empty), false, FieldType.DateField);
                newValue = CreatChild(hash.GetValue<string>("CombinationType"), Filter.GetValue<string>("dataField", string.Empty), ConditionType.LessEqual, Filter.GetValue<string>("value2", string.Empty), false, FieldType.DateField);
                if (root != null)
                {
                    chilList.Add(root);
                }
                if (newValue != null)
                {
                    chilList.Add(newValue);
                }
                hash["ChildNodes"] = chilList;
            }
            else if (Form.PDateTime.IsVisible)
            {
                chilList = hash.GetValue<Carpa.Collections.IHashObjectList>("ChildNodes") == null ? new HashObjectList() : hash.GetValue<Carpa.Collections.IHashObjectList>("ChildNodes");
                // Same pair of bound conditions as the date branch, marked as DateTimeField so the
                // time part of each bound is compared as well.
                root = CreatChild(hash.GetValue<string>("CombinationType"), Filter.GetValue<string>("dataField", string.Empty), ConditionType.GreaterEqual, Filter.GetValue<string>("value1", string.Empty), false, FieldType.DateTimeField);
                newValue = CreatChild(hash.GetValue<string>("CombinationType"), Filter.GetValue<string>("dataField", string.Empty), ConditionType.LessEqual, Filter.GetValue<string>("value2", string.Empty), false, FieldType.DateTimeField);
                if (root != null)
                {
                    chilList.Add(root);
                }
                if (newValue != null)
                {
                    chilList.Add(newValue);
                }
                hash["ChildNodes"] = chilList;
            }
            else if (Form.PNumber.IsVisible)
            {
                chilList = hash.GetValue<Carpa.Collections.IHashObjectList>("ChildNodes") == null ? new HashObjectList() : hash.GetValue<Carpa.Collections.IHashObjectList>("ChildNodes");
                // Number bounds are flagged IsNumberField and typed IntField, for Currency as well
                // as Integer columns.
                root = CreatChild(hash.GetValue<string>("CombinationType"), Filter.GetValue<string>("dataField", string.Empty), ConditionType.GreaterEqual, Filter.GetValue<string>("value1", string.Empty), true, FieldType.IntField);
                newValue = CreatChild(hash.GetValue<string>("CombinationType"), Filter.GetValue<string>("dataField", string.Empty), ConditionType.LessEqual, Filter.GetValue<string>("value2", string.Empty), true, FieldType.IntField);
                if (root != null)
                {
                    chilList.Add(root);
                }
                if (newValue != null)
                {
                    chilList.Add(newValue);
                }
                hash["ChildNodes"] = chilList;
            }
            else if (Form.PValue.IsVisible)
            {
                chilList = hash.GetValue<Carpa.Collections.IHashObjectList>("ChildNodes") == null ? new HashObjectList() : hash.GetValue<Carpa.Collections.IHashObjectList>("ChildNodes");
                // A plain value filter adds a single Contains condition on the typed text.
                root = CreatChild(hash.GetValue<string>("CombinationType"), Filter.GetValue<string>("dataField", string.Empty), ConditionType.Contains, Filter.GetValue<string>("value", string.Empty), false, FieldType.StringField);
                if (root != null)
                {
                    chilList.Add(root);
                }
                hash["ChildNodes"] = chilList;
            }
            else if (Form.PBool.IsVisible)
            {
                chilList = hash.GetValue<Carpa.Collections.IHashObjectList>("ChildNodes") == null ? new HashObjectList() : hash.GetValue<Carpa.Collections.IHashObjectList>("ChildNodes");
                // A bool filter adds a single Equal condition on the 1 or 0 that doFilter stored
                // under "value".
                root = CreatChild(hash.GetValue<string>("CombinationType"), Filter.GetValue<string>("dataField", string.Empty), ConditionType.Equal, Filter.GetValue<string>("value", string.Empty), false, FieldType.StringField);
                if (root != null)
                {
                    chilList.Add(root);
                }
                hash["ChildNodes"] = chilList;
            }
            return new GridFilterTreeNode(hash);
        }
        /// <summary>
        /// 条件验证构建
        /// </summary>
        private IHashObject CreateRoot()
        {
            IHashObject root = new HashObject();
            root["IsRootNode"] = true;
            root["IsGroupNode"] = true;
            root["CombinationType"] = CombinationType.And;
            root["ConditionType"] = Carpa.Windows.Controls.Primitives.ConditionType.None;
            root["FilterText"] = "";
            root["FieldName"] = "null";
            root["IsNumberField"] = false;
            root["FieldType"] = FieldType.IntField;
            return root;
        }
        /// <summary>
        /// 生成一个子节点
        /// </summary>
        /// <param name="combinationType">连接类型</param>
        /// <param name="DataField">选中的列名</param>
        /// <param name="ConditionType">条件类型</param>
        /// <param name="value">比较值</param>
        /// <param name="IsNumberField">是否是Number列</param>
        /// <param name="fieldType">筛选列类型</param>
        private IHashObject CreatChild(string combinationType, string DataField, ConditionType ConditionType, string value, bool IsNumberField, FieldType fieldType)
        {
            // An empty value returns null, so callers add a bound only when the user filled it in;
            // this is how a one-sided range keeps a single condition.
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            IHashObject child = new HashObject();
            child["IsRootNode"] = false;
            child["IsGroupNode"] = false;
            child["CombinationType"] = GetCombinationType(combinationType);
            child["ConditionType"] = ConditionType;
            child["FilterText"] = value;
            child["FieldName"] = DataField;
            child["IsNumberField"] = IsNumberField;
            child["FieldType"] = fieldType;
            child["ChildNodes"] = new HashObjectList();
            return child;
        }

        /// <summary>
        /// 将字符串类型的combinationType转换为枚举类型
        /// </summary>
        private CombinationType GetCombinationType(string combinationType)
        {
            CombinationType combin = CombinationType.And;
            switch (combinationType)
            {
                case "And":
                    combin = CombinationType.And;
                    break;
                case "AndNot":
                    combin = CombinationType.AndNot;
                    break;
                case "Or":
                    combin = CombinationType.Or;
                    break;
                case "OrNot":
                    combin = CombinationType.OrNot;
                    break;
            }
            return combin;
        }
        public ScreeningAction(ScreeningForm form)
            : base(form)
        {
        }
        public ScreeningAction()
        {
        }
        /// <summary>
        /// 创建界面
        /// </summary>
        protected override ScreeningForm CreateForm()
        {
            // The dialog layout is loaded from the Other/Screening.gaml resource each time a form
            // is created.
            return GamlReader.LoadForm<ScreeningForm>("Other/Screening.gaml");
        }
    }
}
