/*
 * Runs p_hh_DelBomPtype for one vchcode and stores the int from ExecuteNonQueryProcedure under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class DelBomPtypeProc : Proc
    {
        public DelBomPtypeProc()
            : base("p_hh_DelBomPtype")
        {
            this.Add("@Vchcode", "vchcode");
        }//定义参数

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The number comes from ExecuteNonQueryProcedure, not the ExecuteReturnValueProcedure
            // helper used by the return-value wrappers.
            int i = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, i);
        }//过程执行
    }
}
