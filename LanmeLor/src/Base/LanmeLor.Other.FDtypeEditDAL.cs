/*
 * Wraps three stored-procedure calls for contact records: a row-index update, an insert that
 * returns an IHashObject, and an update that returns an int. Each call runs its proc on a fresh
 * helper with the caller's input and reads "returnValue" before the helper is disposed.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Base
{
    public class FDtypeEditDAL
    {
        #region TXSet

        /// <summary>
        /// 更改编码的时候处理RowIndex
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpDateRowIndex(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // This UpDateRowIndexProc is shared with AtypeEditDAL and EtypeEditDAL.
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 新增联系人(保存)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject BasicInsertFD(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicInsertFDProc proc = new BasicInsertFDProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 修改联系人(保存)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int BasicUpdateFD(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicUpdateFDProc proc = new BasicUpdateFDProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion
    }
}
