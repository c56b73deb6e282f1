/*
 * Binds @BalanceMode for F_GatheringPtypeToBill and, on Run, executes it and publishes only its
 * integer return value; no output parameters are read.
 */
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class GatheringPtypeToBillProc : Proc
    {
        public GatheringPtypeToBillProc()
            : base("F_GatheringPtypeToBill")
        {
            Add("@BalanceMode", "balancemode");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int retVal = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retVal);
        }
    }
}
