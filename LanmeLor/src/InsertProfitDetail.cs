/*
 * Wraps the P_hh_InsertProfitDetail stored procedure. Run collects both the rows the procedure
 * selects and its return code.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class InsertProfitDetail : Proc
    {
        public InsertProfitDetail()
            : base("P_hh_InsertProfitDetail")
        {
            Add("@szRowId", "rowid");
            Add("@VchCode", "vchcode");
            Add("@FvchCode", "fvchcode");
            Add("@vchtype", "vchtype");
            Add("@btypeid", "btypeid");
            Add("@ptypeid", "ptypeid");
            Add("@orderdlycode", "orderdlycode");
            Add("@fitdlyorder", "fitdlyorder");
            Add("@qty", "qty");
            Add("@total", "total");
            Add("@calctotal", "calctotal");
            Add("@shouldtotal", "shouldtotal");
            Add("@receivedtotal", "receivedtotal");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int errid = 0;
            // ProcedureSelectAndReturnValue returns the selected rows as a list and gives the
            // return code through errid.
            IHashObjectList retList = dbHelper.ProcedureSelectAndReturnValue(Name, out errid);
            IHashObject retObj = new HashObject();
            // ReturnValues[Str_ReturnValue] holds a wrapper hash, not the int. The code is inside
            // it under Str_ReturnValue, and the rows are under "outPutData".
            retObj[Str_ReturnValue] = errid;
            retObj["outPutData"] = retList;
            ReturnValues.Add(Str_ReturnValue, retObj);
        }
    }
}
