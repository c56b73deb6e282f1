/*
 * Runs F_SelectYear with no parameters registered and returns whatever table it yields under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class SelectYearProc : Proc
    {
        public SelectYearProc()
            : base("F_SelectYear")
        {
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            var dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
