/*
 * Stores, reads and deletes an image blob in a table named by the caller, keyed by a column also
 * named by the caller and matched against the input's typeid value. Each method passes the table
 * and key column names through CheckName, formats them into the SQL text, binds typeid as a
 * parameter and runs the statement on a fresh helper that is disposed when the call ends. Save and
 * read use the same rule for the image column: Glyph when the key column is cardid, otherwise
 * graph.
 */
using System.Data;
using System.Text.RegularExpressions;
using Galbenia.Web.Script;
using System;



namespace LanmeLor.Base
{
    public class UpLoadImageDAL
    {

        #region 保存图片

        /// <summary>
        /// 保存图片
        /// </summary>
        /// <returns></returns>
        public int SaveFileToDB(IHashObject obj)
        {
            // Table and column names cannot be bound as SQL parameters, so they go into the
            // statement text only after CheckName has accepted them.
            string tableName = CheckName(obj.GetValue<string>("tableName"));
            string baseTypeID = CheckName(obj.GetValue<string>("baseTypeID"));
            string typeid = obj.GetValue<string>("typeid");
            // Example: tableName "T" with baseTypeID "cardid" gives "insert into T(cardid,Glyph)
            // values (@typeid,@file)". Any other key column, such as "typeid", writes to graph.
            string imageField = baseTypeID == "cardid" ? "Glyph" : "graph";
            string insertsql = string.Format("insert into {0}({1},{2}) values (@typeid,@file)", tableName, baseTypeID,
                                             imageField);
            string updatesql = string.Format("update {0} set {1} = @file where {2} = @typeid", tableName, imageField,
                                             baseTypeID);
            string testsql = string.Format("select 1 as cnt from {0} where {1} = @typeid", tableName, baseTypeID);

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@typeid", typeid);

                // The existence probe chooses the statement. A null row means no row has this key
                // yet, so the insert path creates one; otherwise the update path overwrites only
                // the image column of the matching rows.
                DataRow dr = dbHelper.ExecuteFirstRowSQL(testsql);

                if (dr == null)
                {
                    dbHelper.AddParameter("@file", obj.GetValue<byte[]>("file"));
                    dbHelper.AddParameter("@typeid", typeid);
                    return dbHelper.ExecuteNonQuerySQL(insertsql);
                }
                else
                {
                    dbHelper.AddParameter("@file", obj.GetValue<byte[]>("file"));
                    dbHelper.AddParameter("@typeid", typeid);
                    return dbHelper.ExecuteNonQuerySQL(updatesql);
                }
            }
        }

        #endregion

        #region 获取图片

        /// <summary>
        /// 获取图片
        /// </summary>
        /// <returns></returns>
        public DataRow GetGraph(IHashObject obj)
        {
            string tableName = CheckName(obj.GetValue<string>("tableName"));
            string baseTypeID = CheckName(obj.GetValue<string>("baseTypeID"));
            string typeid = obj.GetValue<string>("typeid");
            string imageField = baseTypeID == "cardid" ? "Glyph" : "graph";
            string sql = string.Format("select {0} from {1} where {2} = @typeid", imageField, tableName, baseTypeID);

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@typeid", typeid);
                // Returns the first matching row, holding just the image column. SaveFileToDB
                // treats a null result from this call as "no row".
                return dbHelper.ExecuteFirstRowSQL(sql);
            }
        }

        #endregion

        public void DeleteImage(IHashObject obj)
        {
            string tableName = CheckName(obj.GetValue<string>("tableName"));
            string baseTypeID = CheckName(obj.GetValue<string>("baseTypeID"));
            string typeid = obj.GetValue<string>("typeid");
            // Removes whole rows whose key column equals typeid, not just the image column.
            string sql = string.Format("delete {0} where {1} = @typeid", tableName, baseTypeID);

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@typeid", typeid);
                dbHelper.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// 校验表名或列名只含合法字符
        /// </summary>
        private static string CheckName(string name)
        {
            // Accepts letters, digits and underscores, with no leading digit, plus at most one
            // dot-qualified part. "dbo.T" passes, while "a.b.c", "1T", "T;x" and null throw
            // ArgumentException.
            if (name == null || !Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$"))
            {
                throw new ArgumentException("Invalid object name: " + name);
            }
            return name;
        }
    }
}
