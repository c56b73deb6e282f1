/*
 * Runs the two stored-procedure wrappers behind the bill balance report, one for the summary and
 * one for the detail rows. Each call opens its own DbHelper and lets the proc object bind the
 * caller's IHashObject and execute. It then reads the DataTable that the proc stored under
 * "returnValue".
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 报表/往来报表/往来单据平衡表
    /// </summary>
   public class AccordBillBalanceDAL
    {
        /// <summary>
        /// 往来单据平衡表
        /// </summary>
        /// <returns></returns>
       public DataTable GetAccordBillBalance(IHashObject queryParam)
       {
           using (DbHelper dbhelper = GraspDbHelper.DbHelper)
           {
               GetAccordBillBalanceProc sqlParam = new GetAccordBillBalanceProc();
               sqlParam.Run(dbhelper, queryParam);
               // The table is taken out of ReturnValues inside the using block, before the helper
               // is disposed.
               return sqlParam.ReturnValues.GetValue<DataTable>("returnValue");
           }
       }

       public DataTable GetDetailAccordBillBalance(IHashObject queryParam)
       {
           using (DbHelper dbhelper = GraspDbHelper.DbHelper)
           {
               GetDetailAccordBillBalanceProc sqlParam = new GetDetailAccordBillBalanceProc();
               sqlParam.Run(dbhelper, queryParam);
               return sqlParam.ReturnValues.GetValue<DataTable>("returnValue");
           }
       }

    }
}
