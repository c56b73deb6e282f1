/*
 * Executes P_HH_VipCardSetState with stat and cardid, and stores the procedure's integer return
 * value, not a table, under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public  class GetVipCardStateProc:Proc
    {
        public  GetVipCardStateProc():base("P_HH_VipCardSetState")
        {
            this.Add("@AI_NewState", "stat");
            this.Add("@AI_CardID", "cardid");
        
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result=dbHelper.ExecuteReturnValueProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
