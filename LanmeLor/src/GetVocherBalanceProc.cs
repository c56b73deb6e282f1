/*
 * Runs CW_zz_GetVocherBalance over a date range with filters from the request. Returns the row
 * table together with the procedure's return value.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 已结算欠款资金明细
    /// </summary>
    public class GetVocherBalanceProc : Proc
    {
        public GetVocherBalanceProc()
            : base("CW_zz_GetVocherBalance")
        {
            // The first seven parameters have no fallback. The optional text filters fall back to
            // empty strings, and @SearchVchtype falls back to 0.
            Add("@BTypeID", "btypeid");
            Add("@ETypeID", "etypeid");
            Add("@StartDate", "startdate");
            Add("@EndDate", "enddate");
            Add("@VchType", "vchtype");
            Add("@OperatorID", "operatorid");
            Add("@BillBalanceMode", "billbalancemode");
            Add("@Number", "number", string.Empty);
            Add("@SearchVchtype", "searchvchtype", 0);
            Add("@Summary", "summary", string.Empty);
            Add("@Comment", "comment", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int count = 0;
            // count receives the procedure's return value. It is packed with the table into one
            // hash, under Str_ReturnValue and "dt", so the caller gets both.
            DataTable record = dbHelper.ExecuteProcedureAndReturnValue(Name, out count);
            IHashObject resultValue = new HashObject();
            resultValue[Str_ReturnValue] = count;
            resultValue["dt"] = record;
            ReturnValues.Add(Str_ReturnValue, resultValue);
        }
    }
}
