// Stand-in for the Silverlight UI framework Carpa.Windows.Controls (not in the tree): the grid's row filter (a tree
// of conditions joined by and / or, as the screening page builds it) and the column kinds it filters by.
namespace Carpa.Windows.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Carpa.Collections;
    using Carpa.Windows.Controls.Primitives;

    public enum DataFilterType
    {
        Value,
        Range,
        Bool
    }

    public enum DataType
    {
        String,
        Integer,
        Double,
        Currency
    }

    public enum FieldType
    {
        StringField,
        IntField,
        DateField,
        DateTimeField,
        EnumField
    }

    public enum CombinationType
    {
        And,
        AndNot,
        Or,
        OrNot
    }

    /// <summary>
    /// A node of a grid filter, read from its hash form: a group node (IsGroupNode) joins its ChildNodes, a leaf
    /// tests the row's FieldName against FilterText by ConditionType. Each node joins the result of the nodes
    /// before it by its CombinationType.
    /// </summary>
    public class GridFilterTreeNode
    {
        private static readonly GridFilterTreeNode defaultRoot = new GridFilterTreeNode(new HashObject(new object[] { "IsRootNode", true, "IsGroupNode", true }));
        private readonly List<GridFilterTreeNode> childNodes = new List<GridFilterTreeNode>();

        public GridFilterTreeNode(IHashObject data)
        {
            this.Data = data;
            this.IsRootNode = data.GetValue<bool>("IsRootNode", false);
            this.IsGroupNode = data.GetValue<bool>("IsGroupNode", false);
            this.CombinationType = data.GetValue<CombinationType>("CombinationType", CombinationType.And);
            this.ConditionType = data.GetValue<ConditionType>("ConditionType", ConditionType.None);
            this.FilterText = data.GetValue<string>("FilterText", string.Empty);
            this.FieldName = data.GetValue<string>("FieldName", string.Empty);
            this.FieldType = data.GetValue<FieldType>("FieldType", FieldType.StringField);
            this.IsNumberField = data.GetValue<bool>("IsNumberField", false);
            IHashObjectList children = data.GetValue<IHashObjectList>("ChildNodes", null);
            if (children != null)
            {
                foreach (IHashObject child in children)
                {
                    this.childNodes.Add(new GridFilterTreeNode(child));
                }
            }
        }

        /// <summary>The empty root: every row passes.</summary>
        public static GridFilterTreeNode DefaultRootInstance
        {
            get { return defaultRoot; }
        }

        public IHashObject Data { get; private set; }
        public bool IsRootNode { get; private set; }
        public bool IsGroupNode { get; private set; }
        public CombinationType CombinationType { get; private set; }
        public ConditionType ConditionType { get; private set; }
        public string FilterText { get; private set; }
        public string FieldName { get; private set; }
        public FieldType FieldType { get; private set; }
        public bool IsNumberField { get; private set; }

        public IList<GridFilterTreeNode> ChildNodes
        {
            get { return this.childNodes; }
        }

        public bool Match(IHashObject row)
        {
            if (!this.IsGroupNode)
            {
                return this.MatchCondition(row);
            }
            bool? result = null;
            foreach (GridFilterTreeNode child in this.childNodes)
            {
                bool value = child.Match(row);
                bool negate = child.CombinationType == CombinationType.AndNot || child.CombinationType == CombinationType.OrNot;
                if (result == null)
                {
                    result = negate ? !value : value;
                }
                else if (child.CombinationType == CombinationType.Or || child.CombinationType == CombinationType.OrNot)
                {
                    result = result.Value || (negate ? !value : value);
                }
                else
                {
                    result = result.Value && (negate ? !value : value);
                }
            }
            return result ?? true;
        }

        private bool MatchCondition(IHashObject row)
        {
            string text = row == null ? null : Convert.ToString(row[this.FieldName], CultureInfo.InvariantCulture);
            switch (this.ConditionType)
            {
                case ConditionType.None:
                    return true;
                case ConditionType.IsEmpty:
                    return string.IsNullOrEmpty(text);
                case ConditionType.Contains:
                    return text != null && text.IndexOf(this.FilterText, StringComparison.OrdinalIgnoreCase) >= 0;
            }
            int compare = this.Compare(text ?? string.Empty, this.FilterText);
            switch (this.ConditionType)
            {
                case ConditionType.Equal:
                    return compare == 0;
                case ConditionType.GreaterEqual:
                    return compare >= 0;
                default:
                    return compare <= 0;
            }
        }

        private int Compare(string value, string filter)
        {
            decimal number, filterNumber;
            DateTime date, filterDate;
            if ((this.IsNumberField || this.FieldType == FieldType.IntField)
                && decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number)
                && decimal.TryParse(filter, NumberStyles.Number, CultureInfo.InvariantCulture, out filterNumber))
            {
                return number.CompareTo(filterNumber);
            }
            if ((this.FieldType == FieldType.DateField || this.FieldType == FieldType.DateTimeField)
                && DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                && DateTime.TryParse(filter, CultureInfo.InvariantCulture, DateTimeStyles.None, out filterDate))
            {
                return this.FieldType == FieldType.DateField ? date.Date.CompareTo(filterDate.Date) : date.CompareTo(filterDate);
            }
            return string.Compare(value, filter, StringComparison.Ordinal);
        }
    }

    public static class ReportUtils
    {
        /// <summary>True for a number column that shows amounts in Chinese capital numerals.</summary>
        public static bool NumberColumnIsUpperCase(Column column)
        {
            NumberColumn number = column as NumberColumn;
            return number != null && number.IsUpperCase;
        }
    }
}
