/*
 * Calls P_HH_SystemYearClose with yearName and checkgain and returns the integer return code in a
 * new map under "result".
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 年结
    /// </summary>
    public class SystemYearClose : Proc
    {
        public SystemYearClose()
            : base("P_HH_SystemYearClose")
        {
            Add("@szYearName", "yearName");
            Add("@CheckGain", "checkgain");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            int iRetVal;
            IHashObject oRef = new HashObject();
            // The return code is the only outcome this call passes back to the caller.
            dbHelper.ExecuteProcedureAndReturnValue(Name, out iRetVal);

            oRef["result"] = iRetVal;
            ReturnValues.Add(Str_ReturnValue, oRef);
        }
    }
}
