/*
 * Runs P_MEN_LoadBillData with a query type and a voucher code for its side effect only; nothing
 * goes into ReturnValues, so the caller gets no result back.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class DelMenPayBillData : Proc
    {
        public DelMenPayBillData()
            : base("P_MEN_LoadBillData")
        {
            Add("@QType", "qtype", null);
            Add("@Vchcode","vchcode",null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteNonQueryProcedure(Name);
        }
    }
}
