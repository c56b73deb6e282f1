/*
 * Calls p_hh_UpdateDlyRation with a mode, vchcode, dlyorder, five accept quantities, a szsql
 * string and the operator id. Run stores the int from ExecuteNonQueryProcedure under
 * Proc.Str_ReturnValue.
 */
using Galbenia.Web;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class UpdateDlyRationProc : Proc
    {
        public UpdateDlyRationProc()
            : base("p_hh_UpdateDlyRation")
        {
            this.Add("@Mode", "mode");
            this.Add("@vchcode", "vchcode");
            this.Add("@DlyOrder", "dlyorder");
            this.Add("@acceptqty", "acceptqty");
            this.Add("@assacceptqty", "assacceptqty");
            this.Add("@acceptsideqty", "acceptsideqty");
            this.Add("@acceptpgholqty", "acceptpgholqty");
            this.Add("@acceptpgholinqty", "acceptpgholinqty");
            // szsql is the only key with a third argument, an empty string.
            this.Add("@szsql", "szsql","");
            this.Add("@OperatorID", "operatorid");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int ret = dbHelper.ExecuteNonQueryProcedure(this.Name);

            this.ReturnValues.Add(Proc.Str_ReturnValue, ret);

        }
    }
}
