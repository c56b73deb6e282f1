/*
 * Runs P_HH_RationQuery with mode, flag, ptypeid, two ktypeid values, sztypeid, a date range and
 * operator, returning the result set as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class RationQueryProc : Proc
    {
        public RationQueryProc()
            : base("P_HH_RationQuery")
        {
            this.Add("@mode", "mode");
            this.Add("@flag", "flag");
            this.Add("@PTYPEID", "ptypeid");
            // @KTYPEID1 takes the key ktypeid and @KTYPEID2 takes ktypeid2, the same pairing as in
            // RationManageProc.
            this.Add("@KTYPEID1", "ktypeid");
            this.Add("@KTYPEID2", "ktypeid2");
            this.Add("@SZTYPEID", "sztypeid");
            this.Add("@BeginDate", "begindate");
            this.Add("@EndDate", "enddate");
            this.Add("@OperatorID", "operator");
        }//定义参数

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }//过程执行
    }
}
