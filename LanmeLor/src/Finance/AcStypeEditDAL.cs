/*
 * Forwards edit requests to four procedure classes, each run on its own DbHelper that is disposed
 * when the call returns. Three methods read an int stored under "returnValue". BasicInsertS reads
 * an IHashObject from the same key instead.
 */
using Galbenia.Web.Script;

namespace LanmeLor.Finance
{
    public class AcStypeEditDAL
    {
        public int CanBeClass(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                CanBeClassedProc dao = new CanBeClassedProc();
                dao.Run(dbHelper, obj);
                // The int is whatever CanBeClassedProc stores under "returnValue"; this method
                // does not interpret it.
                return dao.ReturnValues.GetValue<int>("returnValue");
            }
        }
        public int UpDateRowIndex(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                UpDateRowIndexProc dao = new UpDateRowIndexProc();
                dao.Run(dbHelper, obj);
                return dao.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public IHashObject BasicInsertS(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Unlike its siblings, the result is a hash object rather than a single number, so
                // callers read fields from it.
                BasicInsertSProc dao = new BasicInsertSProc();
                dao.Run(dbHelper, obj);
                return dao.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public int BasicUpdateS(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicUpdateSProc dao = new BasicUpdateSProc();
                dao.Run(dbHelper, obj);
                return dao.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}
