/*
 * Queries P_HH_VipPayQry with a query type, a voucher identity and an optional where clause, and
 * returns the table.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 会员积分兑现
    /// </summary>
    public class LoadVipPayQryProc : Proc
    {
        public LoadVipPayQryProc():base("P_HH_VipPayQry")
        {
            Add("@QryType", "qrytype");
            // @NDX_uniqueID and @WhereSql fall back to empty strings; the other three inputs have
            // no fallback.
            Add("@NDX_uniqueID", "uniqueid", string.Empty);
            Add("@NDX_vchtype", "vchtype");
            Add("@NDX_vchcode", "vchcode");
            Add("@WhereSql", "wheresql", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }
}
