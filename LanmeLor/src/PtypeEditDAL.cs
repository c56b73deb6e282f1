/*
 * Wraps stored-procedure classes for Ptype editing. Most methods open a DbHelper from
 * GraspDbHelper.DbHelper, run one Proc with the caller's hash object, read the "returnValue" entry
 * as a DataTable, int or IHashObject, and dispose the helper. One BasicInsertP overload instead
 * runs on a helper the caller supplies, so the insert can share that helper with the caller's
 * other work. UpDateRowIndex and CanBeClass run the same Proc classes as the matching RtypeEditDAL
 * methods.
 */
using Galbenia.Web.Script;
using System.Data;
namespace LanmeLor
{
     [NeedLogin]
    public class PtypeEditDAL
    {
        public DataTable CheckBaseTypeid(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                CheckBaseTypeidProc proc = new CheckBaseTypeidProc();
                proc.Run(dbHelper, obj);
                // Unlike the other methods in this class, this one reads the result as a
                // DataTable.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            } 
        }

        /// <returns>返回值</returns>
        public IHashObject BasicInsertP(DbHelper dbHelper, IHashObject queryParam
        )
        {
            // There is no using block here. The caller owns dbHelper, which stays open after this
            // call, so the caller must dispose it.
            BasicInsertPProc proc = new BasicInsertPProc();
            proc.Run(dbHelper,queryParam);
            return proc.ReturnValues.GetValue<IHashObject>("returnValue");
        }

        /// <returns>返回值</returns>
        public IHashObject BasicInsertP(IHashObject obj
        )
        {
            // Does the same insert as the overload above, but on a helper opened and disposed
            // within this call.
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicInsertPProc proc = new BasicInsertPProc();
                proc.Run(dbHelper,obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public int BasicUpdateP(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicUpdatePProc proc = new BasicUpdatePProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int GetPriceEnabled(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetPriceEnabledProc proc = new GetPriceEnabledProc();
                proc.Run(dbHelper, obj);
                // The procedure's result is a hash object, and the int returned is taken from its
                // "@isenabled" entry.
                return proc.ReturnValues.GetValue<IHashObject>("returnValue").GetValue<int>("@isenabled");
            }
        }


        public int CanChangePCh(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                CanChangePChProc proc = new CanChangePChProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int BasicPickUpOp(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicPickUpOpProc proc = new BasicPickUpOpProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int CommissionUpOp(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                CommissionUpOpProc proc = new CommissionUpOpProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int InsertKWDetail(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                InsertKWDetailProc proc = new InsertKWDetailProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }


        public int BasicUnitOp(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicUnitOpProc proc = new BasicUnitOpProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int BasicUnitOpXw(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicUnitOpXwProc proc = new BasicUnitOpXwProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public IHashObject BasicUnitOpCheck(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicUnitOpCheckProc proc = new BasicUnitOpCheckProc();
                proc.Run(dbHelper, obj);
                // Returns the whole result hash object, leaving the caller to read its individual
                // entries.
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public IHashObject IsBarCodeRepeat(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                IsBarCodeRepeatProc proc = new IsBarCodeRepeatProc();
                proc.Run(dbHelper, obj);
                // The repeat check comes back as a hash object rather than a bool, so the caller
                // has to inspect its entries to get the answer.
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public int UpDateRowIndex(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs the same UpDateRowIndexProc as RtypeEditDAL.UpDateRowIndex, so any change
                // to that Proc's inputs affects both callers.
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int CanBeClass(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs the same CanBeClassedProc as RtypeEditDAL.CanBeClass and returns its int
                // result in the same way.
                CanBeClassedProc proc = new CanBeClassedProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

    }
}
