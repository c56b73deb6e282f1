/*
 * Calls p_hh_insertInvoiceDly with an invoice code, a voucher code and type, tax and financial
 * totals, and a comment. Run stores the integer return value under Proc.Str_ReturnValue.
 */
using System.Data.Common;
using Galbenia.Web;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveInvoiceDlyProc : Proc
    {
        public SaveInvoiceDlyProc()
            : base("p_hh_insertInvoiceDly")
        {
            this.Add("@nInvoicecode", "invoicecode");
            this.Add("@nVchcode", "vchcode");
            this.Add("@nVchtype", "vchtype");
            this.Add("@nTaxtotal", "taxtotal");
            this.Add("@nFinTotal", "fintotal");
            this.Add("@nFinNoTotal", "finnototal");
            // @nTotal reads from the curtotal key here, while SaveInvoiceNDXProc feeds its @nTotal
            // from total.
            this.Add("@nTotal", "curtotal");
            this.Add("@nNototal", "nototal");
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
