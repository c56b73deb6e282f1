/*
 * Runs P_HH_MenPayQuery with a payer filter, an input id, a date range and an operator, and
 * returns the rows as a DataTable.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class MenPayQueryProc : Proc
    {
        public MenPayQueryProc()
            : base("P_HH_MenPayQuery")
        {
            // @menid is filled from the key menname, not menid, and below @stardate is filled from
            // begindate.
            Add("@menid", "menname", null);
            Add("@inputid", "inputid", null);
            Add("@stardate", "begindate", null);
            Add("@enddate", "enddate", null);
            Add("@OperatorID", "operator", null);
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(LanmeLor.Proc.Str_ReturnValue, result);
        }
    }
}
