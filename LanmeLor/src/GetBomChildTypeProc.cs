/*
 * Calls p_hh_GetBomChildType and returns one HashObject under Proc.Str_ReturnValue. It holds the
 * result table under dt, plus the two output values rnet and ndxqty.
 */
using System.Data;
using System.Data.Common;
using Galbenia.Web;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetBomChildTypeProc : Proc
    {
        public GetBomChildTypeProc()
            : base("p_hh_GetBomChildType")
        {
            this.Add("@SzPtypeid", "ptypeid");
            this.Add("@unit", "unit");
            this.Add("@operatorid", "operatorid");
            // Only ndxqty and rnet get a typed third argument: a decimal zero and an int zero.
            this.Add("@ndxQty", "ndxqty",0m);
            this.Add("@rnet", "rnet", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject ret = new HashObject();
            // The out argument reassigns only the local param to the hash of outputs; the caller's
            // reference stays as it was.
            DataTable dt = dbHelper.ExecuteProcedureAndOutputParameter(this.Name, out param);
            ret["rnet"] = param["@rnet"];
            ret["ndxqty"] = param["@ndxqty"];
            ret["dt"] = dt;

            this.ReturnValues.Add(Proc.Str_ReturnValue, ret);
        }

    }
}
