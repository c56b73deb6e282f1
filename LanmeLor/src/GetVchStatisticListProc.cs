/*
 * Runs P_HH_GetVchStatisticList with a voucher type, several type-id filters, a date range and an
 * operator, and returns the resulting rows as a DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;
using Carpa.Data;
namespace LanmeLor
{
    public class GetVchStatisticListProc : Proc
    {
        public GetVchStatisticListProc()
            : base("P_HH_GetVchStatisticList")
        {
			Add("@lVchtype", "vchtype");
            Add("@szPtypeId", "ptypeid");
            Add("@szBtypeId", "btypeid");
            Add("@szETypeID", "etypeid");
            Add("@szKTypeID", "ktypeid");
            Add("@szKTypeID2", "ktypeid2");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@Operator", "operator");
			// Only this parameter gets a third argument, an empty string; the nine parameters
			// above are added with just a parameter name and a key.
			Add("@szAtypeID","atypeid","");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue,result);
        }
    }
}
