/*
 * Wraps p_hh_GetSnVchDlyDetail and its _Check variant. Both return the procedure's table under
 * Str_ReturnValue. The check variant adds line order and product id inputs, which fall back to 0
 * and an empty string.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetSnVchDlyDetail : Proc
    {
        public GetSnVchDlyDetail()
            : base("p_hh_GetSnVchDlyDetail")
        {
            // Here @state is filled from the cmode key, whereas GetSnVchDlyDetailCheck reads it
            // from the state key. Callers must therefore use different keys for the two classes.
            Add("@state", "cmode", null);
            Add("@vchcode", "vchcode", null);
            Add("@vchtype", "vchtype", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }

    public class GetSnVchDlyDetailCheck : Proc
    {
        public GetSnVchDlyDetailCheck()
            : base("p_hh_GetSnVchDlyDetail_Check")
        {
            Add("@state", "state", null);
            Add("@vchcode", "vchcode", null);
            Add("@vchtype", "vchtype", null);
            Add("@dlyorder", "dlyorder", 0);
            Add("@ptypeid", "ptypeid", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }
}
