/*
 * Abstract pager source that holds a connection string and turns the inherited Orders and Filter
 * into query text. CreateDbHelper opens a selecting helper for subclasses. The GetOrderClause
 * overloads produce an SQL order-by clause, the GetDataViewSort overloads a DataView Sort string,
 * and GetDataViewFilter a DataView RowFilter, with all ordering routed through one static builder.
 */
using System;
using System.Data;
using Galbenia.Data.SqlExpressions;

namespace Galbenia.Web.Script
{
    /// <summary>
    ///DataView方式带排序的数据源实现示例
    /// </summary>
    [Serializable]
    public abstract class CustomDbPagerDataSource : PagerDataSource
    {
        public IHashObject hhpageinfo;
        private string connectionString = null;
        /// <summary>
        /// Passed to every DbHelper that CreateDbHelper builds; true unless changed.
        /// </summary>
        private bool fieldNameIgnoreCase = true;
        
        /// <summary>
        /// 针对不特定数据库的DataSource，使用默认的DbHelper
        /// </summary>
        /// <param name="connectionString">数据库链接</param>
        protected CustomDbPagerDataSource(string connectionString)
        {
            this.connectionString = connectionString;
        }
        
        /// <summary>
        /// Database unspecified
        /// 构造一个新的DbHelper类
        /// </summary>
        /// <returns>一个新的DbHelper类</returns>
        protected DbHelper CreateDbHelper()
        {
            // Builds a new helper on each call, and callers own it: SpPagerDataSourceBase disposes
            // each one with using.
            return new DbHelper(ConnectionString,FieldNameIgnoreCase){IsSelecting = true};
        }

        /// <summary>
        /// Returns empty for null or no orders. Otherwise it joins fields with commas, adding "
        /// desc" for descending ones, and prefixes " order by " only for SQL.
        /// </summary>
        private static string GetOrderClause(bool isSql, DataOrder[] orders, System.Collections.Generic.IDictionary<string, string> orderMap)
        {
            if (orders == null || orders.Length == 0)
            {
                return string.Empty;
            }
            string sort = isSql ? " order by " : string.Empty;

            bool first = true;
            foreach (DataOrder order in orders)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sort += ",";
                }
                string dataField = order.DataField;
                // The map renames public sort fields to real column names; unmapped fields pass
                // through before SqlHelper filtering.
                if (orderMap != null && orderMap.ContainsKey(dataField))
                {
                    dataField = orderMap[dataField];
                }
                sort += SqlHelper.FilterField(dataField);
                if (!order.Ascending)
                {
                    sort += " desc";
                }
            }

            return sort;
        }

        protected string GetOrderClause()
        {
            return GetOrderClause(null);
        }

        protected string GetOrderClause(string defaultOrder)
        {
            return GetOrderClause(defaultOrder, null);
        }

        protected string GetOrderClause(string defaultOrder, System.Collections.Generic.IDictionary<string, string> orderMap)
        {
            string orderClause = GetOrderClause(true, Orders, orderMap);

            // The default order is returned as given, so it must include its own " order by " to
            // match the generated form.
            return !string.IsNullOrEmpty(orderClause) ? orderClause : (defaultOrder ?? string.Empty);
        }

        protected string GetDataViewSort()
        {
            return GetDataViewSort(null);
        }

        protected string GetDataViewSort(string defaultSort)
        {
            return GetDataViewSort(defaultSort, null);
        }

        protected string GetDataViewSort(string defaultSort, System.Collections.Generic.IDictionary<string, string> sortMap)
        {
            string orderClause = GetOrderClause(false, Orders, sortMap);

            // Unlike the SQL variant, a null defaultSort comes back as null and not as an empty
            // string.
            return string.IsNullOrEmpty(orderClause) ? defaultSort : orderClause;
        }

        /// <summary>
        /// Wraps each valid item in parentheses and joins them with AND, skipping invalid items. It
        /// returns null when there is no filter or no valid item; with Append, existing "A &gt; 1"
        /// and items X and Y give "A &gt; 1 AND (X) AND (Y)".
        /// </summary>
        protected string GetDataViewFilter(DataTable table)
        {
            string rowFilter = null;
            bool filterStrAppend = false;
            if (Filter != null)
            {
                filterStrAppend = Filter.Append;
                foreach (DataFilterItem item in Filter.Items)
                {
                    if (!item.IsValid)
                    {
                        continue;
                    }
                    string sqlExpr = PrepareRowFilter(table, item);

                    if (rowFilter != null)
                    {
                        rowFilter += " AND ";
                    }
                    rowFilter += "(" + sqlExpr + ")";
                }
            }

            // Append is dropped when there is nothing new or nothing existing, so the result never
            // starts or ends with a dangling AND.
            if (rowFilter == null || string.IsNullOrEmpty(table.DefaultView.RowFilter))
            {
                filterStrAppend = false;
            }

            string retStr = filterStrAppend ? table.DefaultView.RowFilter + " AND " + rowFilter : rowFilter;
            return retStr;
        }

        /// <summary>
        /// Removes empty-string alternatives from the item's expression for fields that are not
        /// string columns of the table.
        /// </summary>
        private static string PrepareRowFilter(DataTable table, DataFilterItem item)
        {
            string sqlExpr = item.SqlExpr;
            sqlExpr = PrepareRowFilter(table, sqlExpr, item.NullFieldList, "Or {0} = ''");
            sqlExpr = PrepareRowFilter(table, sqlExpr, item.NotNullFieldList, "Or {0} <> ''");
            return sqlExpr;
        }

        private static string PrepareRowFilter(DataTable table, string sqlExpr, System.Collections.IList fieldList, string exceptFilterStr) 
        {
            if (fieldList != null)
            {
                foreach (string fieldName in fieldList)
                {
                    if (table.Columns.Contains(fieldName) && table.Columns[fieldName].DataType == typeof(string))  //如果数据集中包含此列且是字符串类型，则sqlExpr不做处理
                    {
                        continue;
                    }
                    
                    // Exact, case-sensitive text removal: for an int column Age, "Age IS NULL Or
                    // Age = ''" becomes "Age IS NULL ".
                    sqlExpr = sqlExpr.Replace(string.Format(exceptFilterStr, fieldName), "");
                }
            }

            return sqlExpr;
        }
        /// <summary>
        /// 数据库链接
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return this.connectionString;
            }
        }

        public bool FieldNameIgnoreCase
        {
            get
            {
                return this.fieldNameIgnoreCase;
            }
            set
            {
                this.fieldNameIgnoreCase = value;
            }
        }
    }
}
