/*
 * Three thin wrappers for ZC records: renumbering, insert and update. Each opens a helper, runs
 * one procedure class with the caller's hash, and reads "returnValue" as an int, or as an
 * IHashObject for the insert.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;

namespace LanmeLor.Base
{
    public class ZCtypeEditDAL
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
                // UpDateRowIndexProc is shared with the FDC and XJ edit classes, so only the hash
                // passed in distinguishes this call.
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(helper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 新增职称
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject BasicInsertZC(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                BasicInsertZCProc proc = new BasicInsertZCProc();
                proc.Run(helper, obj);
                // The insert's result is read as a hash, unlike the int results of the other two
                // methods.
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 修改职称
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int BasicUpdateZC(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                BasicUpdateZCProc proc = new BasicUpdateZCProc();
                proc.Run(helper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}
