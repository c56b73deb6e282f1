/*
 * Maps four parameters to input keys, runs p_hh_GetRetailVch, and stores the returned DataTable
 * under Str_ReturnValue; only @menid is registered with an extra argument, 0.
 */
using Galbenia.Web.Script;
using System.Data;



namespace LanmeLor
{
    public class GetRetailVchProc : Proc
    {
        public  GetRetailVchProc()
            : base("p_hh_GetRetailVch")
        {
            this.Add("@sznumber", "number");
            this.Add("@szMode", "mode");
            this.Add("@szoperid", "userid");
            this.Add("@menid","menid",0);           
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
