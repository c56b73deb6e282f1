/*
 * Runs P_HH_BaseQry with four pairs and stores the rows it returns, as a DataTable, under
 * Str_ReturnValue. ProdQryProc uses the same four names plus ID and MID.
 */
using System.Data;
using System.Data.SqlClient;
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class GetBaseQryProc : Proc
    {
        public GetBaseQryProc() : base("P_HH_BaseQry") 
        {
            Add("@QryType", "QryType");
            Add("@Parm1", "Parm1");
            Add("@Parm2", "Parm2");
            Add("@WhereSql", "WhereSql");            
        }

        public override void Run(DbHelper dbHelper, IHashObject param) 
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
