/*
 * Binds r_UnitAnalyBtype to three parameters with no operator key. Run calls base.Run and stores
 * the int from ExecuteReturnValueProcedure under Str_ReturnValue, so the entry is a number, not a
 * table.
 */
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 统计往来单位
    /// </summary>
    public class UnitAnalyBtypeProc : Proc
    {
        public UnitAnalyBtypeProc()
            : base("r_UnitAnalyBtype")
        {
            Add("@R_WARNUP", "rwarnup");
            Add("@P_WARNUP", "pwarnup");
            Add("@TypeId","typeid");
        }

        /// <summary>
        /// 执行子类扩展方法
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int loadData = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, loadData);
        }
    }
}
