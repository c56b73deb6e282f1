/*
 * Runs p_hh_QueryVchData with sixteen parameter pairs and stores the returned rows as a DataTable
 * under Str_ReturnValue; no return code or output values are read.
 */
using System.Data;
using System.Data.SqlClient;
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
namespace LanmeLor 
{
    public class GetInvoiceVchProc : Proc
    {
        public GetInvoiceVchProc() : base("p_hh_QueryVchData") 
        {
            // Each paired name is the parameter name lower-cased without its @; for example,
            // @szBDate pairs with szbdate and @szEDate with szedate. None of the sixteen has a
            // third argument.
            Add("@szSelectType", "szselecttype");
            Add("@szType", "sztype");
            Add("@szNumber", "sznumber");
            Add("@szBtypeid", "szbtypeid");
            Add("@szEtypeid", "szetypeid");
            Add("@szDtypeid", "szdtypeid");
            Add("@szKtypeid", "szktypeid");
            Add("@szPtypeid", "szptypeid");
            Add("@szSummary", "szsummary");
            Add("@szComment", "szcomment");
            Add("@szDlyComm", "szdlycomm");
            Add("@szBDate", "szbdate");
            Add("@szEDate", "szedate");
            Add("@szInputNo", "szinputno");
            Add("@szOperId", "szoperid");
            Add("@szVchCode", "szvchcode");
        }
        public override void Run(DbHelper dbHelper, IHashObject param) 
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }

    }
}
