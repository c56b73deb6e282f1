/*
 * Runs p_hh_QueryDsdf with four request values (btypeid, vchtype, parid, operator) and returns the
 * result table unchanged under the shared return key.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QueryDsdfProc : Proc
    {
        public QueryDsdfProc()
            : base("p_hh_QueryDsdf")
        {
            Add("@szBTypeID", "btypeid");
            Add("@Vchtype", "vchtype");
            Add("@szParID", "parid");
            Add("@OperatorID", "operator");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
