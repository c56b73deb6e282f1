// Stand-in for the Silverlight UI framework Carpa.Windows.Controls.DorneLix(.UI) (not in the tree): the grid's
// pop-up menu jobs (hide and lock columns, expressions, filter, locate, reset) and the XW page interface.
namespace Carpa.Windows.Controls.DorneLix
{
    /// <summary>A main page action that drives another page action's form (bill, report pages).</summary>
    public interface IXWPageAction
    {
        void SetTargetAction(PageAction action);
    }
}

namespace Carpa.Windows.Controls.DorneLix.UI
{
    using System;
    using Carpa.Windows.Controls;

    public class ColumnHandler
    {
        private readonly XWGrid grid;

        public ColumnHandler(XWGrid grid)
        {
            this.grid = grid;
        }

        public bool IsHideColumnVisible()
        {
            return this.grid.SelectedColumn != null && this.grid.SelectedColumn.IsVisible;
        }

        public void HideSelectedColumn()
        {
            this.grid.SelectedColumn.IsVisible = false;
        }

        public bool IsLockColumnVisible()
        {
            return this.grid.SelectedColumn != null;
        }

        public void LockSelectedColumn()
        {
            this.LockedColumn = this.grid.SelectedColumn;
        }

        public bool IsCancelLockColumnVisible()
        {
            return this.LockedColumn != null;
        }

        public void CancelLockColumn()
        {
            this.LockedColumn = null;
        }

        public Column LockedColumn { get; private set; }
    }

    public class ExpressionsHandler
    {
        private readonly XWGrid grid;

        public ExpressionsHandler(XWGrid grid)
        {
            this.grid = grid;
        }

        public bool IsAddExpressionsVisible()
        {
            return this.grid.AllowDorneLix;
        }

        public bool IsUpdateExpressionsVisible()
        {
            return this.grid.SelectedColumn is XWExpressionTextColumn;
        }

        public bool IsDeleteExpressionsVisible()
        {
            return this.grid.SelectedColumn is XWExpressionTextColumn;
        }

        public void Delete()
        {
            this.grid.Columns.Remove(this.grid.SelectedColumn);
        }
    }

    /// <summary>The dialog that adds or edits a column's expression; nothing is shown here.</summary>
    public class ColumnExpressionAction
    {
        public ColumnExpressionAction(XWGrid grid)
            : this(grid, null)
        {
        }

        public ColumnExpressionAction(XWGrid grid, Column column)
        {
            this.Grid = grid;
            this.Column = column;
        }

        public XWGrid Grid { get; private set; }
        public Column Column { get; private set; }

        public void ExecuteModal()
        {
        }
    }

    public class GridLocateAction
    {
        public GridLocateAction(XWGrid grid)
        {
            this.Grid = grid;
        }

        public XWGrid Grid { get; private set; }

        public void ExecuteModal()
        {
        }
    }

    public class Location
    {
        private readonly XWGrid grid;

        public Location(XWGrid grid)
        {
            this.grid = grid;
        }

        public bool IsLocationVisible()
        {
            return this.grid.RowCount > 0;
        }
    }

    public class FilterMenu
    {
        private readonly XWGrid grid;

        public FilterMenu(XWGrid grid)
        {
            this.grid = grid;
        }

        public bool IsFilterVisible()
        {
            return this.grid.SelectedColumn != null && this.grid.SelectedColumn.AllowFilter;
        }

        public void Filter()
        {
        }
    }

    public class Reset
    {
        private readonly XWGrid grid;

        public Reset(XWGrid grid)
        {
            this.grid = grid;
        }

        public bool IsResetVisible()
        {
            return this.grid.ConfigID != 0;
        }

        public void ResetGrid()
        {
            foreach (Column column in this.grid.Columns)
            {
                column.IsVisible = true;
            }
        }
    }
}
