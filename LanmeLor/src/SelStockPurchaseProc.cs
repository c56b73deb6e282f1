/*
 * Runs p_hh_SelStockPurchase with cmode, a date range, ptypeid, vchtype, ktypeid, bhday, qhpri and
 * an operator, and returns its rows as a DataTable.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 选购商品查询
    /// </summary>
    public class SelStockPurchaseProc : Proc
    {
        public SelStockPurchaseProc()
            : base("p_hh_SelStockPurchase")
        {
            this.Add("@Cmode", "cmode");
            this.Add("@BEGINDATE", "begindate");
            this.Add("@ENDDATE", "enddate");
            this.Add("@ptypeid", "ptypeid");
            this.Add("@vchtype", "vchtype");
            this.Add("@ktypeid", "ktypeid");
            this.Add("@BHDay", "bhday");
            // qhpri is the only parameter registered with a third argument, the integer 50.
            this.Add("@QHPri", "qhpri", 50);
            this.Add("@Operator", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Because Run is void, the table is stored under Str_ReturnValue rather than returned.
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
