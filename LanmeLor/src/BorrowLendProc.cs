/*
 * Executes p_hh_BorrowLend with seven registered parameters and hands back the resulting
 * DataTable. The constructor fixes the procedure name and parameter list, and each Run makes one
 * call.
 */
using Galbenia.Web.Script;
using System.Data;
using Galbenia.Web.Data;

namespace LanmeLor
{
    /// <summary>
    /// 往来余额查询
    /// </summary>
    public class BorrowLendProc : Proc
    {
        public BorrowLendProc()
            : base("p_hh_BorrowLend")
        {
            this.Add("@cMode", "cmode");
            this.Add("@BEGINDATE", "begindate");
            this.Add("@ENDDATE", "enddate");
            this.Add("@btypeid", "btypeid");
            this.Add("@etypeid", "etypeid");
            this.Add("@ptypeid", "ptypeid");
            this.Add("@Operator", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // Base setup runs before the query, since ExecuteProcedure is passed only this.Name
            // and never sees param.
            base.Run(dbHelper, param);
            DataTable result =dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }


}
