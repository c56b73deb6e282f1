using System;
using System.Text.RegularExpressions;

namespace Galbenia.Data.SqlExpressions
{
    public static class SqlHelper
    {
        /// <summary>
        /// Returns a field name unchanged when it is a plain (optionally table-qualified)
        /// identifier; anything else is refused so it cannot be concatenated into SQL.
        /// </summary>
        public static string FilterField(string field)
        {
            if (!Regex.IsMatch(field, @"^\s*[A-Za-z_\u0080-\uFFFF][\w\u0080-\uFFFF]*(\.[A-Za-z_\u0080-\uFFFF][\w\u0080-\uFFFF]*)?\s*$"))
            {
                throw new ArgumentException("非法字段名 " + field);
            }
            return field.Trim();
        }
    }
}
