/*
 * Loads rows for one voucher from p_hh_GetVchGatherDlyData, filtered by a fee flag and a btype id,
 * and returns the table.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 汇总开单加载结算信息
    /// </summary>
    public class LoadFoldBillSettleDlyProc : Proc
    {
        public LoadFoldBillSettleDlyProc()
            : base("p_hh_GetVchGatherDlyData")
        {
            Add("@nVchcode", "vchcode");
            Add("@nVchtype", "vchtype");
            Add("@nIsfee", "isfee");
            Add("@szBtypeid", "btypeid");
            // @szOperId is taken from the userid key. None of the five inputs has a fallback.
            Add("@szOperId", "userid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }
}
