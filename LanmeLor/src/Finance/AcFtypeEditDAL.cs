/*
 * Exposes five database operations. Each one builds a new helper from GraspDbHelper, runs one
 * stored-procedure wrapper class with the caller's hash object as its parameters, and returns the
 * wrapper's "returnValue" entry. No state is shared between calls, and every method opens and
 * disposes its own helper.
 */
using Carpa.Base;
using LanmeLor;
using Galbenia.Web.Script;
using LanmeLor;

namespace LanmeLor.Finance
{
    public class AcFtypeEditDAL
    {
        public int CanBeClass(IHashObject obj)
        {
            using (DbHelper dbHelper =GraspDbHelper.DbHelper)
            {
                CanBeClassedProc proc = new CanBeClassedProc();
                proc.Run(dbHelper, obj);
                // The value is read inside the using block, before the helper is disposed on
                // leaving it.
                return proc.ReturnValues.GetValue<int>("returnValue");                
            }
        }

        public int UpDateRowIndex(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public IHashObject BasicInsertF(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicInsertFProc proc = new BasicInsertFProc();
                proc.Run(dbHelper, obj);
                // Unlike the other four methods, this one reads the result as a hash object rather
                // than an int.
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");                
            }
        }

        public int BasicUpdateF(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicUpdateFProc proc = new BasicUpdateFProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int AssistIsUsed(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                Ac_AssistIsUsedProc proc = new Ac_AssistIsUsedProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

    }
  
}
