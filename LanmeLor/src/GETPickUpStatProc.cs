/*
 * Runs p_hh_GETPickUpStat and returns its result table under the shared return key. Its parameters
 * match GETPickUpStatDetailProc plus @sztypeid, which is read from the request key "sztypeid"
 * instead of a shortened name.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    //汇总提要
    public class GETPickUpStatProc : Proc
    {
        public GETPickUpStatProc()
            : base("p_hh_GETPickUpStat")
        {
            Add("@Cmode", "cmode");
            Add("@sztypeid", "sztypeid");
            Add("@szPtypeid", "ptypeid");
            Add("@szEtypeid", "etypeid");
            Add("@szDtypeid", "dtypeid");
            Add("@szvchtype", "vchtype");
            Add("@szBEGINDATE", "begindate");
            Add("@szENDDATE", "enddate");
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
