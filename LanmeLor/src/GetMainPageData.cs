/*
 * Runs p_hh_GetMainPageData with a flag and an operator id and returns the result set as a
 * DataTable. The C# passes the flag through without checking it.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class GetMainPageData : Proc
    {
        public GetMainPageData()
            : base("p_hh_GetMainPageData")
        {
            this.Add("@Flag", "flag");
            this.Add("@OperatorID", "operatorid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
