/*
 * Maps four procedure parameters to input keys, runs p_hh_GetLoadSubData after base.Run on the
 * same helper, and stores the resulting DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;



namespace LanmeLor
{
    public class GetLoadSubDataProc : Proc
    {
        public GetLoadSubDataProc()
            : base("p_hh_GetLoadSubData")
        {
            this.Add("@cmode", "mode");
            this.Add("@Avchcode", "vchcode");
            this.Add("@Aktypeid", "ktypeid");
            this.Add("@Adate", "date");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
