/*
 * Runs p_hh_GetPhysicalStocksDistTable with seven request values and returns the result table
 * unchanged. Here @OperatorID is fed from the request key "operator", while some sibling procs
 * read "operatorid".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 综合配送汇总表打印存储过程
    /// </summary>
    public class GetPhysicalStocksDistTableProc : Proc
    {
        public GetPhysicalStocksDistTableProc()
            : base("p_hh_GetPhysicalStocksDistTable")
        {
            Add("@cMode", "cmode");
            Add("@szParid", "parid");
            Add("@Custom2", "custom2");
            Add("@OperatorID", "operator");
            Add("@Custom3", "custom3");
            Add("@ordid", "ordid");
            Add("@GroupID", "groupid");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
