/*
 * Runs P_HH_Bom_Ptype_Fin with ptypeid, dtypeid, ktypeid, a date range and operator, returning the
 * result set as a DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class BomPtypeProc : Proc
    {
        public BomPtypeProc()
            : base("P_HH_Bom_Ptype_Fin")
        {
            // Takes the same six keys as BomPtypeCollect, only against a different procedure.
            this.Add("@szPTypeID", "ptypeid");
            this.Add("@szDTypeID", "dtypeid");
            this.Add("@szKTypeID", "ktypeid");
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
