/*
 * Binds the procedure p_hh_GetAllLastUnit and maps @nVchtype and @szPtypeIDs to the vchtype and
 * ptypeids keys. Run calls base.Run, executes the procedure, then stores the result table under
 * Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;
using Galbenia.Web.Script.Schema;

namespace LanmeLor
{
    public class GetAllLastUnit : Proc
    {
        public GetAllLastUnit() : base("p_hh_GetAllLastUnit") {
            this.Add("@nVchtype", "vchtype");
            this.Add("@szPtypeIDs", "ptypeids");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
