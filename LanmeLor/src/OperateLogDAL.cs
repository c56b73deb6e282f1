/*
 * Manages the operation log table BR_ACTIONLOG: reading it through a procedure wrapper, emptying
 * it, and deleting chosen rows. Rows to delete are given as a condition string that is parsed into
 * bound parameters. A second class runs the account cash and bank analysis wrapper. Every method
 * opens and disposes its own database helper.
 */
using System;
using System.Collections.Generic;
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class OperateLogDAL
    {
        /// <summary>
        /// 从后台读取操作日志
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetOperateLog(IHashObject queryParam)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                OperateLogProc proc = new OperateLogProc();
                proc.Run(db, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
        
        /// <summary>
        /// 清空日志
        /// </summary>
        public void ClearOperateLog()
        {
            // TRUNCATE removes every row with no filter.
            String strsql = "TRUNCATE table BR_ACTIONLOG";

            using (var db = GraspDbHelper.DbHelper) 
            {
                db.ExecuteNonQuerySQL(strsql);
            }
        }


        /// <summary>
        /// 删除操作日志
        /// </summary>
        public void DeleteLog(String deleteCond)
        {
            // Accepts text such as "('7', 'x''y', '')". Outer parentheses are stripped, then each
            // comma-separated item is trimmed, unquoted, and has its doubled quotes collapsed.
            // That example yields the ids 7 and x'y, and the empty item is skipped.
            String cond = (deleteCond ?? string.Empty).Trim();
            if (cond.StartsWith("(") && cond.EndsWith(")"))
            {
                cond = cond.Substring(1, cond.Length - 2);
            }

            using (var db = GraspDbHelper.DbHelper)
            {
                List<string> names = new List<string>();
                foreach (string part in cond.Split(','))
                {
                    string id = part.Trim();
                    if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
                    {
                        id = id.Substring(1, id.Length - 2).Replace("''", "'");
                    }
                    if (id.Length == 0)
                    {
                        continue;
                    }
                    // Parameters are named @id0, @id1 and so on in order, so each id is bound as a
                    // value rather than written into the SQL.
                    string name = "@id" + names.Count;
                    db.AddParameter(name, id);
                    names.Add(name);
                }
                // When no usable id remains, no DELETE is run.
                if (names.Count == 0)
                {
                    return;
                }

                String strsql = "DELETE FROM BR_ACTIONLOG WHERE ID in (" + string.Join(",", names) + ")";
                db.ExecuteNonQuerySQL(strsql);
            }
        }
    }

    /// <summary>
    /// Holds one read method that runs AccountCashBankProc and returns its table.
    /// </summary>
    public class AccountCashBankDAL
    {
        /// <summary>
        /// 科目收支分析查询
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetAccountCashBank(IHashObject queryParam)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                AccountCashBankProc proc = new AccountCashBankProc();
                proc.Run(db, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}
