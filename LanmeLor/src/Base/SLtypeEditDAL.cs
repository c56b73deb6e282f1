/*
 * Runs one database procedure for each edit action on a record type: insert returns the
 * procedure's hash result, while update and row order return an int. Each method opens its own
 * DbHelper, passes the caller's hash object unchanged, and reads "returnValue" before the helper
 * is disposed.
 */
using Galbenia.Web.Script;

namespace LanmeLor.Base
{
    public class SLtypeEditDAL
    {
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject BasicInsertSL(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                BasicInsertSLProc proc = new BasicInsertSLProc();
                proc.Run(dh, obj);
                // The procedure object is created per call, so insert results never mix between
                // calls.
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int BasicUpdateSL(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                BasicUpdateSLProc proc = new BasicUpdateSLProc();
                proc.Run(dh, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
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
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}
