/*
 * Edits payment method rows. It checks whether a code can move down a level, sorts, inserts and
 * updates. Every method takes the same path: open a helper from GraspDbHelper.DbHelper in a using
 * block, run one procedure object with the caller's hash object, and return the procedure's
 * returnValue before the helper is disposed. Results are read as int for the check, sort and
 * update, and as a hash object for insert.
 */
using System.Data.SqlClient;
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Base
{
    /// <summary>
    /// 付款方式编辑表
    /// </summary>
    public class PPtypeEditDAL
    {
        /// <summary>
        /// 判断当前编码是否可以降级
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CanBeClass(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                CanBeClassedProc proc = new CanBeClassedProc();
                proc.Run(dbHelper, obj);
                // The int from CanBeClassedProc is passed on unchanged; this method gives no
                // meaning to particular values.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpDateRowIndex(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // This uses the same UpDateRowIndexProc type as the contact type editor; in the
                // code shown here, only the hash object passed in differs between the two callers.
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject BasicInsertPP(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicInsertPPProc proc = new BasicInsertPPProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int BasicUpdatePP(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicUpdatePPProc proc = new BasicUpdatePPProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}
