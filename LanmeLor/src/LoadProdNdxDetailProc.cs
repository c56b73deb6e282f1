/*
 * Runs P_HH_ProdQry with the qrytype, id and mid keys, two parm values and a wheresql string. The
 * resulting DataTable is kept under Proc.Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class LoadProdNdxDetailProc : Proc
    {
        public LoadProdNdxDetailProc()
            : base("P_HH_ProdQry")
        {
            this.Add("@QryType", "qrytype");
            this.Add("@ID", "id");
            this.Add("@MID", "mid");
            // parm1 and parm2 get an empty string as their third argument; wheresql does not.
            this.Add("@Parm1", "parm1", "");
            this.Add("@Parm2", "parm2", "");
            this.Add("@WhereSql", "wheresql");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable table = dbHelper.ExecuteProcedure(this.Name);

            this.ReturnValues.Add(Proc.Str_ReturnValue, table);
        }
    }
}
