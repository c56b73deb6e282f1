/*
 * Calls Z_MonthClose with monthName, enddate and startdate (the last passed as @szStartdateNext)
 * and returns the integer return code in a new map under "result"; CloseMonthEnd calls
 * Z_UnMonthClose and returns the same shape.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SysMonthEnd
        :Proc
    {
           public SysMonthEnd()
            : base("Z_MonthClose")
        {
            Add("@szName", "monthName");
            Add("@szEndDate", "enddate");
            Add("@szStartdateNext", "startdate");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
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
