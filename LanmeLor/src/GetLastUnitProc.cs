/*
 * Runs p_hh_GetLastUnit for a mode, voucher type, ptypeid and unit code and returns only the first
 * row of its result, or null if it has none.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 单据商品最新一次计价单位
    /// </summary>
    public class GetLastUnitProc : Proc
    {
        public GetLastUnitProc()
            : base("p_hh_GetLastUnit")
        {
            this.Add("@cMode", "cmode");
            this.Add("@nVchtype", "vchtype");
            this.Add("@szPtypeID", "ptypeid");
            this.Add("@nUCode", "ucode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            DataRow row = null;
            // If the table has no rows, null is stored as the result, so callers must check for it
            // before reading columns.
            if (dt.Rows.Count != 0)
            {
                row = dt.Rows[0];
            }
            this.ReturnValues.Add(Str_ReturnValue, row);
        }
    }
}
