/*
 * Wraps four stored-procedure calls for account records. Each call creates a fresh DbHelper, runs
 * one Proc subclass on it with the caller's IHashObject, and reads the "returnValue" entry from
 * the proc's ReturnValues before the helper is disposed. CanBeClass, UpDateRowIndex and
 * BasicUpdateA return an int, while BasicInsertA returns an IHashObject. The class holds no state,
 * so separate calls never share a helper.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Base
{
    public class AtypeEditDAL
    {
        #region 基础资料-科目(新增和修改)

        /// <summary>
        /// 判断基础资料是否可以转为分类
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CanBeClass(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // EtypeEditDAL runs the same CanBeClassedProc, and all three edit classes run the
                // same UpDateRowIndexProc, so a change to either proc affects every one of them.
                CanBeClassedProc proc = new CanBeClassedProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 更改编码的时候处理RowIndex
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpDateRowIndex(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 新增实体
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject BasicInsertA(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicInsertAProc proc = new BasicInsertAProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 修改实体
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int BasicUpdateA(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicUpdateAProc proc = new BasicUpdateAProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        #endregion
    }
}
