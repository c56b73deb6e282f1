/*
 * Maps @nvchcode and @szoperid to the vchcode and userid keys, runs p_hh_GetRetailVchDly, and
 * stores the DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;



namespace LanmeLor
{
    public class GetRetailVchDlyProc : Proc
    {
        public GetRetailVchDlyProc()
            : base("p_hh_GetRetailVchDly")
        {
            this.Add("@nvchcode", "vchcode");
            this.Add("@szoperid", "userid");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
