/*
 * Runs P_HH_GetComDlyMemo with mode, ptypeid, btypeid, a date range and operatorid, returning its
 * rows as a DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;
//特殊客户统计报表
namespace LanmeLor
{
    public class P_HH_GetComDlyMemoProc : Proc
    {
        public P_HH_GetComDlyMemoProc()
            : base("P_HH_GetComDlyMemo")
        {
            this.Add("@szmode", "mode");
            // ptypeid and btypeid are registered with an extra third argument, "00000", like the
            // third arguments in ItemSaleOrderProc.
            this.Add("@szPtypeId", "ptypeid", "00000");
            this.Add("@szBtypeId", "btypeid", "00000");
            this.Add("@szBDate", "begindate");
            this.Add("@szEDate", "enddate");
            this.Add("@OperatorID", "operatorid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
