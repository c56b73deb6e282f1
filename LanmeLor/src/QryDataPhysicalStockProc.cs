/*
 * Binds seven parameters, including a begin/end date pair and an operator id, for
 * P_HH_QryDataPhysicalStock. It stores the procedure's result set.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QryDataPhysicalStockProc : Proc
    {
        public QryDataPhysicalStockProc() :
            base("P_HH_QryDataPhysicalStock")
        {
            Add("@ETYPEID", "etypeid");
            Add("@KTYPEID", "ktypeid");
            Add("@vchtype", "vchtype");
            Add("@LXTYPE", "lxtype");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            // @OperatorID is filled from the caller's userid key, not from a key named operatorid.
            Add("@OperatorID", "userid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The result of ExecuteProcedure is stored as-is under Str_ReturnValue for callers to
            // read back.
            var dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
