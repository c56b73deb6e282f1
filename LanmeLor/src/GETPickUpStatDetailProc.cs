/*
 * Runs p_hh_GETPickUpStatDetail with eight request values and returns the procedure's table
 * unchanged under the shared return key. It registers the same parameters as GETPickUpStatProc,
 * less @sztypeid.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    //详细提要
    public class GETPickUpStatDetailProc : Proc
    {
        public GETPickUpStatDetailProc()
            : base("p_hh_GETPickUpStatDetail")
        {

            Add("@Cmode", "cmode");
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
