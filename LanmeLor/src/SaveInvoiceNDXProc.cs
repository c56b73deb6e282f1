/*
 * Calls p_hh_insertInvoice with fifteen header values read from the input hash and stores the
 * integer return value under Proc.Str_ReturnValue. SaveInvoiceDlyProc and SaveInvoicePtypeProc
 * take the same invoicecode key alongside a vchcode.
 */
using System.Data.Common;
using Galbenia.Web;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveInvoiceNDXProc : Proc
    {
        public SaveInvoiceNDXProc()
            : base("p_hh_insertInvoice")
        {
            // This registration uses the key ignorerrrors exactly as spelled, so a caller's hash
            // has to use that spelling too.
            this.Add("@vIgnoreErrors", "ignorerrrors");
            this.Add("@nInvoicecode", "invoicecode");
            this.Add("@vNumber", "number");
            this.Add("@nImode", "imode");
            this.Add("@nInvoiceMode", "invoicemode");
            this.Add("@ninvoicetype", "invoicetype");
            this.Add("@vVchDate", "vchdate");
            this.Add("@vBtypeid", "btypeid");
            this.Add("@vEtypeid", "etypeid");
            this.Add("@vInputNo", "inputno");
            this.Add("@vPaydate", "paydate");
            this.Add("@vInvoiceNo", "invoiceno");
            this.Add("@nTotal", "total");
            this.Add("@vSummary", "summary");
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
