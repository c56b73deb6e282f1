/*
 * Runs one database procedure per edit action for a record type: each method opens a DbHelper from
 * GraspDbHelper, passes the caller's hash object to a new procedure object as its parameters, and
 * reads the "returnValue" entry before the helper is disposed. Row order and update come back as
 * an int, while insert comes back as a hash object.
 */
using Galbenia.Web.Script;


namespace LanmeLor.Base
{
    public class FDUtypeEditDAL
    {
        /// <summary>
        /// 更新行序
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpDateRowIndex(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(dh, obj);
                // The result is read inside the using block, so it is taken while the helper is
                // still open; a procedure object is built per call, so no state carries between
                // calls.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject BasicInsertFDU(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                BasicInsertFDUProc proc = new BasicInsertFDUProc();
                proc.Run(dh, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int BasicUpdateFDU(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                BasicUpdateFDUProc proc = new BasicUpdateFDUProc();
                proc.Run(dh, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}
