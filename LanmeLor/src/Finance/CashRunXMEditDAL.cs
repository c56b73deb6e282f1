/*
 * Four thin wrappers, each opening its own DbHelper, running one procedure class with the caller's
 * hash and returning its "returnValue". The class check, the row-order update and the update
 * return an int, while the insert returns a hash.
 */
using System.Data;
using Galbenia.Web.Script;
namespace LanmeLor.Finance
{
    /// <summary>
    /// 收支项目设置
    /// </summary>
    public class CashRunXMEditDAL
    {
        #region SetTangtx模块
        ///<summary>
        /// 判断该节点是否可以分类
        ///</summary>
        public int CanBeClass(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Returns the procedure's integer verdict for the node described by obj,
                // unchanged.
                CanBeClassedProc proc = new CanBeClassedProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 修改显示顺序
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpDateRowIndex(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // The new display order comes in obj, and the int result is passed through
                // unchanged.
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion 


        /// <summary>
        /// 基础添加
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject BasicInsertC(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // The insert returns the procedure's hash rather than an int, so the values it
                // produces come back to the caller.
                BasicInsertCProc proc = new BasicInsertCProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 修改基础
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int BasicUpdateC(IHashObject obj)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                // Returns the update procedure's integer result as is.
                BasicUpdateCProc proc = new BasicUpdateCProc();
                proc.Run(myDbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}
