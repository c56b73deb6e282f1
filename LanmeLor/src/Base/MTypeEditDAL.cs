/*
 * Wraps four stored-procedure calls. Each method opens its own DbHelper from GraspDbHelper and
 * runs a proc object with the caller's hash object as its parameters. It then reads the proc's
 * "returnValue" entry before the using block disposes the helper. CanBeClass, UpDateRowIndex and
 * BasicUpdateM return that entry as an int, and BasicInsertM returns it as a hash object. No state
 * is kept between calls, so they may run in any order.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web.Script.Schema;
namespace LanmeLor.Base
{
    public class MtypeEditDAL
    {
        public int CanBeClass(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                CanBeClassedProc proc = new CanBeClassedProc();
                proc.Run(helper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int UpDateRowIndex(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(helper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        public IHashObject BasicInsertM(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                BasicInsertMProc proc = new BasicInsertMProc();
                proc.Run(helper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        public int BasicUpdateM(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                BasicUpdateMProc proc = new BasicUpdateMProc();
                proc.Run(helper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}
