/*
 * Runs the BS_GetBaseTypeDetails procedure with the selfbtid and parid inputs, both null by
 * default, and hands back its result table under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BSGetBaseTypeDetailsProc : Proc
    {
        public BSGetBaseTypeDetailsProc()
            : base("BS_GetBaseTypeDetails")
        {
            this.Add("@selfBtID", "selfbtid", null);
            this.Add("@parid", "parid", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // ExecuteProcedure receives only the name, so the call to base.Run, the one call given
            // param, has to stay before it.
            DataTable dtRet = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dtRet);
        }
    }
}
