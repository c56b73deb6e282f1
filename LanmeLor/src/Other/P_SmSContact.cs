/*
 * Wraps the P_SmSContact procedure with the @nFid and @flag parameters. Run calls base.Run,
 * executes the procedure by Name and stores the resulting DataTable as its return value.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Other
{
    public class P_SmSContact : Proc
    {
        public P_SmSContact()
            : base("P_SmSContact")
        {
            Add("@nFid", "nfid", null, null);
            Add("@flag", "flag", null, null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, dt);
          
        }
    }
}
