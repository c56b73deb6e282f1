/*
 * Maps @VchCode to the input's vchcode key, runs lf_DelHangUpRetailBill as a non-query, and puts
 * nothing into ReturnValues.
 */
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class DelHangUpRetailBillProc : Proc
    {
        public DelHangUpRetailBillProc()
            : base("lf_DelHangUpRetailBill")

        {           
            this.Add("@VchCode", "vchcode");    
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            dbHelper.ExecuteNonQueryProcedure(this.Name);


        }
    }
}
