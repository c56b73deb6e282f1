/*
 * Runs p_hh_Retail with business, stock, employee and input filters, a date range, an operator and
 * a top mode, and returns the rows as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class RetailProc : Proc
    {
        public RetailProc()
            : base("p_hh_Retail")
        {
            Add("@btypeid", "btypeid", null);
            Add("@ktypeid", "ktypeid", null);
            Add("@etypeid", "etypeid", null);
            // inputid is the same key that MenPayQueryProc sends to its own @inputid parameter.
            Add("@inputid", "inputid", null);
            Add("@stardate", "begindate", null);
            Add("@enddate", "enddate", null);
            Add("@OPERATORID", "operator", null);
            Add("@Topmode", "topmode", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(LanmeLor.Proc.Str_ReturnValue, result);
        }
    }
}
