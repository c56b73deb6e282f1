/*
 * Runs single-row count checks against base-data tables and returns the first row, whose cnt
 * column holds the count. Each method opens its own DbHelper and binds the type ID as @typeid. The
 * generic checks build table and column names from caller strings, so those names pass through
 * QuoteTableName and QuoteIdentifier while the type ID stays a parameter. The atype checks use
 * fixed names instead.
 */
using System.Linq;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 获取基础资料数据的数据访问类
    /// </summary>
    public class GetBasicInformationDAL
    {
        public IHashObject CheckBaseClass(string tableName, string mode, string typeID)
        {
            // For example, tableName "dbo.ptype" with mode "p" gives From [dbo].[ptype] where
            // [psonnum] > 0 and [ptypeid] = @typeid. A cnt above 0 means the matching row has
            // psonnum greater than 0.
            string strSql = string.Format(@"Select count(1) as cnt From {0} where {1} > 0 and {2} = @typeid", QuoteTableName(tableName), QuoteIdentifier(mode + "sonnum"), QuoteIdentifier(mode + "typeid"));
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@typeid", typeID);
                return dbHelper.SelectFirstRow(strSql);
            }
        }

        public IHashObject CheckAtypeClass(string typeID)
        {
            string strSql = @"Select count(1) as cnt From atype where asonnum > 0 and atypeid = @typeid";

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@typeid", typeID);

                return dbHelper.SelectFirstRow(strSql);
            }
        }

        public IHashObject CheckBaseDelete(string tableName, string mode, string typeID)
        {
            string strSql = string.Format(@"Select count(1) as cnt From {0} Where deleted = 1 and {1} = @typeid", QuoteTableName(tableName), QuoteIdentifier(mode + "typeid"));

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@typeid", typeID);

                return dbHelper.SelectFirstRow(strSql);
            }
        }

        public IHashObject CheckAtypeDelete(string typeID)
        {
            string strSql = @"Select count(1) as cnt From atype Where deleted = 1 and atypeid = @typeid";

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@typeid", typeID);

                return dbHelper.SelectFirstRow(strSql);
            }
        }

        public IHashObject CheckBaseIsstop(string tableName, string mode, string typeID)
        {
            string strSql = string.Format(@"Select count(1) as cnt From {0} Where isstop = 1 and {1} = @typeid", QuoteTableName(tableName), QuoteIdentifier(mode + "typeid"));

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@typeid", typeID);

                return dbHelper.SelectFirstRow(strSql);
            }
        }

        public IHashObject CheckPRTypeIdExists(string prDisName)
        {
            // Returns the PRTypeId row rather than a count, and only rows with IsBaseVis = 1 can
            // match.
            string strSql = @"select PRTypeId from xw_P_PriceType where IsBaseVis = 1 and PRDisName = @prDisName";

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@PRDisName", prDisName);

                return dbHelper.SelectFirstRow(strSql);
            }
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket inside it, so "a]b"
        /// becomes "[a]]b]". The inner bracket then stays part of the name instead of ending it.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        private static string QuoteTableName(string tableName)
        {
            // Quotes each dot-separated part on its own, so "dbo.ptype" becomes "[dbo].[ptype]".
            // As a result, a dot inside tableName always splits it into separate identifiers.
            return string.Join(".", tableName.Split('.').Select(part => QuoteIdentifier(part)));
        }
    }
}
