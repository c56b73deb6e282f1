/*
 * Three thin wrappers for FDC records: renumbering, insert and update. Each opens a helper, runs
 * one procedure class with the caller's hash, and reads "returnValue" as an int for renumbering
 * and update, or as an IHashObject for insert.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;

namespace LanmeLor.Base
{
    public class FDCtypeEditDAL
    {
        /// <summary>
        /// 更新记录序号
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpDateRowIndex(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // UpDateRowIndexProc is the same class the XJ and ZC edit classes run, so any
                // difference between them comes only from the hash passed in.
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(helper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 新增分店信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject BasicInsertFDC(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                BasicInsertFDCProc proc = new BasicInsertFDCProc();
                proc.Run(helper, obj);
                // The insert's result is read as a hash, not an int, so the caller receives
                // whatever fields the procedure wrapper packed into it.
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 修改分店信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int BasicUpdateFDC(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                BasicUpdateFDCProc proc = new BasicUpdateFDCProc();
                proc.Run(helper, obj);
                // The update returns the wrapper's int result and keeps no state between calls.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}
