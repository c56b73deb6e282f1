/*
 * Data-access methods for warehouse records, built the same way as the department DAL. Each method
 * opens a DbHelper from GraspDbHelper inside a using block, runs one Proc subclass with the
 * caller's IHashObject, and returns the value that proc stored under "returnValue". The class
 * check, the sibling-order update and the update return an Int32. The insert returns an
 * IHashObject. No state is kept between calls, so the methods can be called in any order.
 */
using System;
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Base
{
    public class KWtypeEditDAL
    {
        /// <summary>
        /// 仓库是否可以分类
        /// </summary>
        /// <param name="obj">条件</param>
        /// <returns>返回结果</returns>
        public Int32 CanBeClass(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                CanBeClassedProc proc = new CanBeClassedProc();
                proc.Run(dbHelper, obj);
                // The key "returnValue" must match the key CanBeClassedProc used when it stored
                // its result. Otherwise GetValue cannot find it.
                return proc.ReturnValues.GetValue<Int32>("returnValue");
            }
        }

        /// <summary>
        /// 更新同级节点排序
        /// </summary>
        public int UpDateRowIndex(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<Int32>("returnValue");
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public IHashObject BasicInsertKW(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicInsertKWProc proc = new BasicInsertKWProc();
                proc.Run(dbHelper, obj);
                // Unlike the other three methods, the insert returns a hash object from the proc
                // rather than an integer code.
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public int BasicUpdateKW(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                BasicUpdateKWProc proc = new BasicUpdateKWProc();
                proc.Run(dbHelper, obj);
                // The update returns the proc's integer result read from ReturnValues.
                return proc.ReturnValues.GetValue<Int32>("returnValue");
            }
        }
    }
}
