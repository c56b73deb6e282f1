/*
 * Wrappers for XJ records: a move check, renumbering, insert, update, a list query and a detail
 * save. Each method opens its own helper, runs one procedure class with the caller's hash, and
 * returns what that class stored under "returnValue". The result is typed as an int, an
 * IHashObject or a DataTable depending on the method. Nothing is kept between calls, so the order
 * of calls is left to the caller.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web.Script.DbHelpers;

namespace LanmeLor.Base
{
    public class XJtypeEditDAL
    {
        /// <summary>
        /// 是否可移动
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CanBeClass(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // This runs CanBeClassedProc, the same class GetBaseInfoDAL.CanBeClassed runs. The
                // two methods differ here only in their names.
                CanBeClassedProc proc = new CanBeClassedProc();
                proc.Run(helper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 更新记录序号
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpDateRowIndex(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                // This renumbering runs the same class as in the FDC and ZC edit classes; the hash
                // alone sets what is renumbered.
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(helper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 新增行政区
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject BasicInsertXJ(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                BasicInsertXJProc proc = new BasicInsertXJProc();
                proc.Run(helper, obj);
                // The insert hands back a hash, while the update below hands back an int.
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 修改行政区
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int BasicUpdateXJ(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                BasicUpdateXJProc proc = new BasicUpdateXJProc();
                proc.Run(helper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 查询行政区列表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable IXNEDORQuery(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                IXNEDORQueryProc proc = new IXNEDORQueryProc();
                proc.Run(helper, obj);
                // The list query returns a DataTable, read after Run and before the helper is
                // disposed.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 更新行政区详细信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject SaveIXNEDOR(IHashObject obj)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                SaveIXNEDORProc proc = new SaveIXNEDORProc();
                proc.Run(helper, obj);
                // The detail save returns a hash rather than a count, like BasicInsertXJ.
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

    }
}
