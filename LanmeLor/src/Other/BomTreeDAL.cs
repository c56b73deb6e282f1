/*
 * Runs two stored-procedure wrappers, one per method. Each method opens its own DbHelper from
 * GraspDbHelper, disposes it when the call returns, and hands back the integer found under
 * returnValue.
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;
using System.Data;

namespace LanmeLor.Other
{
    public class BomTreeDAL
    {
        public int SaveBomTree(IHashObject parms)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // The caller's parms go to the wrapper unchanged. This class adds no checks of its
                // own.
                SaveBomTreeProc cnt = new SaveBomTreeProc();
                cnt.Run(db, parms);
                return cnt.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int OrderBomBillType(IHashObject parms)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                OrderBomBillTypeProc cnt = new OrderBomBillTypeProc();
                cnt.Run(db, parms);
                return cnt.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}
