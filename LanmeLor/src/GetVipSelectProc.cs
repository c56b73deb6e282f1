/*
 * Runs p_hh_GetVipSelect with four pairs and stores the returned rows as a DataTable under
 * Str_ReturnValue.
 */
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data;
using System.Data.SqlClient;

namespace LanmeLor
{
    public class GetVipSelectProc : Proc
    {
        public GetVipSelectProc()
            : base("p_hh_GetVipSelect")
        {
            Add("@SZCARD", "szcard");
            Add("@SZNAME", "szname");
            // @OperatorID pairs with userid, and @Wheresql is the only pair with a third argument,
            // an empty string.
            Add("@OperatorID", "userid");
            Add("@Wheresql", "wheresql", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }        
    }
}
