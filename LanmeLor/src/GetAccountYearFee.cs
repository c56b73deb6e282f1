/*
 * Runs p_hh_F_GetExpYearReport for one atype between two dates, reading the keys szatypeid,
 * szbegindate and szenddate plus cmode and operatorid. It returns the resulting table.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class GetAccountYearFee : Proc
    {
        public GetAccountYearFee()
            : base("p_hh_F_GetExpYearReport")
        {
            Add("@cMode", "cmode");
            Add("@szAtypeId", "szatypeid");
            Add("@szBeginDate", "szbegindate");
            Add("@szEndDate", "szenddate");
            Add("@OperatorID", "operatorid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
