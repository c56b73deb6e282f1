/*
 * Runs P_HH_PhysicalStockInOut with a flag, the ptypeid, ktypeid and etypeid keys, a date range
 * and an operator, and returns the procedure's DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 商品盘点出入库汇总
    /// </summary>
    public class PhysicalStockInOutProc:Proc
    {
        public PhysicalStockInOutProc()
            : base("P_HH_PhysicalStockInOut")
        {
            this.Add("@flag", "flag");
            this.Add("@PtypeId", "ptypeid");
            this.Add("@KtypeId", "ktypeid");
            this.Add("@EtypeId", "etypeid");
            this.Add("@BeginDate", "begindate");
            this.Add("@EndDate", "enddate");
            // The parameter is spelled @OPERATOR here, while the request key stays lower-case
            // operator.
            this.Add("@OPERATOR", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // Run does three steps in this order: setup, one execution, then one store.
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
