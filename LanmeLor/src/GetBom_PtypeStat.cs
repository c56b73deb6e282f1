/*
 * Runs P_HH_Bom_PtypeStat for ptypeid and dtypeid over a begindate to enddate range with operator,
 * and returns the rows as a DataTable under Str_ReturnValue.
 */
using System.Data; using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetBom_PtypeStat : Proc
    {
        public GetBom_PtypeStat()
            : base("P_HH_Bom_PtypeStat")
        {
            // No ktypeid is registered here, unlike in BomPtypeCollect and BomPtypeProc.
            this.Add("@szPTypeID", "ptypeid");
            this.Add("@szDTypeID", "dtypeid");
            this.Add("@szBeginDate", "begindate");
            this.Add("@szEndDate", "enddate");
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
