/*
 * Runs P_HH_BuyAndSaleAnaly and returns its result table. It registers the same keys, in the same
 * order, as BtypePtypeProc, and the SQL names differ only in the case of @cmode, so the procedure
 * name is what sets the two classes apart.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 供应商销售统计报表
    /// </summary>
    public class BuySaleAnalyProc:Proc
    {
        public BuySaleAnalyProc()
            : base("P_HH_BuyAndSaleAnaly")
        {
            this.Add("@cmode", "cmode");
            // vchtype alone carries string.Empty as a third argument.
            this.Add("@vchtype", "vchtype", string.Empty);
            this.Add("@BEGINDATE", "begindate");
            this.Add("@ENDDATE", "enddate");
            this.Add("@ptypeid", "ptypeid");
            this.Add("@btypeid", "btypeid");
            this.Add("@etypeid", "etypeid");
            this.Add("@ktypeid", "ktypeid");
            this.Add("@Operator", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // Because Run is void, the outcome reaches callers only through ReturnValues.
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
