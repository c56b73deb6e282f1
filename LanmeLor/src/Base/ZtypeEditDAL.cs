/*
 * Wraps four stored procedures used when editing base data: a check whether one class can sit
 * under another, a row-attribute update, an insert path and an update path. Each method opens its
 * own DbHelper, passes the caller's IHashObject to a freshly built proc, runs it and reads the
 * result stored under "returnValue" before the helper is disposed. None of the methods calls
 * another, so any ordering between them, such as checking before saving, is up to the caller.
 */
using System.Data;

using Galbenia.Web.Script;

namespace LanmeLor.Base
{
    public class ZtypeEditDAL
    {
        /// <summary>
        /// 判断分类能否挂到该分类上
        /// </summary>
        /// <param name="obj">执行存储过程的参数</param>
        /// <returns>1：为挂上 -1：是 挂1级数据</returns>
        public int CanBeClass(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                CanBeClassedProc proc = new CanBeClassedProc();
                proc.Run(db, obj);
                // The int comes straight from the proc with no mapping, so callers must handle
                // every code themselves, including ones the summary does not list.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 修改自定义分类的属性
        /// </summary>
        /// <param name="obj">UpDateRowIndexProc的参数</param>
        /// <returns>1:成功 -2:修改类型不正确 其他：失败</returns>
        public int UpDateRowIndex(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 新增/修改基础数据货品信息
        /// </summary>
        /// <param name="obj">proc需要的参数</param>
        /// <returns>返回值（str：原始code val：原始价格）</returns>
        public IHashObject BasicInsertZ(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                BasicInsertZProc proc = new BasicInsertZProc();
                proc.Run(db, obj);
                // Unlike the other three methods, the result is a whole IHashObject, so callers
                // read individual keys from it.
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 修改基础信息(部门，货品，往来单位，员工)
        /// </summary>
        /// <param name="obj">proc参数</param>
        /// <returns>1：成功 -1：该部门已存在同名信息 -2：原上级部门数据已不存在，请重新选择 -3：分类编码重复！ 0：程序异常</returns>
        public int BasicUpdateZ(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                BasicUpdateZProc proc = new BasicUpdateZProc();
                proc.Run(db, obj);
                // Several distinct negative codes and 0 come back, so callers should branch on the
                // exact value rather than on success versus failure.
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}
