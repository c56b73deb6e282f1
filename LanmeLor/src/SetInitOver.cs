/*
 * Calls Z_SetInitOver with the overtype and check values and stores the bare integer return value
 * as the result, in the same shape as CheckBalance rather than a map.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SetInitOver
      : Proc
    {
        public SetInitOver()
            : base("Z_SetInitOver")
        {
            Add("@nOver", "overtype");
            Add("@aCheck", "check");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
         base.Run(dbHelper, param);

         int iResult = dbHelper.ExecuteReturnValueProcedure(Name);

         ReturnValues.Add(Str_ReturnValue, iResult);
        }
    }
}
