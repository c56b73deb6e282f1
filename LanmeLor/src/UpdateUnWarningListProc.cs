/*
 * Runs P_HH_Warning_ModifyUnWarnList as a non-query with six pairs and adds nothing to
 * ReturnValues.
 */
using System;
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    public class UpdateUnWarningListProc : Proc
    {
        public UpdateUnWarningListProc()
            : base("P_HH_Warning_ModifyUnWarnList")
        {
            // Several paired names differ from the parameter names: @Method pairs with mothod,
            // @Type with sztype, and @ToDate with date.
            Add("@Method", "mothod");
            Add("@ID", "id");
            Add("@Type", "sztype");
            Add("@TypeID", "typeid");
            Add("@Mode", "mode");
            Add("@ToDate", "date");            
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            dbHelper.ExecuteNonQueryProcedure(Name);
        }
    }
}
