/*
 * Loads bill header rows from p_hh_loaddlyndx by voucher code and type, and returns the table.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 加载单据头
    /// </summary>
    public class LoadBillIndexProc : Proc
    {
        public LoadBillIndexProc()
            : base("p_hh_loaddlyndx")
        {
            // Neither key has a fallback value.
            Add("@Vchcode", "vchcode");
            Add("@Vchtype", "vchtype");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }
}
