/*
 * Calls Z_YearInfoDel for the yearperiod value and returns the helper's map of output parameters,
 * with the procedure's integer return value added under "result".
 */
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class DeleteYearInfo : Proc
    {
        public DeleteYearInfo()
            : base("Z_YearInfoDel")
        {
            Add("@YearPeriod", "yearperiod");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            IHashObject oRef;
            int iReturnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out oRef);
            oRef["result"] = iReturnValue;
            ReturnValues.Add(Str_ReturnValue, oRef);
        }
    }
}
