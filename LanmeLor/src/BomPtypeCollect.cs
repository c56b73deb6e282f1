/*
 * Runs P_HH_BomPtypeCollect with ptypeid, ktypeid and dtypeid over a begindate to enddate range
 * and returns the rows as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BomPtypeCollect : Proc
    {
        public BomPtypeCollect()
            : base("P_HH_BomPtypeCollect")
        {
            this.Add("@szPTypeID", "ptypeid");
            this.Add("@szKTypeID", "ktypeid");
            this.Add("@szDTypeID","dtypeid");
            this.Add("@szBeginDate", "begindate");
            this.Add("@szEndDate", "enddate");
            // @OperatorID is paired with the key operator, not operatorid as in some sibling
            // wrappers.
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
