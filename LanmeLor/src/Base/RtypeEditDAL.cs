/*
 * Wraps four stored-procedure classes for R-type editing. Each method opens a DbHelper from
 * GraspDbHelper.DbHelper and runs one Proc with the caller's hash object. It then reads the entry
 * stored under "returnValue" and disposes the helper when the using block ends, so the calls share
 * no connection or state.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Base
{
    public class RtypeEditDAL
    {
        public int CanBeClass(IHashObject obj )
        {
           using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                CanBeClassedProc proc = new CanBeClassedProc();
                // ReturnValues is only filled once Run has executed the procedure, so the read on
                // the next line depends on this call coming first.
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            } 
        }

        public int UpDateRowIndex(IHashObject obj )
        {
           using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            } 
        }

        public IHashObject BasicInsertR(IHashObject obj)
        {
           using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicInsertRProc proc = new BasicInsertRProc();
                proc.Run(dbHelper,obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            } 
        }

        public int BasicUpdateR(IHashObject obj)
        {
           using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicUpdateRProc proc = new BasicUpdateRProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            } 
        }

    }
}
