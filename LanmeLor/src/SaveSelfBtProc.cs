/*
 * Saves a name through Xw_SaveSelfBt and returns the integer read from the procedure's output
 * parameters under the @selfbtid entry, with 0 as the fallback.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveSelfBtProc : Proc
    {
        public SaveSelfBtProc() : base("Xw_SaveSelfBt")
        {
            this.Add("@Name", "name", null);
            this.Add("@SelfBtID", "selfbtid", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject retHash = dbHelper.ExecuteOutputParameterProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, retHash.GetValue<int>("@selfbtid", 0));
        }
    }
    
}
