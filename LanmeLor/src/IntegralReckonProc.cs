/*
 * Triggers P_HH_IntegralReckon for one voucher code and type. It executes as a non-query, so
 * nothing is added to ReturnValues.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class IntegralReckonProc : Proc
    {
        public IntegralReckonProc()
            : base("P_HH_IntegralReckon")
        {
            Add("@vchcode", "vchcode");
            Add("@vchtype", "vchtype");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteNonQueryProcedure(this.Name);
        }
    }
}
