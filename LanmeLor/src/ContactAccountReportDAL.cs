/*
 * Supports the contact account report. One method reads its data through a procedure wrapper on
 * its own helper. The other saves a batch of edits through a helper supplied by the caller.
 */
using System;
using System.Collections;
using System.Data;
using Galbenia.Web.Script;
using System.Collections.Generic;

namespace LanmeLor
{
    [Serializable]
    public class ContactAccountReportDAL
    {
        /// <summary>
        /// Runs cw_zz_ModifyInvoiceTotal once for each hash in the list, all inside one
        /// transaction. If any call fails, the whole batch is rolled back and a MessageException
        /// replaces the original error. The caller owns db and disposes it.
        /// </summary>
        public void SaveChange(DbHelper db, IList parameterList)
        {
            try
            {
                db.BeginTransaction();
                foreach (IHashObject item in parameterList)
                {
                    db.ExecuteNonQueryProcedure("cw_zz_ModifyInvoiceTotal", item);
                }
                db.CommitTransaction();
            }
            catch
            {
                db.RollbackTransaction();
                throw new MessageException("数据保存错误!");
            }
        }

        /// <summary>
        /// 获取往来账表数据
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable GetContactAccountDataSource(IHashObject queryParam)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                ContactAccountDataSourceProc proc = new ContactAccountDataSourceProc();
                proc.Run(db, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}
