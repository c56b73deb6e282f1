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
        public int Index { get; set; }
        public object DataContext { get; set; }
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
        Sum,
        Average,
        Count,
        Max,
        Min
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
        public bool IsReadOnly { get; set; }
        public bool DesignVisible { get; set; }
        public bool ReportVisible { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowSort { get; set; }
        public bool AllowSummary { get; set; }
        public bool AllowDisplayNumberFormat { get; set; }
        public string ReplaceText { get; set; }
        public string DataType { get; set; }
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

        /// <summary>The text shown for a cell's value.</summary>
        public string GetCellText(object value)
        {
            string text = this.DoGetDisplayText(value);
            if (this.GetDisplayText != null)
            {
                ColumnGetDisplayTextEventArgs e = new ColumnGetDisplayTextEventArgs(value, text);
                this.GetDisplayText(this, e);
                text = e.Text;
            }
            return text;
        }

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
        public event EventHandler<PagerRefreshEventArgs> StateRefreshing;

        /// <summary>Asks the server side of the grid to refresh with the command given.</summary>
        public void RefreshState(IHashObject args)
        {
            if (this.StateRefreshing != null)
            {
                this.StateRefreshing(this, new PagerRefreshEventArgs(args));
            }
        }
    }

    public class PagerRefreshEventArgs : EventArgs
    {
        public PagerRefreshEventArgs(IHashObject args)
        {
            this.Args = args;
        }

        public IHashObject Args { get; private set; }
    }

    public class DataGrid : Control
    {
        private readonly ColumnCollection columns;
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

        /// <summary>The rows: any list of hash objects.</summary>
        public object DataSource
        {
            get { return this.rows; }
            set
            {
                this.rows = new HashObjectList();
                IEnumerable list = value as IEnumerable;
                if (list != null)
                {
                    foreach (object item in list)
                    {
                        this.rows.Add(item as IHashObject);
                    }
                }
                this.selectedRowIndex = this.rows.Count > 0 ? 0 : -1;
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

        public void Refresh(object dataSource)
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

        public void AppendRowData(IHashObject rowData)
        {
            this.rows.Add(rowData);
        }

        public void InsertRowAt(int rowIndex)
        {
            this.rows.Insert(rowIndex, new HashObject());
        }

        public void InsertRowData(int rowIndex, IHashObject rowData)
        {
            this.rows.Insert(rowIndex, rowData);
        }

        public void RemoveRowAt(int rowIndex)
        {
            this.rows.RemoveAt(rowIndex);
            if (this.selectedRowIndex >= this.rows.Count)
            {
                this.selectedRowIndex = this.rows.Count - 1;
            }
        }

        public void ClearRows()
        {
            this.rows.Clear();
            this.selectedRowIndex = -1;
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
        private readonly GridPager pager = new GridPager();

        public XWGrid()
        {
            this.AllowDorneLix = true;
            this.AllowExport = true;
        }

        public string ConfigID { get; set; }
        public GridPager Pager { get { return this.pager; } }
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
        public event EventHandler<ColumnChangeEventArgs> ColumnChange;

        /// <summary>Moves a layered (tree) grid to the layer under the id given.</summary>
        public void GotoLayer(string id)
        {
            this.CurrentLayer = id;
        }

        public string CurrentLayer { get; private set; }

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
            if (this.ColumnChange != null)
            {
                this.ColumnChange(this, e);
            }
        }

        /// <summary>A cell of the column has changed to the value given.</summary>
        public void RaiseColumnChange(Column column, object value)
        {
            this.DoAfterColumnRaiseChange(new ColumnChangeEventArgs(column, value));
        }
    }

    public class TreeNodeCollection : List<TreeNode>
    {
    }

    public class TreeNode
    {
        public string Text { get; set; }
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

        public event EventHandler TreeNodeClick;
        public event EventHandler TreeNodeDoubleClick;
        public event EventHandler<TreeNodeToggleExpandedEventArgs> TreeNodeToggleExpanded;

        /// <summary>The user clicks a node.</summary>
        public void ClickNode(TreeNode node)
        {
            this.SelectedNode = node;
            if (this.TreeNodeClick != null)
            {
                this.TreeNodeClick(this, EventArgs.Empty);
            }
        }

        public void DoubleClickNode(TreeNode node)
        {
            this.SelectedNode = node;
            if (this.TreeNodeDoubleClick != null)
            {
                this.TreeNodeDoubleClick(this, EventArgs.Empty);
            }
        }

        /// <summary>The user expands or collapses a node.</summary>
        public void ToggleNode(TreeNode node)
        {
            node.IsExpanded = !node.IsExpanded;
            if (this.TreeNodeToggleExpanded != null)
            {
                this.TreeNodeToggleExpanded(this, new TreeNodeToggleExpandedEventArgs(node));
            }
        }
    }

    public class TabList : Control
    {
        public int SelectedIndex { get; set; }
    }
}
