/*
 * Maps vchcode, usedtype, ktypeid and date to procedure parameters, runs p_hh_loadHangBilldly, and
 * stores the resulting DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;



namespace LanmeLor
{
    public class LoadHangBillDlyProc : Proc
    {
        public LoadHangBillDlyProc()
            : base("p_hh_loadHangBilldly")
        {
            this.Add("@Vchcode", "vchcode");
            this.Add("@UsedType", "usedtype");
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
