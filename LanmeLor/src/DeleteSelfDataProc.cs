/*
 * Runs Xw_DeleteSelfData for the rec key, null by default, and stores the integer from
 * ExecuteNonQueryProcedure under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class DeleteSelfDataProc : Proc
    {
        public DeleteSelfDataProc() : base("Xw_DeleteSelfData")
        {
            this.Add("@rec", "rec", null); 
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int iRet = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, iRet);
        }
    }
    
}
