/*
 * Runs the stored procedure P_HH_BillDistQry with five parameters, among them a query type and a
 * WHERE fragment taken from the key wheresql, and returns its whole result set as a DataTable
 * under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class BillDistQry : Proc
    {
        /// <summary>
        /// 柜台单查询
        /// </summary>
        public BillDistQry()
            : base("P_HH_BillDistQry")
        {
            this.Add("@QryType", "qrytype");
            this.Add("@ID", "id");
            this.Add("@MID", "mid");
            this.Add("@FGUID_DDB", "fguid_ddb");
            this.Add("@WhereSql", "wheresql");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
