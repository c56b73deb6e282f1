/*
 * Runs one database procedure for each edit action on a record type. CanBeClass and the row-order
 * and update methods return the procedure's int "returnValue", and insert returns a hash object.
 * Each call opens and disposes its own DbHelper and passes the caller's hash object through
 * unchanged.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Finance
{
    public class AcFmtypeEditDAL
    {
        /// <summary>
        /// 检测是非能否成组
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CanBeClass(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // The grouping check runs the same procedure class as KtypeEditDAL.CanBeClass;
                // which record type it checks depends on the keys in obj.
                CanBeClassedProc proc = new CanBeClassedProc();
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


        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject BasicInsertFm(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // The returned hash is read while the helper is still open, before the using block
                // disposes it.
                BasicInsertFmProc proc = new BasicInsertFmProc();
                proc.Run(dh, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int BasicUpdateFm(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                BasicUpdateFmProc proc = new BasicUpdateFmProc();
                proc.Run(dh, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }




    }
}
