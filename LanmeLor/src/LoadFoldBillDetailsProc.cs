/*
 * Fetches voucher detail data from p_hh_GetVchDlyData using type, voucher code, operator, voucher
 * type and draft flag, and returns the table.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 汇总开单明细数据
    /// </summary>
    public class LoadFoldBillDetailsProc : Proc
    {
        public LoadFoldBillDetailsProc()
            : base("p_hh_GetVchDlyData")
        {
            Add("@szType", "type");
            Add("@nVchcode", "vchcode");
            // @szOperId is filled from the userid key. None of the five inputs has a fallback.
            Add("@szOperId", "userid");
            Add("@nVchtype", "vchtype");
            Add("@nDraft", "draft");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }
}
