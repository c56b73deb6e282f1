/*
 * Runs p_hh_GetAndReturnProfitsManager with the begindate, enddate and vchtype values from the
 * caller's hash and stores the procedure's table under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetAndReturnProfitsManagerProc : Proc
    {
        public GetAndReturnProfitsManagerProc()
            : base("p_hh_GetAndReturnProfitsManager")
        {
            Add("@BEGINDATE", "begindate");
            Add("@ENDDATE", "enddate");
            Add("@Vchtype", "vchtype");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var table = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, table);
        }
    }
}
