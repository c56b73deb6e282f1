/*
 * Runs P_HH_VipValueManagement with six pairs and publishes both the rows it returns and its
 * integer return code.
 */
using System;
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
using System.Data;
using System.Data.SqlClient;

namespace LanmeLor 
{
	public class GetVipValueManagementProc : Proc
    {
        public GetVipValueManagementProc():base("P_HH_VipValueManagement")
        {
            Add("@cMode", "mode");
            Add("@CardID", "cardid");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@OperatorID", "userid");
            Add("@paramsql", "paramsql", String.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result;
            // ExecuteProcedureAndReturnValue gives the rows as its result and the return code
            // through out. These are stored as two entries, table and ret, instead of one under
            // Str_ReturnValue.
            DataTable dataTable = dbHelper.ExecuteProcedureAndReturnValue(Name, out result);
            ReturnValues.Add("table", dataTable);
            ReturnValues.Add("ret", result);
        }
    }
}
