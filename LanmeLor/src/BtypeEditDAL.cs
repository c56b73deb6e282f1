/*
 * Edits one kind of base record. Checking whether a record can be classed, inserting, updating,
 * moving its row index and setting product prices each run one stored-procedure wrapper on a
 * helper opened for that call. All of these except the price call read the wrapper's "returnValue"
 * entry. Price-type conversion is the one method with inline SQL: it looks up a type id by display
 * name.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
	public class BtypeEditDAL
	{
        /// <summary>
        /// 判断往来数据是否可以分类
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CanBeClass(IHashObject obj)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                var proc = new CanBeClassedProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        /// <summary>
        /// 往来单位新增
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject BasicInsertB(IHashObject obj)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                BasicInsertBProc proc = new BasicInsertBProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 更新RowIndex位置
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpDateRowIndex(IHashObject obj)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                UpDateRowIndexProc proc = new UpDateRowIndexProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 翻译价格类型
        /// </summary>
        /// <param name="prdisname"></param>
        /// <returns></returns>
        public string CovertPRType(string prdisname)
        {
            string strSql = "select PRTypeId from xw_P_PriceType where IsBaseVis = 1 and PRDisName = @prdisname";
            using (var db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@prdisname", prdisname);
                // Only types with IsBaseVis = 1 are matched. When SelectFirstRow gives null, the
                // method returns an empty string instead of null.
                var tmpobj = db.SelectFirstRow(strSql);
                string prtypeid = tmpobj == null ? string.Empty : tmpobj.GetValue<string>("prtypeid");
                return prtypeid;
            }
        }
        /// <summary>
        /// 设置商品价格
        /// </summary>
        /// <param name="obj"></param>
        public void SetPtypeBPrice(IHashObject obj)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                var proc = new SetPtypeBPriceProc();
                // Nothing is read back from the wrapper, so the caller gets no status from this
                // call.
                proc.Run(db, obj);
            }
        }
        /// <summary>
        /// 往来单位修改
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int BasicUpdateB(IHashObject obj)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                BasicUpdateBProc proc = new BasicUpdateBProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
	}
}
