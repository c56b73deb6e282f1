/*
 * Wraps the VIP gift database calls. Each method takes a DbHelper from GraspDbHelper.DbHelper
 * inside a using block, runs one Proc subclass with the caller's hash of parameters, and returns
 * what that proc stored under "returnValue". The helper is disposed when the method leaves the
 * block. The two Get methods return a DataTable and the others return an IHashObject, except
 * CheckVipGiftExist, which runs its own count query as SQL text.
 */
using System;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Other
{
    public class VipGiftDAL
    {
        public DataTable GetVipGiftInfo(IHashObject queryParam)
        {
            using (var dbHelper = GraspDbHelper.DbHelper)
            {
                var getVipGiftInfoProc = new GetVipGiftInfoProc();
                getVipGiftInfoProc.Run(dbHelper, queryParam);
                // The return expression is evaluated before the using block disposes dbHelper, so
                // the result is read before disposal.
                return getVipGiftInfoProc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public IHashObject SaveVipGiftInfo(IHashObject parms)
        {
            using (var dbHelper = GraspDbHelper.DbHelper)
            {
                var saveVipGiftInfoProc = new SaveVipGiftInfoProc();
                saveVipGiftInfoProc.Run(dbHelper, parms);
                // The save, delete, stop and use methods read "returnValue" as an IHashObject,
                // whereas the two Get methods read the same key as a DataTable.
                return saveVipGiftInfoProc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public bool CheckVipGiftExist(string fguid)
        {
            // A null fguid becomes an empty string, and each single quote is doubled so the value
            // stays inside the SQL literal; for example, a'b is written as 'a''b'.
            string Sql = string.Format("Select count(*) FROM VipGiftInfo m where m.fguid='{0}' ", (fguid ?? string.Empty).Replace("'", "''"));
            using (var dbHelper = GraspDbHelper.DbHelper)
            {                
                int cnt = dbHelper.ExecuteIntSQL(Sql);
                // Any count above zero reports true, including when the same fguid appears more
                // than once.
                return cnt > 0;
            }
        }

        public IHashObject DelVipGiftInfo(IHashObject parms)
        {
            using (var dbHelper = GraspDbHelper.DbHelper)
            {
                var delVipGiftInfoProc = new DelVipGiftInfoProc();
                delVipGiftInfoProc.Run(dbHelper, parms);
                return delVipGiftInfoProc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public IHashObject StopVipGiftInfo(IHashObject parms)
        {
            using (var dbHelper = GraspDbHelper.DbHelper)
            {
                var stopVipGiftInfoProc = new StopVipGiftInfoProc();
                stopVipGiftInfoProc.Run(dbHelper, parms);
                return stopVipGiftInfoProc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public IHashObject SaveTmpVipGiftUseDly(IHashObject parms)
        {
            using (var dbHelper = GraspDbHelper.DbHelper)
            {
                var saveTmpVipGiftUseDlyProc = new SaveTmpVipGiftUseDlyProc();
                saveTmpVipGiftUseDlyProc.Run(dbHelper, parms);
                return saveTmpVipGiftUseDlyProc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public IHashObject SaveVipGiftUseDly(IHashObject parms)
        {
            using (var dbHelper = GraspDbHelper.DbHelper)
            {
                var saveVipGiftUseDlyProc = new SaveVipGiftUseDlyProc();
                saveVipGiftUseDlyProc.Run(dbHelper, parms);
                return saveVipGiftUseDlyProc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public IHashObject SaveVipGiftUse(IHashObject parms)
        {
            using (var dbHelper = GraspDbHelper.DbHelper)
            {
                var saveVipGiftUseProc = new SaveVipGiftUseProc();
                saveVipGiftUseProc.Run(dbHelper, parms);
                return saveVipGiftUseProc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public DataTable GetVipGiftLeftQty(IHashObject queryParam)
        {
            using (var dbHelper = GraspDbHelper.DbHelper)
            {
                var getVipGiftLeftQtyProc = new GetVipGiftLeftQtyProc();
                getVipGiftLeftQtyProc.Run(dbHelper, queryParam);
                return getVipGiftLeftQtyProc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}
