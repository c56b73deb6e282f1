/*
 * Wraps five stored-procedure calls for staff records, each on its own fresh DbHelper that is
 * disposed when the call returns. Every call runs one Proc subclass with the caller's IHashObject
 * and returns the proc's "returnValue" entry. Four of the calls return an int, and BasicInsertE
 * returns an IHashObject. No state is kept, so calls such as an insert followed by a row-index
 * update run on separate helpers.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Base
{
    public class EtypeEditDAL
    {
        #region 基础资料-职员(新增和修改)

        /// <summary>
        /// 判断基础资料是否可以转为分类
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CanBeClass(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // This is the same CanBeClassedProc that AtypeEditDAL runs, so both classes answer
                // this question the same way for the keys they pass.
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
        public IHashObject BasicInsertE(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicInsertEProc proc = new BasicInsertEProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 修改实体
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int BasicUpdateE(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicUpdateEProc proc = new BasicUpdateEProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 佣金上浮
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CommissionUpOp(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // CommissionUpOp is the only call in the three edit classes that runs
                // CommissionUpOpProc; its int result is passed back unchanged.
                CommissionUpOpProc proc = new CommissionUpOpProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        #endregion
    }
}
