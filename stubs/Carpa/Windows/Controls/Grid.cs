// Stand-in for the Silverlight UI framework Carpa.Windows.Controls (not in the tree): grids, columns and trees.
// Plain objects, no drawing: a grid holds its columns and rows (hash objects) and keeps the selection.
namespace Carpa.Windows.Controls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Input;
    using Carpa.Collections;

    public class DataGridRow
    {
    }

    public class DataGridCell
    {
        public object Content { get; set; }
    }

    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }

    public enum ColumnSummaryKind
    {
        None,
        Sum
    }

    public class ColumnCollection : List<Column>
    {
        private readonly DataGrid owner;

        public ColumnCollection(DataGrid owner)
        {
            this.owner = owner;
        }

        /// <summary>The column whose name (or else data field) is the one given; null if none.</summary>
        public Column this[string name]
        {
            get { return this.owner.FindColumn(name); }
        }

        public new void Add(Column column)
        {
            column.OwningGrid = this.owner;
            base.Add(column);
        }

        public new void Insert(int index, Column column)
        {
            column.OwningGrid = this.owner;
            base.Insert(index, column);
        }
    }

    public class Column : Control
    {
        private readonly List<Column> children = new List<Column>();
        private object textAlign;
        private string columnName;

        public string Caption { get; set; }
        public string DataField { get; set; }

        /// <summary>The column's name: its data field unless set.</summary>
        public string ColumnName
        {
            get { return this.columnName ?? this.DataField; }
            set { this.columnName = value; }
        }

        public new double? Width { get; set; }
        public int DisplayIndex { get; set; }
        public bool ConfigVisible { get; set; }
        public bool IsReadOnly { get; set; }
        public bool DesignVisible { get; set; }
        public bool ReportVisible { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowSort { get; set; }
        public bool AllowSummary { get; set; }
        public bool AllowDisplayNumberFormat { get; set; }
        public string ReplaceText { get; set; }
        public DataType DataType { get; set; }
        public DataFilterType FilterType { get; set; }
        public string Footer { get; set; }

        /// <summary>The column's sum over the grid's rows (null when the column has no grid).</summary>
        public decimal? SummaryValue
        {
            get
            {
                if (this.OwningGrid == null)
                {
                    return null;
                }
                decimal sum = 0m;
                foreach (IHashObject row in this.OwningGrid.DataSource)
                {
                    decimal value;
                    if (row != null && decimal.TryParse(Convert.ToString(row[this.DataField], System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out value))
                    {
                        sum += value;
                    }
                }
                return sum;
            }
        }
        public ColumnSortOrder SortOrder { get; set; }
        public ColumnSummaryKind SummaryKind { get; set; }
        public DataGrid OwningGrid { get; set; }
        public object UneditedValue { get; protected set; }

        public string DisplayCaption
        {
            get { return this.Caption; }
        }

        public IList<Column> Children
        {
            get { return this.children; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return this.textAlign == null ? HorizontalAlignment.Left : (HorizontalAlignment)this.textAlign; }
            set { this.textAlign = value; }
        }

        public event EventHandler<ColumnGetDisplayTextEventArgs> GetDisplayText;

        protected virtual string DoGetDisplayText(object value)
        {
            return value == null ? string.Empty : Convert.ToString(value);
        }

        protected virtual object CreateHeaderContent()
        {
            return this.Caption;
        }

        protected virtual EditBase CreateEditingControl()
        {
            return null;
        }

        protected virtual System.Windows.FrameworkElement GenerateElement(DataGridRow row, DataGridCell cell, object rowData)
        {
            return null;
        }

        protected virtual FrameworkElement GenerateEditingElement(DataGridCell cell, object rowData)
        {
            EditBase edit = this.CreateEditingControl();
            IHashObject data = rowData as IHashObject;
            if (edit != null && data != null && this.DataField != null)
            {
                this.UneditedValue = data[this.DataField];
                edit.Value = this.UneditedValue;
            }
            cell.Content = edit;
            return edit;
        }

        protected virtual void RefreshCellContent(System.Windows.FrameworkElement element, object rowData, DataGridRow row, DataGridCell cell)
        {
        }

        public void RefreshCellContent()
        {
        }

        protected virtual bool CommitCellEdit(FrameworkElement editingElement, int rowIndex)
        {
            this.DoAfterCommitCellEdit();
            return true;
        }

        protected virtual void DoAfterCommitCellEdit()
        {
        }
    }

    public class TextColumn : Column
    {
        public int MaxLength { get; set; }
        public int MaxByteLength { get; set; }
        public string FilterChars { get; set; }
        public CharsKind CharsKind { get; set; }

        protected override EditBase CreateEditingControl()
        {
            return new TextEdit { MaxLength = this.MaxLength, MaxByteLength = this.MaxByteLength, FilterChars = this.FilterChars, CharsKind = this.CharsKind };
        }
    }

    public class NumberColumn : Column
    {
        public bool IsUpperCase { get; set; }
        public int DecimalDigits { get; set; }
        public int DecimalPrecision { get; set; }
        public int DecimalScale { get; set; }
    }

    public class XWNumberColumn : TextColumn
    {
        public bool DisplayEmptyForZero { get; set; }
        public int DecimalScale { get; set; }
        public int DecimalPrecision { get; set; }
        public decimal? MaxValue { get; set; }
        public decimal? MinValue { get; set; }
        public string TypeName { get; set; }
        public NumberType NumberType { get; set; }
        public NumberRoundMode RoundMode { get; set; }
        public XWNumberFormat NumberFormat { get; set; }
        public int DecimalDigits { get; set; }

        protected override string DoGetDisplayText(object value)
        {
            if (value == null || Convert.ToString(value).Length == 0)
            {
                return string.Empty;
            }
            decimal number;
            if (!decimal.TryParse(Convert.ToString(value), out number))
            {
                return Convert.ToString(value);
            }
            if (this.DisplayEmptyForZero && number == 0)
            {
                return string.Empty;
            }
            return Carpa.Common.NumberUtils.Format(number, 0, this.DecimalScale, this.RoundMode);
        }

        protected override EditBase CreateEditingControl()
        {
            return new NumberEdit { DecimalScale = this.DecimalScale, DecimalPrecision = this.DecimalPrecision };
        }
    }

    public class XWExpressionTextColumn : Column
    {
        public bool KeepUserInput { get; set; }
        public string Expression { get; set; }
        public string TypeName { get; set; }
    }

    public class XWExpressionNumberColumn : XWNumberColumn
    {
        public string Expression { get; set; }
    }

    public class XWBaseInfoColumn : Column
    {
        public string TypeName { get; set; }
        public bool AllowExpand { get; set; }
        public string DisplayCaptions { get; set; }
        public string DisplayFields { get; set; }
        public string DisableFields { get; set; }
        public string Alias { get; set; }
        public bool NotChangeLable { get; set; }
        public bool AllowCollapse { get; set; }
        public bool AllowDistributing { get; set; }
        public bool AllowGrouping { get; set; }
        public string ExpandDataField { get; set; }
        public bool AllowBaseInfoFilter { get; set; }
        public bool OnlyExpandVisible { get; set; }
    }

    public class XWSelectorColumn : Column
    {
        public string TypeName { get; set; }
        public string DisplayField { get; set; }

        /// <summary>Raised with the selector's form as sender, before it pops up.</summary>
        public event EventHandler BeforePopup;

        protected override EditBase CreateEditingControl()
        {
            XWSelectorEdit edit = new XWSelectorEdit();
            this.InitSelectorEdit(edit);
            return edit;
        }

        protected void InitSelectorEdit(SelectorEdit edit)
        {
            edit.TypeName = this.TypeName;
            edit.DataField = this.DataField;
            edit.DisplayField = this.DisplayField;
            edit.BeforePopup += (sender, e) =>
            {
                if (this.BeforePopup != null)
                {
                    this.BeforePopup(sender, e);
                }
            };
        }
    }

    public class DateColumn : Column
    {
        public DateTime? MaxValue { get; set; }
        public DateTime? MinValue { get; set; }
    }

    public class DateTimeColumn : DateColumn
    {
    }

    public class DropDownColumn : Column
    {
        private readonly List<ListItem> items = new List<ListItem>();

        public IList<ListItem> Items
        {
            get { return this.items; }
        }
    }

    public class MultiSelectColumn : Column
    {
        public bool ShowHeaderCheckBox { get; set; }
    }

    /// <summary>The pager of a grid: the server-side data source it pages through.</summary>
    public class GridPager
    {
        public GridPager()
        {
            this.PageSize = 20;
        }

        public int PageSize { get; set; }
        public int PageIndex { get; set; }

        public void Refresh()
        {
            this.RefreshState(new HashObject());
        }

        public void RefreshPage(int pageIndex, Action callback)
        {
            this.RefreshPage(new HashObject(), pageIndex, callback);
        }

        /// <summary>Moves to the page given, then calls back.</summary>
        public void RefreshPage(IHashObject pageParams, int pageIndex, Action callback)
        {
            this.PageIndex = pageIndex;
            this.RefreshState(pageParams);
            if (callback != null)
            {
                callback();
            }
        }

        /// <summary>Asks the server side of the grid (its pager data source) to refresh with the command given; no page is served here.</summary>
        public void RefreshState(IHashObject args)
        {
        }
    }

    public class DataGrid : Control
    {
        private readonly ColumnCollection columns;
        private readonly GridPager pager = new GridPager();
        private HashObjectList rows = new HashObjectList();
        private int selectedRowIndex = -1;

        public DataGrid()
        {
            this.columns = new ColumnCollection(this);
        }

        public ColumnCollection Columns
        {
            get { return this.columns; }
        }

        public bool IsReadOnly { get; set; }
        public int DefaultRowCount { get; set; }

        public GridPager Pager { get { return this.pager; } }

        public event EventHandler AfterDataBind;
        public event EventHandler<DataGridRowRenderingEventArgs> RowRendering;
        public event EventHandler RowDoubleClick;
        public event EventHandler<DataGridRowKeyDownEventArgs> RowKeyDown;
        public event EventHandler<DataGridRowToggleExpandedEventArgs> RowToggleExpanded;

        /// <summary>The rows: any list of hash objects.</summary>
        public IList DataSource
        {
            get { return this.rows; }
            set
            {
                this.unfilteredRows = null;
                this.SetRows(value);
            }
        }

        /// <summary>All rows while a filter hides some of them (null when none does).</summary>
        protected HashObjectList unfilteredRows;

        protected void SetRows(IList value)
        {
            this.rows = new HashObjectList();
            if (value != null)
            {
                foreach (object item in value)
                {
                    this.rows.Add(item as IHashObject);
                }
            }
            this.selectedRowIndex = this.rows.Count > 0 ? 0 : -1;
            if (this.AfterDataBind != null)
            {
                this.AfterDataBind(this, EventArgs.Empty);
            }
        }

        public int RowCount
        {
            get { return this.rows.Count; }
        }

        public int RecordCount
        {
            get { return this.rows.Count; }
        }

        public int SelectedRowIndex
        {
            get { return this.selectedRowIndex; }
            set { this.selectedRowIndex = value < this.rows.Count ? value : this.rows.Count - 1; }
        }

        public IHashObject SelectedRowData
        {
            get { return this.GetRowData(this.selectedRowIndex); }
        }

        public bool SelectedRowSelected
        {
            get { return this.SelectedRowData != null; }
        }

        public Column SelectedColumn { get; set; }

        public IHashObject GetRowData(int index)
        {
            return index >= 0 && index < this.rows.Count ? this.rows[index] : null;
        }

        /// <summary>The column of that name, or else of that data field; null if none.</summary>
        public Column FindColumn(string name)
        {
            foreach (Column column in this.columns)
            {
                if (column.ColumnName == name)
                {
                    return column;
                }
            }
            foreach (Column column in this.columns)
            {
                if (column.DataField == name)
                {
                    return column;
                }
            }
            return null;
        }

        public void AddColumnAfter(Column column, Column newColumn)
        {
            int index = this.columns.IndexOf(column);
            this.columns.Insert(index < 0 ? this.columns.Count : index + 1, newColumn);
        }

        public void Refresh(IList dataSource)
        {
            this.DataSource = dataSource;
        }

        /// <summary>All rows, as a new list.</summary>
        public HashObjectList SaveData()
        {
            HashObjectList list = new HashObjectList();
            list.AddRange(this.rows);
            return list;
        }

        public void InsertRowAt(int rowIndex)
        {
            this.rows.Insert(rowIndex, new HashObject());
        }

        public void ModifyRowData(int rowIndex, IHashObject rowData)
        {
            this.ModifyRowData(rowIndex, rowData, false);
        }

        public void ModifyRowData(int rowIndex, IHashObject rowData, bool refresh)
        {
            while (this.rows.Count <= rowIndex)
            {
                this.rows.Add(new HashObject());
            }
            this.rows[rowIndex] = rowData;
        }

        public void ModifySelectedRowData(IHashObject rowData)
        {
            if (this.selectedRowIndex >= 0)
            {
                this.ModifyRowData(this.selectedRowIndex, rowData);
            }
        }

        protected virtual void DoRowKeyDown(KeyEventArgs e)
        {
        }

        protected virtual void DoRowToggleExpanded(DataGridRowToggleExpandedEventArgs e)
        {
            if (this.RowToggleExpanded != null)
            {
                this.RowToggleExpanded(this, e);
            }
        }
    }

    public enum XWGridState
    {
        Normal,
        Group,
        Center,
        Merge,
        Clustering
    }

    public class XWGrid : DataGrid
    {
        public XWGrid()
        {
            this.AllowDorneLix = true;
            this.AllowExport = true;
            this.AllowExpression = true;
        }

        public int ConfigID { get; set; }
        public bool AllowLocate { get; set; }
        public bool AllowCopyCellText { get; set; }
        public bool AllowDisplayNumberFormat { get; set; }
        public bool AllowDistributingReport { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowFilter { get; set; }
        public bool FocusCurrentCellWhenUpKeyDowm { get; set; }

        /// <summary>The page parameter that holds the parent id of a layered grid.</summary>
        public string ParentIdParam { get; set; }

        /// <summary>The last filter applied by FilterEx, in its hash form (null when none).</summary>
        public IHashObject LastExFilter { get; private set; }

        /// <summary>Shows only the rows the filter passes; the default root shows all rows again.</summary>
        public void FilterEx(GridFilterTreeNode filter)
        {
            if (this.unfilteredRows == null)
            {
                this.unfilteredRows = this.SaveData();
            }
            HashObjectList rows = new HashObjectList();
            foreach (IHashObject row in this.unfilteredRows)
            {
                if (filter.Match(row))
                {
                    rows.Add(row);
                }
            }
            bool all = filter == GridFilterTreeNode.DefaultRootInstance;
            this.LastExFilter = all ? null : filter.Data;
            HashObjectList unfiltered = all ? null : this.unfilteredRows;
            this.SetRows(rows);
            this.unfilteredRows = unfiltered;
        }
        public bool AllowExpression { get; set; }
        public bool NeedRowIndex { get; set; }

        /// <summary>The column whose cell has the focus.</summary>
        public Column FocusedColumn { get; set; }

        /// <summary>Enter on a row: the handlers may cancel the move to the next cell.</summary>
        public event EventHandler<System.ComponentModel.CancelEventArgs> RowEnterPress;

        public void FocusSelectedRowColumn(string columnName)
        {
            this.FocusedColumn = this.FindColumn(columnName);
        }
        public XWGridState XWGridState { get; set; }
        public bool AllowCollapse { get; set; }
        public bool AllowGrouping { get; set; }
        public bool AllowDistributing { get; set; }
        public bool AllowExport { get; set; }
        public bool AllowDorneLix { get; set; }
        public bool EnableTreeExpand { get; set; }
        public string RowLevelField { get; set; }
        public string IsExpandField { get; set; }

        public event EventHandler<XWGridPopopMenuEventArgs> PopopMenuLoading;
        public event EventHandler<XWGridPopopMenuEventArgs> PopopMenuLoaded;
        public event EventHandler<DataGridContextMenuEventArgs> ContextMenu;

        /// <summary>Moves a layered (tree) grid to the layer under the id given.</summary>
        public void GotoLayer(string id)
        {
            this.Pager.RefreshState(new HashObject(new object[] { "Command", "GotoLayer", "Data", id }));
        }

        public void SaveConfig()
        {
        }

        public void ExportXls()
        {
        }

        public void PopupMenuAt(Point point)
        {
            PopupMenu menu = new PopupMenu();
            if (this.PopopMenuLoading != null)
            {
                this.PopopMenuLoading(this, new XWGridPopopMenuEventArgs(menu));
            }
            menu.PopupAt(point);
            if (this.PopopMenuLoaded != null)
            {
                this.PopopMenuLoaded(this, new XWGridPopopMenuEventArgs(menu));
            }
        }

        public Column FindMouseOverColumnByPoint(Point point)
        {
            return this.SelectedColumn;
        }

        public void SetBaseInfoColumnExpand(string columnName, bool allowExpand)
        {
            XWBaseInfoColumn column = this.FindColumn(columnName) as XWBaseInfoColumn;
            if (column != null)
            {
                column.AllowExpand = allowExpand;
            }
        }

        protected void _DoRefreshColumnContent(Column column)
        {
            column.RefreshCellContent();
        }

        protected void _DoGetCellValue(object sender, ColumnGetCellValueEventArgs e)
        {
        }

        /// <summary>Sorts the rows by the column clicked, then calls DoAfterProcessSort.</summary>
        protected virtual void DoProcessSort(Column clickColumn)
        {
            clickColumn.SortOrder = clickColumn.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            HashObjectList rows = this.SaveData();
            List<IHashObject> sorted = new List<IHashObject>(rows);
            sorted.Sort((a, b) => string.CompareOrdinal(Convert.ToString(a[clickColumn.DataField]), Convert.ToString(b[clickColumn.DataField])));
            if (clickColumn.SortOrder == ColumnSortOrder.Descending)
            {
                sorted.Reverse();
            }
            for (int i = 0; i < sorted.Count; i++)
            {
                this.ModifyRowData(i, sorted[i], true);
            }
            this.DoAfterProcessSort(clickColumn);
        }

        protected virtual void DoAfterProcessSort(Column clickColumn)
        {
        }

        protected virtual void DoBeforeResetConfig()
        {
        }

        protected virtual void DoAfterResetConfig()
        {
        }

        protected virtual void DoAfterColumnRaiseChange(ColumnChangeEventArgs e)
        {
        }
    }

    public class TreeNodeCollection : List<TreeNode>
    {
    }

    public class TreeNode
    {
        public string Text { get; set; }
        public string Icon { get; set; }
        public object Data { get; set; }
        public bool IsExpanded { get; set; }
        public bool IsChecked { get; set; }
        public TreeNode ParentNode { get; private set; }
        public TreeNodeCollection ChildNodes { get; private set; }

        public bool HasChildren
        {
            get { return this.ChildNodes != null && this.ChildNodes.Count > 0; }
        }

        public void UpdateChildNodes(TreeNodeCollection nodes)
        {
            this.ChildNodes = nodes;
            if (nodes != null)
            {
                foreach (TreeNode node in nodes)
                {
                    node.ParentNode = this;
                }
            }
        }
    }

    public class TreeView : Control
    {
        private TreeNodeCollection dataSource;

        public TreeNode SelectedNode { get; set; }

        public TreeNodeCollection DataSource
        {
            get { return this.dataSource; }
            set { this.dataSource = value; }
        }

        /// <summary>The root nodes.</summary>
        public TreeNodeCollection ChildNodes
        {
            get { return this.dataSource; }
        }

        public event EventHandler SelectionChanged;
        public event EventHandler TreeNodeClick;
        public event EventHandler TreeNodeDoubleClick;
        public event EventHandler<TreeNodeToggleExpandedEventArgs> TreeNodeToggleExpanded;
    }

    public class TabList : Control
    {
    }
}
