/*
 * Calls p_hh_insertInvoicePtype with an invoice code, a voucher code and type, dlyorder, ptypeid,
 * kwtypeid, several quantity and total values, and a comment. Run then stores the integer return
 * value under Proc.Str_ReturnValue.
 */
using System.Data.Common;
using Galbenia.Web;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveInvoicePtypeProc : Proc
    {
        public SaveInvoicePtypeProc()
            : base("p_hh_insertInvoicePtype")
        {
            this.Add("@nInvoicecode", "invoicecode");
            this.Add("@nVchcode", "vchcode");
            this.Add("@nVchtype", "vchtype");
            this.Add("@nDlyorder", "dlyorder");
            this.Add("@vPtypeid", "ptypeid");
            // kwtypeid is the only registration here with a third argument, string.Empty; every
            // other key has none.
            this.Add("@vKwtypeid", "kwtypeid", string.Empty);
            this.Add("@nQty", "qty");
            this.Add("@nTaxtotal", "taxtotal");
            this.Add("@nFinQty", "finqty");
            this.Add("@nFinNoQty", "finnoqty");
            this.Add("@nFinNoTotal", "finnototal");
            this.Add("@nCurQty", "curqty");
            this.Add("@nCurPrice", "curprice");
            this.Add("@nCurTotal", "curtotal");
            this.Add("@nNoqty", "noqty");
            this.Add("@vComment", "comment");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int ret = dbHelper.ExecuteReturnValueProcedure(this.Name);

            this.ReturnValues.Add(Proc.Str_ReturnValue, ret);

        }
    }
}
