/*
 * Calls BS_Z_UpdateMonth with the nperoid value and an end date and returns the integer return
 * code in a new map under "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class UpPeroidMonth
        : Proc
    {
          public UpPeroidMonth()
            : base("BS_Z_UpdateMonth")
        {
            // The period is read from the "nperoid" key, spelled as in the class name.
            Add("@nPeriod", "nperoid");
            Add("@szEndDate", "enddate");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
         base.Run(dbHelper, param);

            int iRetVal;
            IHashObject oRef = new HashObject();
            dbHelper.ExecuteProcedureAndReturnValue(Name, out iRetVal);

            oRef["result"] = iRetVal;
            ReturnValues.Add(Str_ReturnValue, oRef);
        }
    }
}
