/*
 * Reads rows from p_erp_getdlybak for the keys vchcode, mode and vchtype, and returns that table
 * under Str_ReturnValue for the caller.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class ErpGetdlybak : Proc
    {
        public ErpGetdlybak()
            : base("p_erp_getdlybak")
        {
            Add("@vchcode", "vchcode");
            Add("@mode", "mode");
            Add("@vchtype", "vchtype");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
