/*
 * Serves as the single access point to the database. A static property builds a new helper from
 * the globally configured creator and sets its command timeout. Every static method here takes one
 * such helper, delegates a single procedure or SQL call to it, and disposes it before returning,
 * so callers never share a helper between calls. The global creator must be set before the first
 * call. ExecuteSQLFile splits a script into batches and runs each batch with its own helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Carpa.Base;
using LanmeLor;
using Carpa.Utility;
using Galbenia.Web;
using Galbenia.Web.SqlGeneration;
using System.Data.Common;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GraspDbHelper
    {
        /// <summary>
        /// Applied to the command of every helper handed out by the DbHelper property.
        /// </summary>
        private const int dbHelperCommandTimeOut = 800000;

        /// <summary>
        /// Returns a new helper on each get, so each caller owns that instance and must dispose it,
        /// as the using blocks in this class do.
        /// </summary>
        public static DbHelper DbHelper
        {
            get
            {
                var creator = Settings.DbHelperCreator;
                // Fails fast with InvalidOperationException when no creator is configured, and
                // again below if the creator yields null, so a null helper never reaches callers.
                if (creator == null)
                {
                    throw new InvalidOperationException("请先设置全局属性 Settings.DbHelperCreator");
                }
                var dbHelper = creator.CreateDbHelper();
                if (dbHelper == null)
                {
                    throw new InvalidOperationException("IDbHelperCreator.CreateDbHelper 不能返回 null");
                }
                dbHelper.Command.CommandTimeout = dbHelperCommandTimeOut;
                return dbHelper;
            }
        }

        /// <summary>
        /// 执行存储过程
        /// </summary>
        public static DataTable ExecuteProcedure(string procName, IHashObject queryParams)
        {
            // Inside this class DbHelper resolves to the static property, so a fresh helper is
            // built for this call alone.
            using (DbHelper dbHelper = DbHelper)
            {
                DataTable resultData = dbHelper.ExecuteProcedure(procName, queryParams);
                return resultData;
            }
        }

        /// <summary>
        /// 执行存储过程,并获取返回值
        /// </summary>
        public static int ExecuteProcedureAndReturnValue(string procName, IHashObject queryParams)
        {
            // Initialized only to satisfy definite assignment; the out argument below overwrites
            // it.
            int returnValue = 0;
            using (DbHelper dbHelper = DbHelper)
            {
                DataTable resultData = dbHelper.ExecuteProcedureAndReturnValue(procName, out returnValue, queryParams);
                return returnValue;
            }
        }

        /// <summary>
        /// 执行存储过程,并获得输出参数
        /// </summary>
        public static IHashObject ExecuteProcedureAndOutputParameter(string procName, IHashObject queryParams)
        {
            IHashObject obj = null;
            // Calls the three-argument overload and returns only the output parameters it fills,
            // not the table it returns.
            GraspDbHelper.ExecuteProcedureAndOutputParameter(procName, queryParams, out obj);
            return obj;
        }

        /// <summary>
        /// 执行存储过程,并获得输出参数
        /// </summary>
        public static DataTable ExecuteProcedureAndOutputParameter(string procName, IHashObject queryParams, out IHashObject obj)
        {
            using (DbHelper dbHelper = DbHelper)
            {
                DataTable resultData = dbHelper.ExecuteProcedureAndOutputParameter(procName, out  obj, queryParams);
                return resultData;
            }
        }

        /// <summary>
        /// 执行存储过程，返回有且只有一个RETURN 语句的返回值
        /// 主要用于返回 单一整数值的存储过程 ,也用于filemanage.aspx的save方法中
        /// 注:如 return -1
        /// </summary>
        public static int ExecuteReturnValueProcedure(string procName, IHashObject queryParams)
        {
            using (DbHelper dbHelper = DbHelper)
            {
                int resultData = dbHelper.ExecuteReturnValueProcedure(procName, queryParams);

                return resultData;
            }
        }

        /// <summary>
        /// 执行存储过程 返回一个表
        /// </summary>
        public static IHashObjectList ProcedureSelect(string procName, IHashObject queryParams)
        {
            using (DbHelper dbHelper = DbHelper)
            {
                return dbHelper.ProcedureSelect(procName, queryParams);
            }
        }


        /// <summary>
        /// 执存储过程 返回一个输出参数（如果返回多个输出参数 可 返回IHashObject）,调用RowOP.Insert
        /// </summary>
        public static IHashObject ExecuteOutputParameterProcedure(string procName, IHashObject queryParams)
        {
            using (DbHelper dbHelper = DbHelper)
            {
                return dbHelper.ExecuteOutputParameterProcedure(procName, queryParams);
            }
        }

        /// <summary>
        /// 执存储过程 返回一个输出参数 和一个 return 值
        /// </summary>
        public static int ExecuteOutputParameterProcedureAndReturnValue(string procName, IHashObject queryParams, out IHashObject obj)
        {
            using (DbHelper dbHelper = DbHelper)
            {
                return dbHelper.ExecuteOutputParameterProcedureAndReturnValue(procName, out obj, queryParams);
            }
        }


        /// <summary>
        /// 不带参数的执行一条sql 返回table
        /// </summary>
        public static DataTable ExecuteSQL(string sql)
        {
            using (DbHelper dbHelper = DbHelper)
            {
                return dbHelper.ExecuteSQL(sql);
            }
        }

        /// <summary>
        ///     不带参数的执行一条sql
        /// </summary>
        public static int ExecuteNonQuerySQL(string sql)
        {
            using (DbHelper dbHelper = DbHelper)
            {
                return dbHelper.ExecuteNonQuerySQL(sql);
            }
        }



        public static DataRow ExecuteFirstRowSQL(string sql)
        {
            using (DbHelper dbHelper = DbHelper)
            {
                return dbHelper.ExecuteFirstRowSQL(sql);
            }
        }

        public static int ExecuteIntSQL(string sql)
        {
            using (DbHelper dbHelper = DbHelper)
            {
                return dbHelper.ExecuteIntSQL(sql);
            }
        }

        public static IHashObjectList Select(string sql)
        {
            using (DbHelper dbHelper = DbHelper)
            {
                return dbHelper.Select(sql);
            }
        }

        public static IHashObject SelectFirstRow(string sql)
        {
            using (DbHelper dbHelper = DbHelper)
            {
                return dbHelper.SelectFirstRow(sql);
            }
        }

        public static IHashObject SelectSingleRow(string sql) { using (DbHelper dbHelper = DbHelper) { return dbHelper.SelectSingleRow(sql); } }

        /// <summary>
        /// Runs a SQL script file batch by batch. Lines are accumulated until one whose trimmed,
        /// upper-cased text is exactly GO, and that line itself is never sent. For example, the
        /// lines "select 1", "go", "select 2" produce two separate calls: "select 1", then "select
        /// 2".
        /// </summary>
        public static void ExecuteSQLFile(string sqlFileName)
        {
            try
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(sqlFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // Encoding.Default decodes the file with the system's default code page, so a
                    // script saved in another encoding may be read differently.
                    System.IO.StreamReader sr = new System.IO.StreamReader(fs, System.Text.Encoding.Default);
                    System.Text.StringBuilder sqlSb = new System.Text.StringBuilder();
                    string line = "";

                    while ((line = sr.ReadLine()) != null)
                    {
                        // A line such as "GO 5" or "go -- end" does not match and is kept inside
                        // the current batch.
                        if (line.Trim().ToUpper() != "GO")
                        {
                            sqlSb.AppendLine(line);
                        }
                        else
                        {
                            // Each batch uses a new helper, so batches run independently: if a
                            // later one throws, earlier batches have already executed.
                            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
                            {
                                dbHelper.ExecuteNonQuerySQL(sqlSb.ToString());
                            }
                            // Clears the buffer so the next batch starts empty; two consecutive GO
                            // lines therefore send an empty string as a batch.
                            sqlSb.Remove(0, sqlSb.Length);
                        }

                    }
                    // Runs any trailing statements when the file does not end with GO; a
                    // whitespace-only remainder is skipped.
                    if (sqlSb.ToString().Trim().Length > 0)
                    {
                        using (DbHelper dbHelper = GraspDbHelper.DbHelper)
                        {
                            dbHelper.ExecuteNonQuerySQL(sqlSb.ToString());
                        }
                    }
                    fs.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
