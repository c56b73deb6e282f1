using System;
using System.Data;

namespace ZenreRo.Util
{
    static class GConvert
    {
        /// <summary>
        /// The column's value as text; empty for DBNull or a missing column.
        /// </summary>
        public static string GetRowValue(DataRow row, string column)
        {
            if (!row.Table.Columns.Contains(column) || row[column] == DBNull.Value)
                return string.Empty;
            return Convert.ToString(row[column]);
        }
    }
}
