/*
 * Runs p_hh_QueryDlyData with four sz-prefixed parameters and stores the returned rows as a
 * DataTable under Str_ReturnValue. @szType and @szOperId also appear, with the same paired names,
 * in GetInvoiceVchProc.
 */
using System.Data;
using System.Data.SqlClient;
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
namespace LanmeLor 
{
    public class GetInvoiceDlyProc : Proc
    {
        public GetInvoiceDlyProc() : base("p_hh_QueryDlyData") 
        {
            Add("@szType", "sztype");
            Add("@nVchcode", "nvchcode");
            Add("@szOperId", "szoperid");
            Add("@szDlyorder", "szdlyorder");
        }
        public override void Run(DbHelper dbHelper, IHashObject param) 
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }
}
