/*
 * Sorts, inserts and updates contact type rows. Each method opens a helper from
 * GraspDbHelper.DbHelper in a using block, so it is disposed even when an exception is thrown. It
 * runs one procedure object against that helper with the caller's hash object and returns that
 * procedure's returnValue.
 */
using System.Data.SqlClient;
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Base
{
    /// <summary>
    /// 联系类别编辑表
    /// </summary>
    public class LXtypeEditDAL
    {
        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpDateRowIndex(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(dbHelper, obj);
                // The sort and update results are read as int, while insert returns a hash object.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject BasicInsertLX(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicInsertLXProc proc = new BasicInsertLXProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int BasicUpdateLX(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicUpdateLXProc proc = new BasicUpdateLXProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}
