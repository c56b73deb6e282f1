/*
 * Runs P_HH_Bom_Ptype_Det for one ptypeid over a begindate to enddate range and returns the rows
 * as a DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class BomPtypeDetProc : Proc
    {
        public BomPtypeDetProc()
            : base("P_HH_Bom_Ptype_Det")
        {
            this.Add("@szPTypeID", "ptypeid");
            this.Add("@szBeginDate", "begindate");
            this.Add("@szEndDate", "enddate");
            // As in the other BOM queries here, @OperatorID is paired with the key operator.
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
